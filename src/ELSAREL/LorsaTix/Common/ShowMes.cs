/*
 * Wraps MessageBox for an OK/Cancel question and for a message with an empty caption whose icon is
 * Error or Information.
 */
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Message boxes: confirm and error.
    /// </summary>
    public static class ShowMes
    {
        public static DialogResult ConfirmOKCancel(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        public static void ShowErr(string text, bool isError)
        {
            MessageBox.Show(text, "", MessageBoxButtons.OK, isError ? MessageBoxIcon.Error : MessageBoxIcon.Information);
        }

        /// <summary>
        /// Same as ShowErr; isError false shows an Information icon.
        /// </summary>
        public static void ShowError(string text, bool isError)
        {
            ShowErr(text, isError);
        }
    }
}
