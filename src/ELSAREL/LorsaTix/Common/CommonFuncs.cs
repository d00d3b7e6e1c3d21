using System.Windows.Forms;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Small shared helpers.
    /// </summary>
    public static class CommonFuncs
    {
        /// <summary>
        /// Shows the text of an error code; nothing for OK.
        /// </summary>
        public static void ErrMessageBox(ErrCodeEnum err)
        {
            if (err == ErrCodeEnum.OK) return;
            MessageBox.Show(MultiLanguage.ErrString(err), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
