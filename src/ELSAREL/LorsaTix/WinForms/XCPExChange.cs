using System;
using System.Windows.Forms;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Find and replace in the ladder / instruction list of a PLC.
    /// </summary>
    public class XCPExChange : Form
    {
        public static XCPExChange GetInstance(bool isReplace, PLC mPLC)
        {
            throw new NotImplementedException("issue 5");
        }

        public void ExchangeXCP()
        {
            throw new NotImplementedException("issue 5");
        }
    }
}
