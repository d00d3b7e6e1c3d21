/*
 * Gives the project tree's settings names to values held by Sys: NoRemote and GetPLCVersion pass
 * straight through to Sys, and ShowConfirm asks a question in an OK/Cancel box.
 */
using System.Windows.Forms;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// AppConfig.Settings is Sys under the name the project tree uses.
    /// </summary>
    public static class AppConfig
    {
        public static class Settings
        {
            public static bool NoRemote
            {
                get { return Sys.NoRemote; }
            }

            public static PLCVersionEnum GetPLCVersion()
            {
                return Sys.GetPLCVersion();
            }

            public static DialogResult ShowConfirm(string text)
            {
                // The box has no caption, and the answer reaches the caller only as
                // DialogResult.OK or DialogResult.Cancel.
                return MessageBox.Show(text, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            }
        }
    }
}
