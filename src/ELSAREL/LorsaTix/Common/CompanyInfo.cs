using System.Windows.Forms;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Settings folder of the program and posting of information to the output pane.
    /// </summary>
    public static class CompanyInfo
    {
        public static string CompanySettingPath => Application.StartupPath + "\\";

        public static void InfoPostEvent(string msg, bool showForm)
        {
            OutPutForm.GetInstance().AddMsg(msg, showForm);
        }
    }
}
