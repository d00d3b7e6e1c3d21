using System;

namespace ELSAREL.LorsaTix.GcodeCompileLink
{
    /// <summary>
    /// G-code compiler and linker for the motion controller; comes with issue 10.
    /// </summary>
    public static class GcodeCompiler
    {
        public static void GCodeListBinRead(string tabFilePath)
        {
            throw new NotImplementedException("issue 10");
        }

        public static void GCodeListBinWrite(string tabFilePath)
        {
            throw new NotImplementedException("issue 10");
        }

        public static void InitFunction(byte[] axisConfData)
        {
            throw new NotImplementedException("issue 10");
        }

        public static void Compile(string sourcePath, byte[] code, int[] errLine, bool isFile)
        {
            throw new NotImplementedException("issue 10");
        }

        public static void Link(string fileName, int index)
        {
            throw new NotImplementedException("issue 10");
        }

        public static UInt16 Link_b()
        {
            throw new NotImplementedException("issue 10");
        }
    }
}
