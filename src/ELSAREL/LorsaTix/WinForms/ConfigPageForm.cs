using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// ConfigPageForm is the PLC configuration form under the name PLC.OpenOneForm uses.
    /// </summary>
    public static class ConfigPageForm
    {
        public static Form GetInstance(PLC mPLC, ConfigPageEnum Page)
        {
            return PLCConfigForm.GetInstance(mPLC, Page);
        }
    }
}
