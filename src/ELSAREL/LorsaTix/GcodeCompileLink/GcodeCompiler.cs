using System;
using System.IO;
using System.Text.RegularExpressions;
using ELSAREL.LorsaTix.NewFolder1.CNC;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.GcodeCompileLink
{
    /// <summary>
    /// G-code compiler and linker for the motion controller. A block compiles to its checked
    /// text (the controller reads G-code text); linking appends it to the G-code image and notes
    /// its length in the block table (count, then per block 16-bit number and 32-bit length).
    /// </summary>
    public static class GcodeCompiler
    {
        private static byte[] table = new byte[0];
        private static byte[] axisConf;
        private static byte[] compiled = new byte[0];

        public static void GCodeListBinRead(string tabFilePath)
        {
            table = File.ReadAllBytes(tabFilePath);
        }

        public static void GCodeListBinWrite(string tabFilePath)
        {
            File.WriteAllBytes(tabFilePath, table);
        }

        public static void InitFunction(byte[] axisConfData)
        {
            axisConf = axisConfData;
            CustomFormHelper.SetAxisConf(axisConfData);
        }

        /// <summary>
        /// Checks the source (errors as CustomFormHelper.CheckGcodeFile gives them; errLine[0] &gt; 0
        /// when there is one) and keeps its text, ending in a NUL, as the compiled code.
        /// </summary>
        public static void Compile(string sourcePath, byte[] code, int[] errLine, bool isFile)
        {
            CustomFormHelper.CheckGcodeFile(sourcePath, code, errLine, isFile);
            byte[] text = File.ReadAllBytes(sourcePath);
            compiled = new byte[text.Length + 1];
            Array.Copy(text, compiled, text.Length);
        }

        /// <summary>
        /// Appends the last compiled block to the G-code image, its length to the table entry of
        /// block index and its axes (bit 0 X, 1 Y, 2 Z) to the axes file fileName.
        /// </summary>
        public static void Link(string fileName, int index)
        {
            using (FileStream f = new FileStream(ProjectFile.GcodeVarsBinFilePath, FileMode.Append))
                f.Write(compiled, 0, compiled.Length);
            int at = 2 + index * 6 + 2;
            if (table.Length >= at + 4)
                Array.Copy(BitConverter.GetBytes(compiled.Length), 0, table, at, 4);
            ushort axes = Link_b();
            using (FileStream f = new FileStream(fileName, index == 0 ? FileMode.Create : FileMode.Append))
                f.Write(BitConverter.GetBytes(axes), 0, 2);
        }

        /// <summary>
        /// Axes the last compiled block moves: bit 0 X, bit 1 Y, bit 2 Z.
        /// </summary>
        public static UInt16 Link_b()
        {
            return AxesOf(System.Text.Encoding.ASCII.GetString(compiled));
        }

        internal static ushort AxesOf(string text)
        {
            ushort axes = 0;
            foreach (Match m in Regex.Matches(Regex.Replace(text, @"\(.*?\)|;.*", ""), @"([XYZxyz])\s*[-+.\d]"))
                axes |= (ushort)(1 << "XYZ".IndexOf(char.ToUpperInvariant(m.Groups[1].Value[0])));
            return axes;
        }
    }
}
