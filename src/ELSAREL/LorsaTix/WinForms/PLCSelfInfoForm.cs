using System;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Controller page PLCSelfInfoForm; placeholder until issue 6.
    /// </summary>
    public class PLCSelfInfoForm : Form
    {
        public static PLCSelfInfoForm GetInstance(PLC mPLC)
        {
            throw new NotImplementedException("issue 6");
        }
    }
}
