using System;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Controller page ConfigSeriaProtForm; placeholder until issue 6.
    /// </summary>
    public class ConfigSeriaProtForm : Form
    {
        public static ConfigSeriaProtForm GetInstance(PLC mPLC)
        {
            throw new NotImplementedException("issue 6");
        }
    }
}
