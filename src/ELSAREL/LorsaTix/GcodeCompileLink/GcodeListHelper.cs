using System;
using System.IO;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.GcodeCompileLink
{
    /// <summary>
    /// G-code compile and link of the block list for the motion controller.
    /// </summary>
    public static class GcodeListHelper
    {
        /// <summary>
        /// Writes the axes of each block file (16 bits each: bit 0 X, 1 Y, 2 Z) to fileName and as
        /// the G-code image, and keeps them per socket (block) in socketNoToAxisNo.
        /// </summary>
        public static void FormGCodeListForTcAxBitMap(string fileName, char[,] gcodeFileNames, int count, int[] socketNoToAxisNo)
        {
            byte[] map = new byte[count * 2];
            for (int i = 0; i < count; i++)
            {
                ushort axes = GcodeCompiler.AxesOf(File.ReadAllText(Name(gcodeFileNames, i)));
                map[i * 2] = (byte)axes;
                map[i * 2 + 1] = (byte)(axes >> 8);
                if (socketNoToAxisNo != null && i < socketNoToAxisNo.Length)
                    socketNoToAxisNo[i] = axes;
            }
            File.WriteAllBytes(fileName, map);
            File.WriteAllBytes(ProjectFile.GcodeVarsBinFilePath, map);
        }

        /// <summary>
        /// Turns each socket's axes bitmap into the number of its first axis (0 X, 1 Y, 2 Z; -1 none).
        /// </summary>
        public static void FormSocketNoToAxisNo(int[] socketNoToAxisNo, int count)
        {
            for (int i = 0; i < count && i < socketNoToAxisNo.Length; i++)
            {
                int axis = -1;
                for (int b = 0; b < 16 && axis < 0; b++)
                    if ((socketNoToAxisNo[i] & (1 << b)) != 0) axis = b;
                socketNoToAxisNo[i] = axis;
            }
        }

        /// <summary>
        /// Writes the block names, one a line, to GcodeList.txt in the build folder.
        /// </summary>
        public static void GCodeListEdit(char[,] gcodeNames, int count)
        {
            string[] names = new string[count];
            for (int i = 0; i < count; i++)
                names[i] = Name(gcodeNames, i);
            File.WriteAllLines(ProjectFile.BuildFilePath + "GcodeList.txt", names);
        }

        private static string Name(char[,] names, int row)
        {
            char[] chars = new char[names.GetLength(1)];
            for (int j = 0; j < chars.Length; j++)
                chars[j] = names[row, j];
            return new string(chars).TrimEnd('\0');
        }
    }
}
