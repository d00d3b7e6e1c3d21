namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Ladder grid constants.
    /// </summary>
    public static class LadConst
    {
        /// <summary>
        /// Columns of a new ladder (0..11; outputs sit in column 11).
        /// </summary>
        public const int LadCountX_New = 12;
    }
}
