using System;
using WeifenLuo.WinFormsUI.Docking;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Register initial values of a PLC (downloaded with the program).
    /// </summary>
    public class InitRegValForm : DockContent
    {
        private readonly PLC thisPLC;

        public InitRegValForm(PLC mPLC)
        {
            thisPLC = mPLC;
            HideOnClose = true;
            ChangeFormText();
            Load += (s, e) => { throw new NotImplementedException("issue 5"); };
        }

        public void ChangeFormText()
        {
            Text = thisPLC.Info.Name + "-" + MultiLanguage.LangInitRegValForm.InivRegValue;
            TabText = Text;
        }
    }
}
