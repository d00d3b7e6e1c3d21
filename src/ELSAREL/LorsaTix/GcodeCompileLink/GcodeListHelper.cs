using System;

namespace ELSAREL.LorsaTix.GcodeCompileLink
{
    /// <summary>
    /// G-code compile and link of the block list for the motion controller.
    /// </summary>
    public static class GcodeListHelper
    {
        public static void FormGCodeListForTcAxBitMap(string fileName, char[,] gcodeFileNames, int count, int[] socketNoToAxisNo)
        {
            throw new NotImplementedException("issue 10");
        }

        public static void FormSocketNoToAxisNo(int[] socketNoToAxisNo, int count)
        {
            throw new NotImplementedException("issue 10");
        }

        public static void GCodeListEdit(char[,] gcodeNames, int count)
        {
            throw new NotImplementedException("issue 10");
        }
    }
}
