using System;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.WinForms;
using WeifenLuo.WinFormsUI.Docking;

namespace ELSAREL.LorsaTix.PLCforms.FuncB
{
    /// <summary>
    /// A C function block (.c) or header file (.h) saved with the project; its editor window is rebuilt on demand.
    /// </summary>
    [Serializable]
    public class FuncBlock
    {
        public FuncBlockInfo Info = new FuncBlockInfo();
        public bool IsHeadFile;
        public string SourceCode = "";
        public byte[] ObjCode;
        public byte[] ObjCode407;
        [NonSerialized]
        private FuncBlockForm funcBlockForm;

        public FuncBlock()
        {
        }

        public FuncBlock(bool isHeadFile)
        {
            IsHeadFile = isHeadFile;
        }

        /// <summary>
        /// The header line of the block's main function (for a header file, its include guard).
        /// </summary>
        public string CreateMainFunc()
        {
            if (IsHeadFile)
                return "#ifndef __" + Info.FunName + "_H__";
            return "void " + Info.FunName + "()";
        }

        /// <summary>
        /// The comment lines at the top of the source.
        /// </summary>
        public string GetHeadComment()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (string line in (SourceCode ?? "").Split('\n'))
            {
                string t = line.Trim();
                if (!t.StartsWith("//"))
                    break;
                sb.AppendLine(t.Substring(2).Trim());
            }
            return sb.ToString().TrimEnd();
        }

        /// <summary>
        /// Opens the name dialog; on OK a rename also renames the main function line in the source.
        /// </summary>
        public void EditFuncBlockInfo(EditFuncBlockInfoForm.EditMode mode, string oldName)
        {
            string oldMain = CreateMainFunc();
            if (EditFuncBlockInfoForm.GetInstance(mode, PLCProject.ActivePLC, this, IsHeadFile).ShowDialog() != DialogResult.OK)
                return;
            if (mode == EditFuncBlockInfoForm.EditMode.Edit && oldName != Info.FunName)
            {
                SourceCode = (SourceCode ?? "").Replace(oldMain, CreateMainFunc());
                if (funcBlockForm != null && !funcBlockForm.IsDisposed)
                {
                    funcBlockForm.SetTextEditorText(SourceCode);
                    funcBlockForm.SetFormText();
                }
                PrjTreeForm.LoadAllPLCFuncBlockLst();
                PLCProject.SetNeedSave_Backup(PrjChangeEnum.Func, true);
            }
        }

        public void ShowForm()
        {
            if (funcBlockForm == null || funcBlockForm.IsDisposed)
            {
                funcBlockForm = new FuncBlockForm(this);
                funcBlockForm.Show(MainForm.GetInstance().dockPanel1, DockState.Document);
            }
            else
            {
                funcBlockForm.Show();
                funcBlockForm.Activate();
            }
        }

        public void HideForm()
        {
            if (funcBlockForm != null && !funcBlockForm.IsDisposed)
                funcBlockForm.Hide();
        }

        public void CloseForm()
        {
            if (funcBlockForm != null)
            {
                funcBlockForm.Close();
                funcBlockForm.Dispose();
                funcBlockForm = null;
            }
        }
    }
}
