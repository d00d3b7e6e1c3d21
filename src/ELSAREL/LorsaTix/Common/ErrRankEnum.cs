namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Rank of an error message.
    /// </summary>
    public enum ErrRankEnum
    {
        CommonErr,
        CompileErr,
        Warn
    }
}
