using System.Windows.Forms;
using ELSAREL.LorsaTix.Storage;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// The same file loading as CommonMethod under the name PLCModuleInfoForm uses.
    /// </summary>
    public static class ZNPLCserial
    {
        public static bool DeserializeObject(ref object obj, string path, bool IsBinXML)
        {
            return FileStore.LoadFromFile(ref obj, path, IsBinXML);
        }

        /// <summary>
        /// Folder of the executable, ending in a separator.
        /// </summary>
        public static string GetAppPath()
        {
            return Application.StartupPath + "\\";
        }
    }
}
