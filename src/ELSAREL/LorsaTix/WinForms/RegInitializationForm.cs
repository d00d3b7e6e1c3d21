using System;
using WeifenLuo.WinFormsUI.Docking;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Register initialization ranges of a PLC.
    /// </summary>
    public class RegInitializationForm : DockContent
    {
        private readonly PLC thisPLC;

        public RegInitializationForm(PLC mPLC)
        {
            thisPLC = mPLC;
            HideOnClose = true;
            Text = thisPLC.Info.Name + "-" + MultiLanguage.LangInitRegValForm.InivRegValue;
            TabText = Text;
            Load += (s, e) => { throw new NotImplementedException("issue 5"); };
        }
    }
}
