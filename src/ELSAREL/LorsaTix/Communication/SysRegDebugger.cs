using System;

namespace ELSAREL.LorsaTix.Communication
{
    /// <summary>
    /// Reads a system register named in the update settings, for the USB diagnosis.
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
            throw new NotImplementedException("issue 13");
        }
    }
}
