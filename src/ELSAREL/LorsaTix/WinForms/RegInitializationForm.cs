using System;
using WeifenLuo.WinFormsUI.Docking;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Register initialization of a PLC (tree node and ribbon button): the initial value table
    /// of InitRegValForm.
    /// </summary>
    public class RegInitializationForm : InitRegValForm
    {
        public RegInitializationForm(PLC mPLC) : base(mPLC)
        {
        }
    }
}
