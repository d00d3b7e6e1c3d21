namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Error found in an instruction-list line.
    /// </summary>
    public struct ErrInstInfo
    {
        public ErrCodeEnum Err;
        public int RowIndex;
    }
}
