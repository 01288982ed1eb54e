/*
 * Runs a polling loop that drains text chunks from Define.RecvDataQue into a buffer and cuts
 * frames that start at '$' and end at '#'. Each frame becomes a Packet; valid ones go to
 * Define.RpkQue and others are logged as errors. A partial frame stays buffered until later chunks
 * complete it. DoWork loops until Stop is called from another thread.
 */
using ADLib;
using System;


namespace UnitedUI
{
    class ReceiveThread
    {
        /// <summary>
        /// Volatile so the loop sees a Stop call made from another thread.
        /// </summary>
        private volatile bool m_bStop;
        /// <summary>
        /// Carries an incomplete frame from one dequeue to the next.
        /// </summary>
        private volatile string m_sRData = "";

        /// <summary>
        /// Stop Thread
        /// </summary>
        public void Stop()
        {
            m_bStop = true;
        }

        /// <summary>
        /// Run Thread
        /// </summary>
        public void DoWork()
        {
            while (!m_bStop)
            {
                try
                {
                    //There is no data in the Data queue
                    if (Define.RecvDataQue.Count == 0x00)
                    {
                        // Sleeps 1 ms while the queue is empty instead of spinning.
                        System.Threading.Thread.Sleep(1);
                        continue;
                    }

                    m_sRData += Define.RecvDataQue.Dequeue();

                    while (m_sRData.Length > 0)
                    {
                        int iAdd0 = m_sRData.IndexOf('$');
                        // Text before the first '$' is discarded; with no '$' at all (-1) none of
                        // the text can start a frame, so all of it is.
                        if (iAdd0 == -0x01)
                        {
                            m_sRData = "";
                            break;
                        }
                        if (iAdd0 > 0x00)
                        {
                            m_sRData = m_sRData.Substring(iAdd0);
                            iAdd0 = 0x00;
                        }

                        int iAdd1 = m_sRData.IndexOf('#');

                        // With no '#' yet, the buffer is kept from '$' onward and waits for more
                        // data.
                        if (iAdd1 == -0x01)
                        {
                            break;
                        }

                        string sRData = m_sRData.Substring(iAdd0, iAdd1 + 0x01);

                        // A '$' before the '#' starts a newer frame: "$AB$CD#" keeps "$CD#" and
                        // drops "$AB".
                        int iAddL = sRData.LastIndexOf('$');

                        if (iAddL != 0x00)
                        {
                            sRData = sRData.Substring(iAddL);
                        }

                        Packet rpk = new Packet(sRData);

                        // Relay-status frames are still queued; they are only left out of the
                        // debug echo.
                        if (rpk.Kind != PacketBase.Kinds.HwReadRelayStatus)
                        {
                            SystemLog.DBGOUT("[RECV][" + sRData + "]");
                        }

                        if (rpk.IsPacket)
                        {
                            Define.RpkQue.Enqueue(rpk);
                        }
                        else
                        {
                            SystemLog.ERROUT("[RECV][ERROR PACKET][" + sRData + "]");
                        }

                        // Drops everything through the '#' and goes on to parse the rest.
                        m_sRData = m_sRData.Substring(iAdd1 + 0x01);
                    }

                }
                catch (Exception e)
                {
                    // The error is logged and the loop continues with the buffer as it was.
                    SystemLog.ERROUT("Error occured in ReceiveThread.cs > DoWork()");
                    SystemLog.ERROUT(e.StackTrace);
                }
            }
        }
    }
}
