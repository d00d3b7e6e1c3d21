using System;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Print preview of the ladder / instruction list of the active PLC.
    /// </summary>
    public class PrinterForm : Form
    {
        public static PrinterForm GetInstance(string errInfo)
        {
            throw new NotImplementedException("issue 4");
        }
    }
}
