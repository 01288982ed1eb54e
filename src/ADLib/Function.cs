using System.Windows.Forms;

namespace ADLib
{
    /// <summary>
    /// Small helpers shared by the forms.
    /// </summary>
    public static class Function
    {
        /// <summary>
        /// arr[i] is bit i of val, index 0 the LSB.
        /// </summary>
        public static void IntToBinArr(int val, bool[] arr)
        {
            for (int i = 0; i < arr.Length; i++)
            {
                arr[i] = ((val >> i) & 0x01) == 0x01;
            }
        }

        public static int BinArrToInt(bool[] arr)
        {
            int val = 0;
            for (int i = 0; i < arr.Length; i++)
            {
                if (arr[i])
                {
                    val |= 0x01 << i;
                }
            }
            return val;
        }

        /// <summary>
        /// Selects the whole text of the NumericUpDown that raised the event.
        /// </summary>
        public static void NudSelectAll(object sender)
        {
            NumericUpDown nud = (NumericUpDown)sender;
            nud.Select(0, nud.Text.Length);
        }
    }
}
