/*
 * Exposes the project work folder, the build folder and two G-code output files as properties over
 * PlcPaths, and passes save and load straight to FileStore. Each getter reads PlcPaths on every
 * call, so a changed path is seen at once.
 */
using ELSAREL.LorsaTix.Storage;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Project paths and save/load under the names the G-code code uses; calls FileStore.
    /// </summary>
    public static class ProjectFile
    {
        public static string PLCFilePath
        {
            get { return PlcPaths.PLCProPath; }
        }

        public static string BuildFilePath
        {
            get { return PlcPaths.BuildPath; }
        }

        public static string GcodeVarsBinFilePath
        {
            get { return PlcPaths.BuildPath + "GcodeVars.bin"; }
        }

        public static string GcodeBinTxtFilePath
        {
            get { return PlcPaths.BuildPath + "Gcode.txt"; }
        }

        public static bool SaveToFile(object obj, string path, bool IsBinXML)
        {
            return FileStore.SaveToFile(obj, path, IsBinXML);
        }

        /// <summary>
        /// False when the file is missing, reading fails or nothing is read; obj is then left as it
        /// was.
        /// </summary>
        public static bool ReadFromFile(ref object obj, string path, bool IsBinXML)
        {
            return FileStore.LoadFromFile(ref obj, path, IsBinXML);
        }
    }
}
