using System;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Communication;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Nickname change of a remote PLC; placeholder until issue 13.
    /// </summary>
    public class ModifyNickName : Form
    {
        public static ModifyNickName GetInstance(sninfo info)
        {
            throw new NotImplementedException("issue 13");
        }
    }
}
