using System.Windows.Forms;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Program settings locations.
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// Folder of the program's settings file LorsaTix.ini (the program folder, no trailing
        /// separator).
        /// </summary>
        public static string AppFilesDirectory
        {
            get { return Application.StartupPath; }
        }
    }
}
