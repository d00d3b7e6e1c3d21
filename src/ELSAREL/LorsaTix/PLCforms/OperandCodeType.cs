using System;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Parsed operand of a ladder node and the monitor address it stands for.
    /// </summary>
    [Serializable]
    public struct OperandCodeType
    {
        public OperandCodeDetailType Code;
        public byte isWord;

        /// <summary>
        /// Register address and count of the operand text; false when it is no register.
        /// </summary>
        public bool GetRegAddrAndCount(out MonitorCommStruct mcs, string operand)
        {
            mcs = new MonitorCommStruct();
            mcs.OffSet = -1;
            if (Code.RegType == InternalRegTypeEnum.None || string.IsNullOrEmpty(operand))
                return false;
            if (Code.OperandType == NodeOperandTypeEnum.Const || Code.OperandType == NodeOperandTypeEnum.LabelKind)
                return false;
            bool bit = RegInfo.InterRegInfo[(int)Code.RegType - 1].Bit_Word;
            bool dword = Code.OperandType == NodeOperandTypeEnum.DWordReg;
            int count = bit ? (dword ? 32 : (isWord == 1 ? 16 : 1)) : (dword ? 2 : 1);
            mcs.Init(operand, Code.RegType, bit, Code.RegNo, count);
            mcs.ShowBit_Word = bit && count == 1;
            int dot = operand.IndexOf('.');
            if (!bit && dot > -1)
            {
                mcs.ShowBit_Word = true;
                int.TryParse(operand.Substring(dot + 1), System.Globalization.NumberStyles.HexNumber, null, out mcs.BitOffSet);
            }
            return true;
        }

        /// <summary>
        /// As GetRegAddrAndCount(out, string); the node is not needed for the address.
        /// </summary>
        public bool GetRegAddrAndCount(out MonitorCommStruct mcs, LadNode node, string operand)
        {
            return GetRegAddrAndCount(out mcs, operand);
        }
    }
}
