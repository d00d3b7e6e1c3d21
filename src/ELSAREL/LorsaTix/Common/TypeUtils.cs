/*
 * Turns 16, 32 and 64-bit register values into text in a ShowStyleEnum format and parses such text
 * back, through one shared Parse that works on a byte size. Unlike NormalToolMethod, it formats
 * and parses in the current culture and adds a Char style that treats the value's bytes as ASCII
 * text.
 */
using System;
using System.Text;
using System.Windows.Forms;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Conversions between register values and their text in a ShowStyleEnum format.
    /// </summary>
    public static class TypeUtils
    {
        /// <summary>
        /// Bit 0 is the lowest; C# uses only the low 5 bits of an int shift count, so bit 32 reads
        /// bit 0.
        /// </summary>
        public static int GetBitVal(int value, int bit)
        {
            return (value >> bit) & 1;
        }

        public static string ConvertWordShowData(ShowStyleEnum style, short value)
        {
            switch (style)
            {
                case ShowStyleEnum.NoSign: return ((ushort)value).ToString();
                // Negative values print as their full two's-complement pattern, e.g. -1 as sixteen
                // 1s, and Hex likewise gives FFFF.
                case ShowStyleEnum.Bin: return Convert.ToString(value, 2);
                case ShowStyleEnum.Hex: return value.ToString("X");
                // Bytes go in machine order (low byte first on little-endian machines), bytes
                // above 127 decode as ?, and trailing zero bytes are dropped, so 0x0041 shows as
                // A.
                case ShowStyleEnum.Char: return BytesToChars(BitConverter.GetBytes(value));
                // Words have no floating-point case, so that style shows signed decimal.
                default: return value.ToString();
            }
        }

        public static string ConvertDWordShowData(ShowStyleEnum style, int value)
        {
            switch (style)
            {
                case ShowStyleEnum.NoSign: return ((uint)value).ToString();
                case ShowStyleEnum.Bin: return Convert.ToString(value, 2);
                case ShowStyleEnum.Hex: return value.ToString("X");
                case ShowStyleEnum.Char: return BytesToChars(BitConverter.GetBytes(value));
                // The int's bits are read as a single-precision float, not converted by value.
                case ShowStyleEnum.FloatingPoint: return BitConverter.ToSingle(BitConverter.GetBytes(value), 0).ToString();
                default: return value.ToString();
            }
        }

        public static string ConvertLongShowData(ShowStyleEnum style, long value)
        {
            switch (style)
            {
                case ShowStyleEnum.NoSign: return ((ulong)value).ToString();
                case ShowStyleEnum.Bin: return Convert.ToString(value, 2);
                case ShowStyleEnum.Hex: return value.ToString("X");
                case ShowStyleEnum.Char: return BytesToChars(BitConverter.GetBytes(value));
                case ShowStyleEnum.FloatingPoint: return BitConverter.Int64BitsToDouble(value).ToString();
                default: return value.ToString();
            }
        }

        public static bool ConvertString2Basic(ShowStyleEnum style, string str, out short value)
        {
            long v;
            // Accepts short.MinValue through ushort.MaxValue, so 65535 or hex FFFF become -1,
            // while hex FFFFFFFF exceeds 65535 and fails.
            bool ok = Parse(style, str, 2, out v) && v >= short.MinValue && v <= ushort.MaxValue;
            value = ok ? (short)v : (short)0;
            return ok;
        }

        public static bool ConvertString2Basic(ShowStyleEnum style, string str, out int value)
        {
            long v;
            bool ok = Parse(style, str, 4, out v) && v >= int.MinValue && v <= uint.MaxValue;
            value = ok ? (int)v : 0;
            return ok;
        }

        public static bool ConvertString2Basic(ShowStyleEnum style, string str, out long value)
        {
            // No range check here: only Parse's own overflow exceptions limit the value.
            return Parse(style, str, 8, out value);
        }

        /// <summary>
        /// Value of the selected ItemStruct of a combo box, or null when none is selected.
        /// </summary>
        public static object GetComboBoxSelectedItemVal(ComboBox cb)
        {
            return cb.SelectedItem is ItemStruct ? ((ItemStruct)cb.SelectedItem).Value : null;
        }

        private static string BytesToChars(byte[] bytes)
        {
            return Encoding.ASCII.GetString(bytes).TrimEnd('\0');
        }

        /// <summary>
        /// Parses text of the given format into a value of size bytes (bits kept, sign not checked
        /// for Bin/Hex/Char/float).
        /// </summary>
        private static bool Parse(ShowStyleEnum style, string str, int size, out long value)
        {
            value = 0;
            if (string.IsNullOrEmpty(str)) return false;
            str = str.Trim();
            try
            {
                switch (style)
                {
                    case ShowStyleEnum.Bin:
                        value = Convert.ToInt64(str, 2);
                        break;
                    case ShowStyleEnum.Hex:
                        // Convert.ToInt64 in base 16 allows a 0x prefix but not an H suffix; 16
                        // hex digits with the top bit set give a negative value.
                        value = Convert.ToInt64(str, 16);
                        break;
                    case ShowStyleEnum.Char:
                        byte[] b = Encoding.ASCII.GetBytes(str);
                        // More characters than the size fails; the first character fills the
                        // lowest byte, so AB gives 0x4241.
                        if (b.Length > size) return false;
                        for (int i = 0; i < b.Length; i++) value |= (long)b[i] << (8 * i);
                        break;
                    case ShowStyleEnum.FloatingPoint:
                        // A 2-byte size has no float form and falls back to long.Parse; a negative
                        // float keeps its sign-extended int bits, which pass the int range check.
                        if (size == 4) value = BitConverter.ToInt32(BitConverter.GetBytes(float.Parse(str)), 0);
                        else if (size == 8) value = BitConverter.DoubleToInt64Bits(double.Parse(str));
                        else value = long.Parse(str);
                        break;
                    case ShowStyleEnum.NoSign:
                        value = (long)ulong.Parse(str);
                        break;
                    default:
                        value = long.Parse(str);
                        break;
                }
                return true;
            }
            catch (Exception)
            {
                // Any exception, such as bad format or overflow, becomes false with value left at
                // 0.
                return false;
            }
        }
    }
}
