using System.Windows.Forms;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Shared messages and the work memory of the program check.
    /// </summary>
    public static class CommFunc
    {
        /// <summary>
        /// Work memory handed to the virtual run of the program check.
        /// </summary>
        public static byte[] WorkMem = new byte[0x10000];

        /// <summary>
        /// Base name of the files the program check writes.
        /// </summary>
        public static string PrjName = "";

        /// <summary>
        /// Shows the text of an error code; OK shows nothing.
        /// </summary>
        public static void ShowMsg(ErrCodeEnum err)
        {
            if (err != ErrCodeEnum.OK)
                MessageBox.Show(MultiLanguage.ErrString(err));
        }

        public static void ShowStatusMsg(string msg)
        {
            MainForm.GetInstance().ShowSBarInfo(msg);
        }
    }
}
