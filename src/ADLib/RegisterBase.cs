using System;
using System.Collections.Generic;
using System.Text;

namespace ADLib
{
    /// <summary>
    /// One chip register: its hex address, value and the names and locks of its bits, which run
    /// from bit 7 down to bit 0.
    /// </summary>
    public class SingleRegister
    {
        public string Addr { get; }
        public bool AdminOnly { get; }
        public bool Flag { get; }
        public string Name { get; }
        public string[] BitNames { get; }
        public string Value { get; set; } = "00";
        public bool[] BitEnabled { get; set; } = { true, true, true, true, true, true, true, true };

        public SingleRegister(string addr, bool adminOnly, bool flag, string name, string[] bitNames)
        {
            Addr = addr;
            AdminOnly = adminOnly;
            Flag = flag;
            Name = name;
            BitNames = bitNames;
        }
    }

    /// <summary>
    /// The register table of a chip, keyed by hex address in the order registered, with the
    /// payloads of the register read and write commands and the text of a register file.
    /// </summary>
    public abstract class RegisterBase
    {
        protected Dictionary<string, SingleRegister> m_dicReg = new Dictionary<string, SingleRegister>();
        protected int m_iTotalRegCnt;

        public Dictionary<string, SingleRegister> Registers { get { return m_dicReg; } }
        public string SingleByteAddr { get; set; }
        public string SingleByteVal { get; set; }

        public abstract void RegistRegisters();

        public virtual void SetBitEnabled()
        {
        }

        /// <summary>
        /// Registers that the login sees: all for admin, the ones that are not AdminOnly otherwise.
        /// </summary>
        public int GetRegCnt(bool admin)
        {
            if (admin)
            {
                return m_iTotalRegCnt;
            }
            int cnt = 0;
            foreach (SingleRegister r in m_dicReg.Values)
            {
                if (!r.AdminOnly)
                {
                    cnt++;
                }
            }
            return cnt;
        }

        /// <summary>
        /// Read-all payload: the count as two hex digits, then each address.
        /// </summary>
        public string GetReadStr()
        {
            StringBuilder sb = new StringBuilder(m_dicReg.Count.ToString("X2"));
            foreach (string addr in m_dicReg.Keys)
            {
                sb.Append(addr);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Write payload: the count as two hex digits, then address+value pairs; AdminOnly
        /// registers only when admin is true.
        /// </summary>
        public string GetWriteStr(bool admin)
        {
            StringBuilder sb = new StringBuilder();
            foreach (SingleRegister r in m_dicReg.Values)
            {
                if (admin || !r.AdminOnly)
                {
                    sb.Append(r.Addr).Append(r.Value);
                }
            }
            return GetRegCnt(admin).ToString("X2") + sb.ToString();
        }

        /// <summary>
        /// Stores cnt address/value pairs of four hex characters; -1 or 0 stores nothing.
        /// </summary>
        public void SetVals(int cnt, string data)
        {
            for (int i = 0; i < cnt; i++)
            {
                SetVal(data.Substring(i * 4, 2), data.Substring(i * 4 + 2, 2));
            }
        }

        /// <summary>
        /// Locked bits (BitEnabled false) keep their old value; the others come from val.
        /// </summary>
        public void SetVal(string addr, string val)
        {
            SingleRegister r = m_dicReg[addr];
            bool[] oldBits = new bool[8];
            bool[] newBits = new bool[8];
            Function.IntToBinArr(Convert.ToInt32(r.Value, 16), oldBits);
            Function.IntToBinArr(Convert.ToInt32(val, 16), newBits);
            for (int bit = 0; bit < 8; bit++)
            {
                if (!r.BitEnabled[7 - bit])
                {
                    newBits[bit] = oldBits[bit];
                }
            }
            r.Value = Function.BinArrToInt(newBits).ToString("X2");
        }

        public void ForceSetVal(string addr, string val)
        {
            m_dicReg[addr].Value = val;
        }

        public string GetRegisterValue(string addr)
        {
            return m_dicReg[addr].Value;
        }

        public bool HasRegister(string addr)
        {
            return m_dicReg.ContainsKey(addr);
        }

        public string GetRegisterName(string addr)
        {
            return HasRegister(addr) ? m_dicReg[addr].Name : "";
        }

        /// <summary>
        /// idx runs in the order of the names, bit 7 first, so bit n is at 7 - n.
        /// </summary>
        public string GetBitName(string addr, int idx)
        {
            return m_dicReg[addr].BitNames[idx];
        }

        public bool GetRegisterBitEnabled(string addr, int idx)
        {
            return m_dicReg[addr].BitEnabled[idx];
        }

        /// <summary>
        /// Register file text: an "ADDR:VALUE" header, then one "AA:VV" line per register.
        /// </summary>
        public string GetFileSaveStr()
        {
            StringBuilder sb = new StringBuilder("ADDR:VALUE");
            foreach (SingleRegister r in m_dicReg.Values)
            {
                sb.Append(Environment.NewLine).Append(r.Addr).Append(':').Append(r.Value);
            }
            return sb.ToString();
        }
    }
}
