using System;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Progress of a transfer to or from the controller; the transfer comes with issue 7.
    /// </summary>
    public class ProgressForm : Form
    {
        /// <summary>
        /// True while a download or upload runs.
        /// </summary>
        public static bool IsDonwload_Upload = false;

        public static ProgressForm GetInstance(DownUploadModeEnum Mode, bool IsAuto)
        {
            throw new NotImplementedException("issue 7");
        }
    }
}
