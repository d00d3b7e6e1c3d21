namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Operand kind of a node operand; types after Short are registers that can carry a comment.
    /// </summary>
    public enum NodeOperandTypeEnum : byte
    {
        None,
        Const,
        Bit,
        Short,
        WordReg,
        DWordReg,
        LabelKind
    }
}
