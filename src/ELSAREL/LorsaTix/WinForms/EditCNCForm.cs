using System;
using System.IO;
using System.Windows.Forms;
using ELSAREL.LorsaTix.NewFolder1.CNC;
using ELSAREL.LorsaTix.NewFolder2.CFun;
using ELSAREL.LorsaTix.PLCforms;
using ICSharpCode.TextEditor;
using WeifenLuo.WinFormsUI.Docking;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// G-code block document: hosts CNCEditChildForm (editor, live check and 3D preview) for one GcodeBlock.
    /// </summary>
    public class EditCNCForm : DockContent
    {
        public CNCEditChildForm _CNCEditChildForm;
        private readonly GcodeBlock gcodeBlock;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton6;

        public EditCNCForm(GcodeBlock block)
        {
            gcodeBlock = block;
            toolStrip1 = new ToolStrip();
            toolStripButton6 = new ToolStripButton("Find");
            toolStripButton6.Click += toolStripButton6_Click;
            toolStrip1.Items.Add(toolStripButton6);
            TabText = block.GcodeName;
            Text = block.GcodeName;
            FormClosing += (s, e) => _CNCEditChildForm?.ThdStop();
        }

        /// <summary>
        /// Embeds the editor, gives it the block and its text and a work file for the analysis pass.
        /// </summary>
        public void InitEditCNCForm()
        {
            _CNCEditChildForm = new CNCEditChildForm();
            _CNCEditChildForm.TopLevel = false;
            _CNCEditChildForm.FormBorderStyle = FormBorderStyle.None;
            _CNCEditChildForm.Dock = DockStyle.Fill;
            _CNCEditChildForm.rtb1TextPath = Path.Combine(Path.GetTempPath(), "LorsaTix_gcode_" + gcodeBlock.No + ".nc");
            _CNCEditChildForm.SetGcodeBlock(gcodeBlock);
            _CNCEditChildForm.SetRichTextBox1Text(gcodeBlock.SourceCode ?? string.Empty);
            Controls.Add(_CNCEditChildForm);
            Controls.Add(toolStrip1);
            _CNCEditChildForm.Show();
        }

        public TextEditorControl GetTextEditor()
        {
            return _CNCEditChildForm.txtContent;
        }

        /// <summary>
        /// Opens the shared find/replace dialog on this editor.
        /// </summary>
        public void toolStripButton6_Click(object sender, EventArgs e)
        {
            Form form = FuncTxtFindForm.GetInstance();
            if (!form.Visible)
                form.Show(MainForm.GetInstance());
            else
                form.Activate();
        }
    }
}
