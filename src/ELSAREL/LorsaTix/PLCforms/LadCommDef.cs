/*
 * Holds fixed ladder element strings, each framed by dashes so it joins the rung line.
 */
namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Element texts the ladder function keys insert.
    /// </summary>
    public static class LadCommDef
    {
        public const string CMD8_05 = "-|/|-";
        public const string CMD8_06 = "-| |-";
        public const string CMD8_07 = "-(P)-";
        public const string CMD8_08 = "-(N)-";
        /// <summary>
        /// Seven characters long, where every other element here has five.
        /// </summary>
        public const string CMD8_15 = "-|NEG|-";
        public const string CMD8_16 = "-(/)-";
        public const string CMD8_17 = "-( )-";
    }
}
