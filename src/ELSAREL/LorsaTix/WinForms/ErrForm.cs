using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Error message box for an error code.
    /// </summary>
    public static class ErrForm
    {
        public static void ShowErr(ErrCodeEnum err)
        {
            MessageBox.Show(MultiLanguage.ErrString(err), "", MessageBoxButtons.OK, err == ErrCodeEnum.OK ? MessageBoxIcon.Information : MessageBoxIcon.Error);
        }
    }
}
