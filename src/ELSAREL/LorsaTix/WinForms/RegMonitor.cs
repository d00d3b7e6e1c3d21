using System;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Turns a register text (D100, X17, M5, D0.5 ...) into a monitor command.
    /// </summary>
    public static class RegMonitor
    {
        /// <summary>
        /// X and Y numbers are octal; ".n" after a word register names its bit n (0..15).
        /// Returns false for text that names no register in range.
        /// </summary>
        public static bool ConvertRegStr2RegMoniInfo(string regStr, out MonitorCommStruct moniInfo)
        {
            moniInfo = new MonitorCommStruct();
            if (string.IsNullOrEmpty(regStr)) return false;
            string s = regStr.Trim().ToUpper();
            int i = 0;
            while (i < s.Length && char.IsLetter(s[i])) i++;
            InternalRegTypeEnum type;
            if (i == 0 || i == s.Length || !Enum.TryParse(s.Substring(0, i), out type) || type == InternalRegTypeEnum.None) return false;
            string num = s.Substring(i);
            int bit = -1;
            int dot = num.IndexOf('.');
            RegInfo.InterRegInfoStruct info = RegInfo.InterRegInfo[(byte)type - 1];
            try
            {
                if (dot >= 0)
                {
                    if (info.Bit_Word) return false;
                    bit = int.Parse(num.Substring(dot + 1));
                    num = num.Substring(0, dot);
                    if (bit < 0 || bit > 15) return false;
                }
                int addr = (type == InternalRegTypeEnum.X || type == InternalRegTypeEnum.Y) ? Convert.ToInt32(num, 8) : int.Parse(num);
                if (addr < 0 || addr > info.NumMax) return false;
                moniInfo.Init(s, type, info.Bit_Word, addr, 1);
            }
            catch (Exception)
            {
                return false;
            }
            moniInfo.ShowBit_Word = info.Bit_Word || bit >= 0;
            moniInfo.BitOffSet = bit < 0 ? 0 : bit;
            return true;
        }
    }
}
