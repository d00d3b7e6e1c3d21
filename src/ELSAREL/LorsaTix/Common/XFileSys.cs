using System.Windows.Forms;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Program file locations.
    /// </summary>
    public static class XFileSys
    {
        /// <summary>
        /// The program folder, with a trailing separator.
        /// </summary>
        public static string AppPath
        {
            get { return Application.StartupPath + "\\"; }
        }
    }
}
