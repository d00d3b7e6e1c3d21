namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Register names ("D100", "M5") as operand codes and monitor items.
    /// </summary>
    public static class OperandStringExtensions
    {
        public static bool isValid(this string name, out OperandCodeType code)
        {
            return LadInstConv.InstCode_Split(name, out code);
        }

        /// <summary>
        /// One-register monitor item of the named register; false when the name is no register.
        /// </summary>
        public static bool GetMonitorCommStruct(this string name, out MonitorCommStruct moni)
        {
            moni = new MonitorCommStruct();
            OperandCodeType code;
            if (!LadInstConv.InstCode_Split(name, out code))
                return false;
            moni.Init(name, code.Code.RegType, RegInfo.InterRegInfo[(int)code.Code.RegType - 1].Bit_Word, code.Code.RegNo, 1);
            return true;
        }
    }
}
