using System.Windows.Forms;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Folder of the program, ending in a separator.
    /// </summary>
    public static class SysPath
    {
        public static string AppPath => Application.StartupPath + "\\";
    }
}
