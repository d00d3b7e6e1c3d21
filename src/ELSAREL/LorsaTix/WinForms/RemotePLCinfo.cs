using System;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Data query of a remote PLC; placeholder until issue 13.
    /// </summary>
    public class RemotePLCinfo : Form
    {
        public static RemotePLCinfo GetInstance(string sn)
        {
            throw new NotImplementedException("issue 13");
        }
    }
}
