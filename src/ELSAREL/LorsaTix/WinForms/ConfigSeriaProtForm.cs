using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// ConfigSeriaProtForm is the serial-port page of PLCConfigForm under the name PLC.OpenOneForm uses.
    /// </summary>
    public static class ConfigSeriaProtForm
    {
        public static Form GetInstance(PLC mPLC)
        {
            return PLCConfigForm.GetInstance(mPLC, ConfigPageEnum.Serial);
        }
    }
}
