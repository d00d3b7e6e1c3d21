using System;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.PLCforms.FuncB;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Picks project function blocks and header files to import into a PLC; also asks for block files on disk.
    /// </summary>
    public class FuncBlockLstForm : Form
    {
        private static FuncBlockLstForm instance;
        private PLC mPLC;
        private readonly CheckedListBox listFuncB = new CheckedListBox();

        public static FuncBlockLstForm GetInstance(PLC pPLC)
        {
            if (instance == null || instance.IsDisposed)
                instance = new FuncBlockLstForm();
            instance.mPLC = pPLC;
            return instance;
        }

        private FuncBlockLstForm()
        {
            Text = MultiLanguage.LangFuncBlockLst.FunName;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(300, 320);
            listFuncB.SetBounds(10, 10, 280, 260);
            listFuncB.CheckOnClick = true;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.SetBounds(130, 283, 75, 25);
            cancel.SetBounds(215, 283, 75, 25);
            ok.Click += buttonOK_Click;
            Controls.AddRange(new Control[] { listFuncB, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            Load += FuncBlockLstForm_Load;
        }

        private void FuncBlockLstForm_Load(object sender, EventArgs e)
        {
            listFuncB.Items.Clear();
            foreach (FuncBlock fb in PLCProject.FuncBlocks.FuncBlocks)
                if (mPLC.FuncBlocks.GetFuncBlock(fb.Info.FunName, mPLC.FuncBlocks.FuncBlocks) == null)
                    listFuncB.Items.Add(fb.Info.FunName);
            foreach (FuncBlock fb in PLCProject.FuncBlocks.HeadFileList)
                if (mPLC.FuncBlocks.GetFuncBlock(fb.Info.FunName, mPLC.FuncBlocks.HeadFileList) == null)
                    listFuncB.Items.Add(fb.Info.FunName + ".h");
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            foreach (object item in listFuncB.CheckedItems)
            {
                string name = item.ToString();
                bool isHead = name.EndsWith(".h");
                mPLC.FuncBlocks.ImportFuncBlockFromPrjFuncList(isHead ? name.Substring(0, name.Length - 2) : name, isHead);
            }
        }

        /// <summary>
        /// Asks for function block files on disk; empty when cancelled.
        /// </summary>
        public string[] GetFuncBFilePathsFromDlg()
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Multiselect = true })
            {
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileNames : new string[0];
            }
        }
    }
}
