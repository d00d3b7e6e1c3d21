namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Small bit helpers.
    /// </summary>
    public static class StaticCollections
    {
        /// <summary>
        /// Bit n (0 = lowest) of val, 0 or 1.
        /// </summary>
        public static int GetBit(long val, int n)
        {
            return (int)((val >> n) & 1);
        }
    }
}
