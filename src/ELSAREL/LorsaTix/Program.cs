using System;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix
{
    /// <summary>
    /// The start of the IDE: an optional project file as the first argument, the language of the
    /// last choice, the splash screen, then the main window.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The PLC series and models the program offers (SerialSelForm).
        /// </summary>
        public static string LorsaTixDllIniPath = Application.StartupPath + "\\LorsaTixDll.ini";

        /// <summary>
        /// Folder of the per-model module information files, one subfolder per series.
        /// </summary>
        public static string ModuleInfoFolder = Application.StartupPath + "\\ModuleInfo\\";

        [STAThread]
        static void Main(string[] args)
        {
            Sys.StartUpOpenPLCProject = args.Length > 0 ? args[0] : "";
            MultiLanguage.SetNationFromRegedit();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            StartupForm.GetInstance().Show();
            Application.DoEvents();
            Application.Run(MainForm.GetInstance());
        }

        /// <summary>
        /// The program's edition; see Sys.GetPLCVersion.
        /// </summary>
        public static PLCVersionEnum GetLorsaTixEnum_HXSoftTypes()
        {
            return Sys.GetPLCVersion();
        }
    }
}
