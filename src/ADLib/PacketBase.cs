/*
 * Builds command frames and parses reply frames for the jig protocol. Sending looks up the kind's
 * two-letter code in s_codes and wraps it with the data between STX and ETX. RecvSet checks a
 * received frame's framing and finds the kind by reverse lookup of the code. It then stores the
 * data between the code and ETX and hands off to one of four abstract Extract methods, chosen by
 * the kind's name prefix. Subclasses read m_sData and fill the protected reply fields that the
 * public properties expose.
 */
using System;
using System.Collections.Generic;

namespace ADLib
{
    /// <summary>
    /// One frame of the jig protocol: '$', a two-letter command code, the data, '#'. A reply
    /// carries the code of its command; the subclass extracts the data of each group of kinds.
    /// </summary>
    public abstract class PacketBase
    {
        public enum Kinds
        {
            /// <summary>
            /// None has no code in s_codes, so sending it throws KeyNotFoundException; RecvSet uses
            /// it to mark a frame it did not recognise.
            /// </summary>
            None = -1,
            RegMonTouch, RegMonPercent, RegMonPercentOneCh, RegMonMfm,
            RegReadBaseInfo, RegRead, RegSingleRead, RegWrite, RegSingleWrite,
            RegSwReset, RegHwReset,
            RegReadJigEeprom, RegWriteJigEeprom, RegWriteIcEeprom, RegClearIcEeprom, RegVerifyIcEeprom,
            RegSetLedDimming,
            TestSleepTest,
            HwSetRelayStatus, HwReadRelayStatus, HwReadJigFwVer, HwReadJigLibVer,
            HwReadJigI2cSpeed, HwSetJigI2cSpeed, HwReadJigI2cAddr, HwSetJigI2cAddr,
            MonGetMonInterval, MonSetMonInterval,
            /// <summary>
            /// The one read of the monitor interval, under the name FormMain uses.
            /// </summary>
            MonReadMonInterval = MonGetMonInterval
        }

        public const char STX = '$';
        public const char ETX = '#';

        /// <summary>
        /// All 28 codes are distinct, so the reverse lookup in RecvSet matches at most one kind.
        /// </summary>
        private static readonly Dictionary<Kinds, string> s_codes = new Dictionary<Kinds, string>
        {
            { Kinds.RegMonTouch, "TM" }, { Kinds.RegMonPercent, "TD" }, { Kinds.RegMonPercentOneCh, "TO" },
            { Kinds.RegMonMfm, "TF" }, { Kinds.RegReadBaseInfo, "TB" }, { Kinds.RegRead, "TR" },
            { Kinds.RegSingleRead, "OR" }, { Kinds.RegWrite, "TW" }, { Kinds.RegSingleWrite, "OW" },
            { Kinds.RegSwReset, "RS" }, { Kinds.RegHwReset, "RH" },
            { Kinds.RegReadJigEeprom, "JR" }, { Kinds.RegWriteJigEeprom, "JW" }, { Kinds.RegWriteIcEeprom, "EW" },
            { Kinds.RegClearIcEeprom, "EC" }, { Kinds.RegVerifyIcEeprom, "EV" }, { Kinds.RegSetLedDimming, "LD" },
            { Kinds.TestSleepTest, "SL" },
            { Kinds.HwSetRelayStatus, "HW" }, { Kinds.HwReadRelayStatus, "HR" }, { Kinds.HwReadJigFwVer, "FV" },
            { Kinds.HwReadJigLibVer, "LV" }, { Kinds.HwReadJigI2cSpeed, "SR" }, { Kinds.HwSetJigI2cSpeed, "SW" },
            { Kinds.HwReadJigI2cAddr, "AR" }, { Kinds.HwSetJigI2cAddr, "AW" },
            { Kinds.MonGetMonInterval, "IR" }, { Kinds.MonSetMonInterval, "IW" },
        };

        /// <summary>
        /// These three are written only by RecvSet; m_sData is the input every Extract method
        /// parses.
        /// </summary>
        protected Kinds m_PKKind = Kinds.None;
        protected string m_sData = "";
        protected bool m_bPKData;

        protected int m_iRCnt;
        protected string m_sSucc = "";
        protected string m_sRegData = "";
        protected string m_sFWVer = "";
        protected string m_sMakeDate = "";
        protected string m_sFWTargetIC = "";
        protected string m_jigLibVer = "";
        protected UInt16 m_jigI2cSpeed;
        protected UInt16 m_monInterval;

        public Kinds Kind { get { return m_PKKind; } }
        public bool IsPacket { get { return m_bPKData; } }
        public int RCount { get { return m_iRCnt; } }
        public string Succ { get { return m_sSucc; } }
        public string RegData { get { return m_sRegData; } }
        /// <summary>
        /// Address, written value and read value of a failed register write, as hex strings.
        /// </summary>
        public string[] VerifyResult { get; } = new string[3];
        public string FWVersion { get { return m_sFWVer; } }
        public string FWMakeDate { get { return m_sMakeDate; } }
        public string FWTargetIC { get { return m_sFWTargetIC; } }
        public string JigLibVer { get { return m_jigLibVer; } }

        public abstract void ExtractPacket_Register();
        public abstract void ExtractPacket_Hardware();
        public abstract void ExtractPacket_Monitoring();
        public abstract void ExtractPacket_Test();

        public static string GetSendPacketString(Kinds kind)
        {
            return GetSendPacketString(kind, "");
        }

        public static string GetSendPacketString(Kinds kind, string data)
        {
            // For example, RegRead with "0310" gives "$TR0310#".
            return STX + s_codes[kind] + data + ETX;
        }

        /// <summary>
        /// Start or stop (monitoring, sleep test) as "1" or "0".
        /// </summary>
        public static string GetSendPacketString(Kinds kind, bool on)
        {
            return GetSendPacketString(kind, on ? "1" : "0");
        }

        /// <summary>
        /// Checks one received frame, takes its kind and data, and hands it to the group's Extract
        /// method; an unknown code or a malformed frame leaves IsPacket false.
        /// </summary>
        public void RecvSet(string frame)
        {
            // Reset first so that a rejected frame does not leave the previous frame's kind and
            // IsPacket in place.
            m_bPKData = false;
            m_PKKind = Kinds.None;
            // Four characters is the shortest frame: STX, two code characters and ETX with empty
            // data, such as "$RS#".
            if (frame == null || frame.Length < 4 || frame[0] != STX || frame[frame.Length - 1] != ETX)
            {
                return;
            }

            string code = frame.Substring(1, 2);
            foreach (KeyValuePair<Kinds, string> c in s_codes)
            {
                if (c.Value == code)
                {
                    m_PKKind = c.Key;
                }
            }
            if (m_PKKind == Kinds.None)
            {
                return;
            }

            // Strips STX, the code and ETX; "$TR0310#" has length 8, so Substring(3, 4) gives
            // "0310".
            m_sData = frame.Substring(3, frame.Length - 4);
            m_bPKData = true;

            // MonReadMonInterval shares its value with MonGetMonInterval, and both names start
            // with "Mon", so dispatch does not depend on which name ToString returns.
            string name = m_PKKind.ToString();
            // Dispatch goes by name prefix; any kind without Reg, Hw or Mon falls through to the
            // Test group, which here is only TestSleepTest.
            if (name.StartsWith("Reg"))
                ExtractPacket_Register();
            else if (name.StartsWith("Hw"))
                ExtractPacket_Hardware();
            else if (name.StartsWith("Mon"))
                ExtractPacket_Monitoring();
            else
                ExtractPacket_Test();
        }
    }
}
