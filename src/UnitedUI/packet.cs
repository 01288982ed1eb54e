/*
 * Decodes one received reply into typed values and applies them to the program's shared state. The
 * constructor passes the raw text to the inherited RecvSet, and each ExtractPacket_* method
 * switches on the inherited m_PKKind and decodes hex fields from m_sData. Results are stored on
 * Define (monitor data, register values, relay status, I2C address) or on this packet, and display
 * updates go to a settings form when one is open. A parse failure is caught inside each method,
 * logged, and recorded as m_bPKData = false instead of propagating.
 */
using System;
using System.Windows.Forms;

using UnitedUI;
using ADLib;

namespace UnitedUI
{
    class Packet : PacketBase
    {
        /// <summary>
        /// Channel, SenCount, RefCount and TouchPer are filled only for RegMonPercent replies and
        /// keep their defaults for every other kind.
        /// </summary>
        public byte Channel { get; set; }
        public UInt16 SenCount { get; set; }
        public UInt16 RefCount { get; set; }
        public byte TouchPer { get; set; }
        public Packet(string recvdata)
        {
            this.RecvSet(recvdata);
        }

        public override void ExtractPacket_Register()
        {
            try
            {
                switch (m_PKKind)
                {
                    // Eg. TM10FM10....
                    case PacketBase.Kinds.RegMonTouch:
                        Define.MonData.SetTouch(m_sData);
                        break;
                    
                    // Data Details TDDCSSSSRRRRPP
                    case PacketBase.Kinds.RegMonPercent:
                        // The payload holds two hex digits of channel, four of sensing count, four
                        // of reference count and two of percent. For example, 0A01F401E832 gives
                        // Channel 10, SenCount 500, RefCount 488 and TouchPer 50. A payload
                        // shorter than 12 characters makes Substring throw and ends in the catch
                        // block.
                        Channel         = Convert.ToByte(m_sData.Substring(0, 2), 16);
                        SenCount        = Convert.ToUInt16(m_sData.Substring(2, 4), 16);
                        RefCount        = Convert.ToUInt16(m_sData.Substring(6, 4), 16);
                        TouchPer        = Convert.ToByte(m_sData.Substring(10,2),   16);

                        // All four fields are set before this call because SetDetails receives the
                        // packet itself.
                        Define.MonData.SetDetails(this);
                        break;

                    // TRddvvvv
                    case PacketBase.Kinds.RegReadBaseInfo:
                    // Both read kinds share one layout: two hex digits of register count followed
                    // by the register data. For example, 0312AB34 gives m_iRCnt 3 and m_sRegData
                    // 12AB34, while a count of FF or 00 is treated as failure.
                    case PacketBase.Kinds.RegRead:
                        // Get Read Reg Cnt.
                        m_iRCnt = Convert.ToInt16(m_sData.Substring(0, 2), 16);    // 00~FF 이하

                        // Recv Data Error
                        if (m_sData.Substring(0, 2) == "FF" || m_iRCnt == 0)
                        {
                            // On failure, m_sRegData is not reassigned here, so SetVals receives
                            // -1 together with whatever m_sRegData already held.
                            m_iRCnt = -1;
                            m_sSucc = "F";
                        }

                        // Recv Data Succ
                        if (m_iRCnt > 0)
                        {
                            m_sSucc = "S";
                            m_sRegData = m_sData.Substring(2);
                        }

                        // Parsing 된 Data Setting
                        Define.RegControl.SetVals(m_iRCnt, m_sRegData);
                        break;

                    // TWss_vv
                    case PacketBase.Kinds.RegSingleRead:
                        // Address and value are kept on RegControl as two-digit hex strings and
                        // then passed on to ForceSetVal.
                        Define.RegControl.SingleByteAddr = m_sData.Substring(0, 2);
                        Define.RegControl.SingleByteVal = m_sData.Substring(2, 2);

                        Define.RegControl.ForceSetVal(
                            Define.RegControl.SingleByteAddr,
                            Define.RegControl.SingleByteVal
                        );
                        break;

                    // TW0404030202010200
                    // TWS
                    case PacketBase.Kinds.RegWrite:
                        // The first character is the success flag; a failure reply follows it with
                        // three verify bytes taken as two hex digits each.
                        m_sSucc = m_sData.Substring(0, 1);
                        // A bare S reply is never indexed further, so the three verify slots keep
                        // their earlier contents on success.
                        if (m_sSucc != "S")
                        {
                            VerifyResult[0] = m_sData.Substring(1, 2);  // 0x01
                            VerifyResult[1] = m_sData.Substring(3, 2);  // 0x02
                            VerifyResult[2] = m_sData.Substring(5, 2);  // 0x03
                        }
                        break;

                    // Str
                    case PacketBase.Kinds.RegSwReset:
                    // These kinds carry nothing to decode here, and the default branch likewise
                    // ignores any other kind.
                    case PacketBase.Kinds.RegReadJigEeprom:
                    case PacketBase.Kinds.RegWriteJigEeprom:
                    case PacketBase.Kinds.RegWriteIcEeprom:
                    case PacketBase.Kinds.RegMonMfm:
                    case PacketBase.Kinds.RegClearIcEeprom:
                    case PacketBase.Kinds.RegMonPercentOneCh:
                    case PacketBase.Kinds.RegVerifyIcEeprom:
                    case PacketBase.Kinds.RegSingleWrite:
                    case PacketBase.Kinds.RegSetLedDimming:
                    case PacketBase.Kinds.TestSleepTest:
                        break;

                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // The raw payload is logged before the exception, so a malformed reply can be
                // matched to its stack trace.
                SystemLog.ERROUT(string.Format("[Packet][_set_pk() : {0}]", m_sData));
                SystemLog.ExceptionLog(e);
                m_bPKData = false;
            }
        }

        public override void ExtractPacket_Hardware()
        {
            try
            {
                switch (m_PKKind)
                {
                    case PacketBase.Kinds.HwReadRelayStatus:
                        Define.GV.Relay.Set(m_sData);
                        break;
                    case PacketBase.Kinds.HwReadJigFwVer:
                        // The firmware reply is fixed-width: five characters of version, eight of
                        // build date, then the target IC name as the rest. A payload shorter than
                        // 13 characters throws.
                        m_sFWVer        = m_sData.Substring(0, 5);
                        m_sMakeDate     = m_sData.Substring(5, 8);
                        m_sFWTargetIC   = m_sData.Substring(13);
                        break;

                    case PacketBase.Kinds.HwReadJigLibVer:
                        m_jigLibVer     = m_sData;
                        break;
                    // ReadSpeed nnnnn
                    case PacketBase.Kinds.HwReadJigI2cSpeed:
                    case PacketBase.Kinds.HwSetJigI2cSpeed:
                        // Read and set replies are handled alike, the payload being one hex
                        // number; for example, 0190 gives 400.
                        m_jigI2cSpeed = Convert.ToUInt16(m_sData, 16);

                        // Control.Invoke runs the display delegate on the form's UI thread and
                        // blocks until it returns.
                        if (Define.FrmSetI2cSpeed != null)
                            Define.FrmSetI2cSpeed.Invoke(Define.GV.delDisplaySpeed, m_jigI2cSpeed);
                        break;

                    case PacketBase.Kinds.HwReadJigI2cAddr:
                    case PacketBase.Kinds.HwSetJigI2cAddr:
                        // The address is parsed as hex into Define.I2cAddr, but the form receives
                        // the raw payload string rather than the parsed byte. A value above FF
                        // fails Convert.ToByte and lands in the catch.
                        Define.I2cAddr = Convert.ToByte(m_sData, 16);

                        if (Define.FrmSetI2cAddr != null)
                            Define.FrmSetI2cAddr.Invoke(Define.GV.delDisplayChipId, m_sData);

                        break;

                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                SystemLog.ERROUT(string.Format("[Packet][_set_pk() : {0}]", m_sData));
                SystemLog.ERROUT(e.ToString());
                m_bPKData = false;
            }
        }

        public override void ExtractPacket_Monitoring()
        {
            try
            {
                switch (m_PKKind)
                {
                    case PacketBase.Kinds.MonGetMonInterval:
                    case PacketBase.Kinds.MonSetMonInterval:
                        // The interval payload is a hex number up to FFFF; anything larger or any
                        // non-hex text throws into the catch.
                        m_monInterval = Convert.ToUInt16(m_sData, 16);

                        if (Define.FrmSetMonInterval != null)
                            Define.FrmSetMonInterval.Invoke(Define.GV.delDisplayMonInterval, m_monInterval);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                SystemLog.ERROUT(string.Format("[Packet][_set_pk() : {0}]", m_sData));
                SystemLog.ERROUT(e.ToString());
                m_bPKData = false;
            }
        }

        public override void ExtractPacket_Test()
        {
            try
            {
                switch (m_PKKind)
                {
                    // A MonSetMonInterval reply handled here is treated exactly as in
                    // ExtractPacket_Monitoring, and a TestSleepTest reply is read the same way, as
                    // an interval.
                    case PacketBase.Kinds.MonSetMonInterval:
                    case PacketBase.Kinds.TestSleepTest:
                        m_monInterval = Convert.ToUInt16(m_sData, 16);

                        if (Define.FrmSetMonInterval != null)
                            Define.FrmSetMonInterval.Invoke(Define.GV.delDisplayMonInterval, m_monInterval);
                        break;

                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // This handler logs only the exception, not the payload.
                SystemLog.ExceptionLog(e);
                m_bPKData = false;
            }
        }
    }
}
