using System.IO;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix
{
    /// <summary>
    /// Program and project folders used by the C-function build files.
    /// </summary>
    public static class WinSM
    {
        /// <summary>
        /// Program folder, ending with a separator.
        /// </summary>
        public static string AppPath = Application.StartupPath + Path.DirectorySeparatorChar;

        /// <summary>
        /// Folder of the open project, ending with a separator ("" before a project is saved).
        /// </summary>
        public static string ProjectPathName = "";
    }
}
