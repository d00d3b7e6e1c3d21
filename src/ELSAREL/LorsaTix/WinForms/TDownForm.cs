using System;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// GPIO download window; placeholder until issue 7.
    /// </summary>
    public class TDownForm : Form
    {
        public TDownForm()
        {
            throw new NotImplementedException("issue 7");
        }
    }
}
