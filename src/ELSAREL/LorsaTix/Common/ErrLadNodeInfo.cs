namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Error found in a ladder cell.
    /// </summary>
    public struct ErrLadNodeInfo
    {
        public ErrCodeEnum Err;
        public int RowIndex;
        public int ColIndex;
    }
}
