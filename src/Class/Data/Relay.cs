/*
 * Holds a set of hardware control flags (I2C enable, VDD, I2C, reset, relay and a new-jig marker)
 * and converts them to and from a two-digit hex control byte. Set(string) unpacks a received byte
 * into the flags, and GetHWStr packs the flags back into text. Both conversions use the same bit
 * masks, so a flag's bit position is defined once. The relay flag is not part of either hex
 * mapping; it is changed only through its property, Clear or a copy.
 */
using System;
using ADLib;

namespace Class.Data
{
    class Relay
    {
        private bool m_i2cEn;
        private bool m_vdd;
        private bool m_i2c;
        private bool m_reset;
        private bool m_relay;

        private bool m_isNewJig;

        /// <summary>
        /// Bits 0x01, 0x20 and 0x40 have no mask here, so Set(string) ignores them.
        /// </summary>
        private const int VAL_ALL_RELAY_OFF = 0x00;
        private const int VAL_VDD = 0x02;
        private const int VAL_I2C = 0x04;
        private const int VAL_RST = 0x08;
        private const int VAL_I2C_EN = 0x10;
        private const int VAL_NEW_JIG = 0x80;

        public bool HwI2cEn
        {
            get { return m_i2cEn; }
            set { m_i2cEn = value; }
        }

        public bool HwVdd
        {
            get { return m_vdd; }
            set { m_vdd = value; }
        }

        public bool HwI2c
        {
            get { return m_i2c; }
            set { m_i2c = value; }
        }

        public bool HwReset
        {
            get { return m_reset; }
            set { m_reset = value; }
        }
        public bool HwRelay
        {
            get { return m_relay; }
            set { m_relay = value; }
        }
        public bool HwIsNewJig
        {
            get { return m_isNewJig; }
            set { m_isNewJig = value; }
        }

        /// <summary>
        /// Constructor(default)
        /// </summary>
        public Relay()
        {
            Clear();
        }

        /// <summary>
        /// Constructor(copy)
        /// </summary>
        /// <param name="hwinfo"></param>
        public Relay(Relay hwinfo)
        {
            // Copies every flag, the relay flag included, through Set; a null argument throws
            // there.
            Set(hwinfo);
        }

        /// <summary>
        /// Clear
        /// </summary>
        public void Clear()
        {
            // Gives the all-off state, which GetHWStr encodes as "00".
            m_i2cEn = false;
            m_vdd = false;
            m_i2c = false;
            m_reset = false;
            m_relay = false;
            m_isNewJig = false;
        }

        /// <summary>
        /// Set
        /// </summary>
        /// <param name="hwinfo"></param>
        public void Set(Relay hwinfo)
        {
            m_i2cEn = hwinfo.m_i2cEn;
            m_vdd = hwinfo.m_vdd;
            m_i2c = hwinfo.m_i2c;
            m_reset = hwinfo.m_reset;
            m_relay = hwinfo.m_relay;
            m_isNewJig = hwinfo.m_isNewJig;
        }

        /// <summary>
        /// Set
        /// </summary>
        /// <param name="data"></param>
        public void Set(string data)
        {
            try
            {
                // The string parses as hex; "1A" gives 0x1A, setting I2C enable, RST and VDD. Bad
                // text is logged and leaves every flag unchanged.
                int val = Convert.ToInt16(data, 16);

                // The relay flag is not decoded from the byte, so it keeps whatever value it had
                // before the call.
                m_i2cEn = ((val & VAL_I2C_EN) == VAL_I2C_EN);
                m_vdd = ((val & VAL_VDD) == VAL_VDD);
                m_i2c = ((val & VAL_I2C) == VAL_I2C);
                m_reset = ((val & VAL_RST) == VAL_RST);
                m_isNewJig = ((val & VAL_NEW_JIG) == VAL_NEW_JIG);
            }
            catch (Exception ex)
            {
                SystemLog.ExceptionLog(ex);
            }
        }

        /// <summary>
        /// Get Hardware Control String
        /// </summary>
        /// <returns></returns>
        public string GetHWStr()
        {
            // Each set flag ORs in its mask. With I2C enable and VDD set, 0x10 | 0x02 = 0x12 gives
            // "12". The new-jig bit is never written, so the largest result is "1E".
            int val = VAL_ALL_RELAY_OFF;
            val |= (m_i2cEn) ? VAL_I2C_EN : VAL_ALL_RELAY_OFF;
            val |= (m_vdd) ? VAL_VDD : VAL_ALL_RELAY_OFF;
            val |= (m_i2c) ? VAL_I2C : VAL_ALL_RELAY_OFF;
            val |= (m_reset) ? VAL_RST : VAL_ALL_RELAY_OFF;
            // "X2" gives uppercase hex padded to at least two digits, so 0x02 becomes "02".
            return val.ToString("X2");
        }
    }
}
