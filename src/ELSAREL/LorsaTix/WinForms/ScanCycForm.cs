using System;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Controller page ScanCycForm; placeholder until issue 6.
    /// </summary>
    public class ScanCycForm : Form
    {
        public static ScanCycForm GetInstance(PLC mPLC)
        {
            throw new NotImplementedException("issue 6");
        }
    }
}
