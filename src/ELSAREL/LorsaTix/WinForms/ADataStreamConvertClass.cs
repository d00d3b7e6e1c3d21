/*
 * Packs values into short arrays of 16-bit words, lowest word at the lowest index, and formats
 * 64-bit values for display.
 */
using System;
using ELSAREL.LorsaTix.Common;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Reads and writes values in blocks of 16-bit words, low word first.
    /// </summary>
    public static class ADataStreamConvertClass
    {
        public static void SetInt16(short[] data, int ind, int value)
        {
            data[ind] = (short)value;
        }

        public static void SetDouble(short[] data, int ind, double value)
        {
            long bits = BitConverter.DoubleToInt64Bits(value);
            // For example, 1.0 has the bits 0x3FF0000000000000 and is stored as 0, 0, 0, 0x3FF0.
            for (int i = 0; i < 4; i++) data[ind + i] = (short)(bits >> (16 * i));
        }

        public static long GetInt64(short[] data, int ind)
        {
            long val = 0;
            // The ushort cast stops sign extension; without it, a word of -1 would set every
            // higher bit.
            for (int i = 0; i < 4; i++) val |= (long)(ushort)data[ind + i] << (16 * i);
            return val;
        }

        public static string GetStr(ShowStyleEnum style, long value)
        {
            return TypeUtils.ConvertLongShowData(style, value);
        }
    }
}
