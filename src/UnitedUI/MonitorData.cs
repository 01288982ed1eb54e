/*
 * Keeps the latest touch-monitoring values for each channel and writes two optional
 * space-separated logs, "touch" and "details". The constructor allocates every channel slot and
 * builds the column headers for both logs. SetTouch unpacks 2-bit touch states from a hex string.
 * SetDetails stores one channel's counts per packet and writes a full details row when the DM
 * channel arrives. SetChEnable decodes a hex enable mask. The log rows read channel values through
 * Define.MonData rather than through this instance.
 */
using ADLib;
using System;

namespace UnitedUI
{
    class ChannelData
    {
        /// <summary>
        /// A 2-bit touch state, 0 to 3, set by SetTouch.
        /// </summary>
        public byte Touch { get; set; }
        public UInt16 SenCount { get; set;}
        public UInt16 RefCount { get; set; } 
        /// <summary>
        /// Holds TouchPer × 0.05, so a raw value of 200 gives 10.00.
        /// </summary>
        public double Percent { get; set; }
    }

    class MonitorData
    {
        /// <summary>
        /// A sensor count at or below this is taken as no reading.
        /// </summary>
        private const int MIN_SEN_CNT = 20;

        /// <summary>
        /// Channel index of the packet SetDetails handled most recently.
        /// </summary>
        private byte channel;

        public ChannelData[] Channel
        {
            get { return m_Channel; }
            set { m_Channel = value; }
        }

        public byte ChannelNo
        {
            get { return channel; }
            set { channel = value; }
        }

        /// <summary>
        /// Sized by the touch-channel count, while Channel is sized by the full channel count.
        /// </summary>
        public bool[] ChEnabled { get; set; } = new bool[Define.TCH_CH_CNT];

        private ChannelData[] m_Channel = new ChannelData[Define.MAX_CH_CNT];

        private MonitoringLog m_printSimple = new MonitoringLog();
        private MonitoringLog m_printDetails = new MonitoringLog();

        public MonitorData()
        {
            string strTemp;

            for (int i = 0; i < Define.MAX_CH_CNT; i++)
            {
                // Every slot is filled here, so Channel entries are not null after construction.
                m_Channel[i] = new ChannelData();
            }

            m_printSimple.PrefixFileName = "touch";
            m_printSimple.Path = System.Windows.Forms.Application.StartupPath + "\\log\\";

            strTemp = "";
            for (int i = 0; i < Define.TCH_CH_CNT; i++)
            {
                // Each header column has a leading space, matching the " "-prefixed values that
                // SetTouch logs.
                strTemp += " CH" + (i + 1).ToString();
            }
            m_printSimple.HeaderText = strTemp;


            m_printDetails.PrefixFileName = "details";
            m_printDetails.Path = System.Windows.Forms.Application.StartupPath + "\\log\\";

            strTemp = "";
            for (int i = 0; i < Define.MAX_CH_CNT; i++)
            {
                // The DM channel gets named columns instead of a number. Each channel has three
                // columns, in the order SetDetails writes them.
                if (i == Define.DM_CH_IDX)
                {
                    strTemp += " DM_SEN_CNT";
                    strTemp += " DM_REF_CNT";
                    strTemp += " DM_TCH_PER(%)";
                }
                else
                {
                    strTemp += " CH" + (i+1).ToString() + "_SEN_CNT";
                    strTemp += " CH" + (i + 1).ToString() + "_REF_CNT";
                    strTemp += " CH" + (i + 1).ToString() + "_TCH_PER(%)";
                }
            }
            m_printDetails.HeaderText = strTemp;
        }

        public void SetTouch(string touchStr)
        {
            try
            {
                byte bufTemp;
                string tchLog = "";
                // Reads the first 10 hex characters as 5 bytes. Each byte holds four 2-bit states,
                // lowest bits first. For example, "E4" is 11100100, which gives channels 0 to 3
                // the values 0, 1, 2 and 3. A string that is too short throws here. The error is
                // logged, and any channels already decoded keep their new values.
                for (int i = 0; i < 5; i++)
                {
                    bufTemp = Convert.ToByte(touchStr.Substring(i * 2, 2), 16);

                    for (int j = 0; j < 4; j++)
                    {
                        m_Channel[i * 4 + j].Touch =
                            (byte)((bufTemp >> (j * 2)) & 0x03);
                    }
                }

                // The touch row is written only for the Admin login and only when monitor logging
                // is on.
                if (Define.LoginId == Define.LoginIds.Admin)
                {
                    for (int i = 0; i < Define.TCH_CH_CNT; i++)
                    {
                        tchLog += " " + Define.MonData.Channel[i].Touch.ToString();
                    }

                    if (Define.GV.gMonLogEnabled)
                        m_printSimple.Print(tchLog);
                }

            }
            catch (Exception ex)
            {
                SystemLog.ExceptionLog(ex);
            }
        }

        public void SetDetails(Packet rpk)
        {
            try
            {
                // Locking this instance keeps the index update and the slot writes together
                // against other SetDetails callers.
                lock (this)
                {
                    this.channel = rpk.Channel;
                    // A count of 20 or less zeroes the slot: SenCount 20 stores zeros, while 21 is
                    // stored. An index outside the array throws and is logged.
                    if (rpk.SenCount > MIN_SEN_CNT)
                    {
                        m_Channel[this.channel].SenCount = rpk.SenCount;
                        m_Channel[this.channel].RefCount = rpk.RefCount;
                        // The float cast rounds to single precision before the value is stored as
                        // a double.
                        m_Channel[this.channel].Percent = (float)(Convert.ToDouble(rpk.TouchPer) * 0.05);
                    }
                    else
                    {
                        m_Channel[this.channel].SenCount = 0;
                        m_Channel[this.channel].RefCount = 0;
                        m_Channel[this.channel].Percent = 0;
                    }

                    // This gives one row per DM-channel packet, holding whatever each channel last
                    // received.
                    if (Define.GV.gMonLogEnabled && this.channel == Define.DM_CH_IDX)
                    {
                        string strTemp = "";
                        for (int i = 0; i < Define.MAX_CH_CNT; i++)
                        {
                            strTemp += " " + Define.MonData.Channel[i].SenCount.ToString();
                            strTemp += " " + Define.MonData.Channel[i].RefCount.ToString();
                            strTemp += " " + Define.MonData.Channel[i].Percent.ToString("F2");
                        }

                        m_printDetails.Print(strTemp);
                    }
                }
            }
            catch (Exception ex)
            {
                SystemLog.ExceptionLog(ex);
            }
        }

        public void SetChEnable(string Val)
        {
            try
            {
                bool[] temp = new bool[Define.TCH_CH_CNT];

                // A bad hex string throws before ChEnabled is touched, so the existing mask stays
                // in place.
                Function.IntToBinArr(Convert.ToInt32(Val, 16), temp);

                for (int i = 0; i < temp.Length; i++)
                {
                    this.ChEnabled[i] = temp[i];
                }

            }
            catch (Exception ex)
            {
                SystemLog.ExceptionLog(ex);
            }
        }

    }
}
