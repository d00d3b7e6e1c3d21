using System.Windows.Forms;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// ScanCycForm is the scan cycle page of PLCInfoBaseForm under the name PLC.OpenOneForm uses.
    /// </summary>
    public static class ScanCycForm
    {
        public static Form GetInstance(PLC mPLC)
        {
            return PLCInfoBaseForm.GetInstance(mPLC, PLCInfoShowEnum.ScanCycInfo);
        }
    }
}
