using System;
using System.Globalization;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;

namespace ELSAREL.LorsaTix.Communication
{
    /// <summary>
    /// Reads a system register named in the update settings, for the USB diagnosis. The name is
    /// "address[,step[,number]]" (decimal, or hexadecimal with 0x).
    /// </summary>
    public class SysRegDebugger
    {
        private static SysRegDebugger instance = null;

        public static SysRegDebugger GetInstance()
        {
            if (instance == null) instance = new SysRegDebugger();
            return instance;
        }

        /// <summary>0 when the register was read.</summary>
        public int ReadSysRegForDebug(string sysReg, out int address, out int step, out int number, bool showMsg)
        {
            address = -1;
            step = 1;
            number = 1;
            string[] parts = (sysReg ?? "").Split(',');
            if (!Parse(parts[0], out address) || (parts.Length > 1 && !Parse(parts[1], out step)) || (parts.Length > 2 && !Parse(parts[2], out number)))
                return -1;
            if (PLCProject.ActivePLC == null) return -1;
            short[] data;
            ErrCodeEnum err = PLCProject.ActivePLC.Comms.ReadPLCReg(address, number, out data);
            if (err != ErrCodeEnum.OK)
            {
                if (showMsg) MessageBox.Show(MultiLanguage.ErrString(err));
                return (int)err;
            }
            return 0;
        }

        private static bool Parse(string s, out int value)
        {
            s = s.Trim();
            if (s.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                return int.TryParse(s.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value);
            return int.TryParse(s, out value);
        }
    }
}
