using System;
using System.IO;
using System.Windows.Forms;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Program-wide paths, start-up arguments and edition flags.
    /// </summary>
    public static class Sys
    {
        /// <summary>
        /// Folder of the executable.
        /// </summary>
        public static string CUR_PATH = Application.StartupPath;

        /// <summary>
        /// Layout file of the dock panel.
        /// </summary>
        public static string FilenameDockSet = Path.Combine(Application.StartupPath, "DockPanel.config");

        /// <summary>
        /// Project file named on the command line, or "" for none.
        /// </summary>
        public static string StartUpOpenPLCProject = "";

        public static string ProductName
        {
            get { return Application.ProductName; }
        }

        /// <summary>
        /// True when the remote (cloud) functions are switched off.
        /// </summary>
        public static bool NoRemote = false;

        public static PLCVersionEnum GetPLCVersion()
        {
            return PLCVersionEnum.LORSATIX;
        }

        /// <summary>
        /// True when the program runs from a Debug build folder.
        /// </summary>
        public static bool PathIsDebug(string path)
        {
            if (string.IsNullOrEmpty(path)) return false;
            string dir = Path.GetDirectoryName(path) ?? "";
            foreach (string part in dir.Split('\\', '/'))
            {
                if (string.Equals(part, "Debug", StringComparison.OrdinalIgnoreCase)) return true;
            }
            return false;
        }

        public static bool PrecisionVersion()
        {
            return false;
        }

        public static bool WemosVersion()
        {
            return false;
        }
    }
}
