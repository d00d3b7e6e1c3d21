namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Conversions between register names and operand codes.
    /// </summary>
    public static class LadInstConv
    {
        /// <summary>
        /// Splits a register name such as "D100" or "TD5" into type and number; false when it is none.
        /// </summary>
        public static bool InstCode_Split(string name, out OperandCodeType code)
        {
            code = new OperandCodeType();
            if (string.IsNullOrEmpty(name))
                return false;
            int i = 0;
            while (i < name.Length && char.IsLetter(name[i]))
                i++;
            InternalRegTypeEnum type;
            int no;
            if (i == 0 || i == name.Length
                || !System.Enum.TryParse(name.Substring(0, i).ToUpper(), out type) || type == InternalRegTypeEnum.None
                || !int.TryParse(name.Substring(i), out no))
                return false;
            code.Code.RegType = type;
            code.Code.RegNo = no;
            bool bit = RegInfo.InterRegInfo[(int)type - 1].Bit_Word;
            code.Code.OperandType = bit ? NodeOperandTypeEnum.Bit : NodeOperandTypeEnum.WordReg;
            code.isWord = (byte)(bit ? 0 : 1);
            return true;
        }
    }
}
