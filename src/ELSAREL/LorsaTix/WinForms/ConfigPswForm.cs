using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// ConfigPswForm is the password page of PLCConfigForm under the name PLC.OpenOneForm uses.
    /// </summary>
    public static class ConfigPswForm
    {
        public static Form GetInstance(PLC mPLC)
        {
            return PLCConfigForm.GetInstance(mPLC, ConfigPageEnum.Psw);
        }
    }
}
