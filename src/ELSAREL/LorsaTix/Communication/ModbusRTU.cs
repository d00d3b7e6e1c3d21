using System.Collections;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.Communication
{
    /// <summary>
    /// Helpers of the monitor: bit groups to numbers, a bit inside a word, the link timing flag.
    /// </summary>
    public static class ModbusRTU
    {
        /// <summary>Whether the link timing is shown in the status bar (the non-standard debug flag).</summary>
        public static bool IsMonitorSbarInfo()
        {
            return NonStandard.nonStandard.IsShow();
        }

        public static void MessageBoxErr(string str)
        {
            MessageBox.Show(str, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>16 bits from mem[addr] (bit 0) upward.</summary>
        public static short Bits2Short(BitArray mem, int addr)
        {
            return (short)Bits2Long(mem, addr, 16);
        }

        public static int Bits2Int(BitArray mem, int addr)
        {
            return (int)Bits2Long(mem, addr, 32);
        }

        public static long Bits2Long(BitArray mem, int addr)
        {
            return Bits2Long(mem, addr, 64);
        }

        private static long Bits2Long(BitArray mem, int addr, int n)
        {
            long val = 0;
            for (int i = 0; i < n && addr + i < mem.Length; i++)
                if (mem[addr + i]) val |= 1L << i;
            return val;
        }

        /// <summary>val with bit bitOffset set to bitVal (0 or 1).</summary>
        public static int SetBitIntVal(int val, int bitVal, int bitOffset)
        {
            return bitVal != 0 ? val | (1 << bitOffset) : val & ~(1 << bitOffset);
        }
    }
}
