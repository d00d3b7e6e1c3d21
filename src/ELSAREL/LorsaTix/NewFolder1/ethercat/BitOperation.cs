namespace ELSAREL.LorsaTix.NewFolder1.ethercat
{
    /// <summary>
    /// Reads and sets single bits of a register word.
    /// </summary>
    public static class BitOperation
    {
        /// <summary>
        /// The value (0 or 1) of bit <paramref name="bit"/> of <paramref name="value"/>.
        /// </summary>
        public static int GetBitValue(short value, int bit)
        {
            return (value >> bit) & 1;
        }

        /// <summary>
        /// <paramref name="value"/> with bit <paramref name="bit"/> set to <paramref name="val"/> (0 or 1).
        /// </summary>
        public static int SetBitValue(short value, int val, int bit)
        {
            return val == 0 ? (value & ~(1 << bit)) : (value | (1 << bit));
        }
    }
}
