using ELSAREL.LorsaTix.PLCforms;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace TextEditorControl_dome
{
    /// <summary>
    /// Document window of one global-variable or structure table; hosts its AddFuncVarControl.
    /// </summary>
    public class FuncVarForm : DockContent
    {
        public AddFuncVarControl addFuncVarControl;

        public FuncVarForm(FuncVar funcVar, PLC pPLC)
        {
            Text = funcVar.showName;
            addFuncVarControl = new AddFuncVarControl(funcVar, pPLC);
            addFuncVarControl.Dock = DockStyle.Fill;
            Controls.Add(addFuncVarControl);
        }
    }
}
