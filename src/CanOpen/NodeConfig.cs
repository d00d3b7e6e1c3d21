using System;
using System.Globalization;

namespace CanOpen
{
    /// <summary>
    /// Number parsing of EDS values.
    /// </summary>
    public static class NodeConfig
    {
        /// <summary>
        /// Reads an EDS integer: hexadecimal with "0x", else decimal; a "$NODEID+" term counts as 0.
        /// Anything unreadable gives 0.
        /// </summary>
        public static int StrToInt(string str)
        {
            if (string.IsNullOrEmpty(str))
                return 0;
            string s = str.Trim().ToUpperInvariant().Replace("$NODEID", "").Trim().TrimStart('+').Trim();
            long value;
            if (s.StartsWith("0X"))
                return long.TryParse(s.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value) ? (int)value : 0;
            return long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? (int)value : 0;
        }
    }
}
