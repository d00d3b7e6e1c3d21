namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Fixed resource names: the G-code syntax mode (also its folder under the program folder).
    /// </summary>
    public static class ResStrings
    {
        public const string gcodeLang = "Gcode";
    }
}
