/*
 * Converts register values between raw bits and text in a display style for widths of 16, 32 and
 * 64 bits. Every public getter and setter passes its width to the shared Parse or Format, and
 * Format's hex, binary and unsigned text parses back to the same bits. Parsing keeps bits rather
 * than signs, so the narrowing casts in the getters turn an unsigned-range value into its signed
 * twin.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Converts register values (16, 32 and 64 bit) to and from text in a display style.
    /// </summary>
    public static class NormalToolMethod
    {
        public static bool GetShortFromString(ShowStyleEnum style, string str, out short val)
        {
            long v;
            bool ok = Parse(style, str, 16, out v);
            // The cast keeps the low 16 bits, so hex FFFF or decimal 65535 both give -1.
            val = (short)v;
            return ok;
        }

        public static bool GetIntFromString(ShowStyleEnum style, string str, out int val)
        {
            long v;
            bool ok = Parse(style, str, 32, out v);
            val = (int)v;
            return ok;
        }

        public static bool GetLongFromString(ShowStyleEnum style, string str, out long val)
        {
            return Parse(style, str, 64, out val);
        }

        public static string GetStringFromShort(ShowStyleEnum style, short val)
        {
            return Format(style, val, 16);
        }

        public static string GetStringFromInt(ShowStyleEnum style, int val)
        {
            return Format(style, val, 32);
        }

        public static string GetStringFromLong(ShowStyleEnum style, long val)
        {
            return Format(style, val, 64);
        }

        public static void ShowMessage(string msg)
        {
            MessageBox.Show(msg);
        }

        /// <summary>
        /// Parses text into the raw bits of a value of the given width; false when it is not a number or out of range.
        /// </summary>
        private static bool Parse(ShowStyleEnum style, string str, int bits, out long val)
        {
            val = 0;
            if (string.IsNullOrWhiteSpace(str))
                return false;
            str = str.Trim();
            try
            {
                switch (style)
                {
                    case ShowStyleEnum.Hex:
                        // Both a 0x prefix and an H suffix are stripped, so 0x1F, 1FH and 1F all
                        // give 31.
                        if (str.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) str = str.Substring(2);
                        if (str.EndsWith("H", StringComparison.OrdinalIgnoreCase)) str = str.Substring(0, str.Length - 1);
                        val = (long)ulong.Parse(str, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                        // Any value whose bits fit the width passes; for 16 bits, 1FFFF leaves 1
                        // after the shift and fails.
                        return bits == 64 || ((ulong)val >> bits) == 0;
                    case ShowStyleEnum.Bin:
                        val = Convert.ToInt64(str, 2);
                        return bits == 64 || ((ulong)val >> bits) == 0;
                    case ShowStyleEnum.NoSign:
                        ulong u = ulong.Parse(str, CultureInfo.InvariantCulture);
                        val = (long)u;
                        return bits == 64 || (u >> bits) == 0;
                    case ShowStyleEnum.FloatingPoint:
                        // Only the 32- and 64-bit widths take float text; a 16-bit field breaks
                        // out and falls through to signed decimal parsing.
                        if (bits == 32)
                        {
                            // The float's bits become an int, sign-extended into val; the caller's
                            // cast back to int recovers the same bits.
                            val = BitConverter.ToInt32(BitConverter.GetBytes(float.Parse(str, CultureInfo.InvariantCulture)), 0);
                            return true;
                        }
                        if (bits == 64)
                        {
                            val = BitConverter.DoubleToInt64Bits(double.Parse(str, CultureInfo.InvariantCulture));
                            return true;
                        }
                        break;
                }
                val = long.Parse(str, CultureInfo.InvariantCulture);
                if (bits == 64)
                    return true;
                // Signed decimal accepts from the signed minimum to the unsigned maximum: for 16
                // bits max is 32767, so -32768 through 65535 pass.
                long max = (1L << (bits - 1)) - 1;
                return val >= -max - 1 && val <= (max << 1) + 1;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        }

        private static string Format(ShowStyleEnum style, long val, int bits)
        {
            // The mask keeps only the width's bits, so a negative value shows as its unsigned
            // pattern: -1 at 16 bits becomes FFFF in hex and 65535 unsigned.
            ulong mask = bits == 64 ? ulong.MaxValue : (1UL << bits) - 1;
            ulong u = (ulong)val & mask;
            switch (style)
            {
                case ShowStyleEnum.Hex:
                    // Hex text has no prefix or suffix, and binary text has no leading zeros.
                    return u.ToString("X");
                case ShowStyleEnum.Bin:
                    return Convert.ToString((long)u, 2);
                case ShowStyleEnum.NoSign:
                    return u.ToString(CultureInfo.InvariantCulture);
                case ShowStyleEnum.FloatingPoint:
                    if (bits == 32)
                        return BitConverter.ToSingle(BitConverter.GetBytes((int)val), 0).ToString(CultureInfo.InvariantCulture);
                    if (bits == 64)
                        return BitConverter.Int64BitsToDouble(val).ToString(CultureInfo.InvariantCulture);
                    break;
            }
            // Signed decimal uses the unmasked value, so a short -1 prints as -1; a 16-bit
            // floating-point request also ends here.
            return val.ToString(CultureInfo.InvariantCulture);
        }
    }
}
