using System.Windows.Forms;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// PLCSelfInfoForm is the controller version page of PLCInfoBaseForm under the name PLC.OpenOneForm uses.
    /// </summary>
    public static class PLCSelfInfoForm
    {
        public static Form GetInstance(PLC mPLC)
        {
            return PLCInfoBaseForm.GetInstance(mPLC, PLCInfoShowEnum.PLCSelfInfo);
        }
    }
}
