using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Docked instruction list by class; a double-click puts the instruction into the active ladder.
    /// </summary>
    public class InstClassForm : DockContent
    {
        private static InstClassForm _Form;
        private readonly TreeView TV = new TreeView();

        public static InstClassForm GetInstance()
        {
            if (_Form == null || _Form.IsDisposed)
                _Form = new InstClassForm();
            return _Form;
        }

        private InstClassForm()
        {
            HideOnClose = true;
            Text = MultiLanguage.LangInstHelp.Class;
            TabText = Text;
            TV.Dock = DockStyle.Fill;
            TV.NodeMouseDoubleClick += (s, e) =>
            {
                if (e.Node.Tag is InstructionHelp.InstInfoStruct && PLCProject.ActivePLC != null)
                {
                    InstructionHelp.InstInfoStruct info = (InstructionHelp.InstInfoStruct)e.Node.Tag;
                    PLCProject.ActivePLC.thisLadFrm.Activate();
                    PLCProject.ActivePLC.thisLadFrm.ShowListInst(info.UserOperatorStr + " ", InstructionHelp.InstInfoList.IndexOf(info));
                }
            };
            Controls.Add(TV);
            VisibleChanged += (s, e) =>
            {
                if (Visible)
                {
                    TV.Nodes.Clear();
                    TV.Nodes.Add(InstructionHelp.GetInstClassTreeNode());
                    TV.ExpandAll();
                }
            };
        }
    }
}
