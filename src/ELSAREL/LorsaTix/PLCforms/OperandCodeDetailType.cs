using System;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Decoded operand: register type, register number and operand kind.
    /// </summary>
    [Serializable]
    public struct OperandCodeDetailType
    {
        public InternalRegTypeEnum RegType;
        public int RegNo;
        public NodeOperandTypeEnum OperandType;
    }
}
