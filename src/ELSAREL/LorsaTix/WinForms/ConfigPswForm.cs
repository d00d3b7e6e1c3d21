using System;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Controller page ConfigPswForm; placeholder until issue 6.
    /// </summary>
    public class ConfigPswForm : Form
    {
        public static ConfigPswForm GetInstance(PLC mPLC)
        {
            throw new NotImplementedException("issue 6");
        }
    }
}
