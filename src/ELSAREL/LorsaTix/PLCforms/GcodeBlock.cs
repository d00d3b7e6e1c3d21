/*
 * Holds one G-code program of a project: its name, source text, number, monitored axis slots and
 * defined instructions, all marked for serialization apart from its editor window. The block owns
 * at most one docked editor form at a time. ShowForm creates it on demand, CloseForm and
 * SetSourceCode(string) dispose it, and SetSourceCode() copies the editor's text back into
 * SourceCode. The instruction list and axis slots are created on first access, so a block restored
 * without them still returns usable objects.
 */
namespace ELSAREL.LorsaTix.PLCforms
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using ELSAREL.LorsaTix.WinForms;
    using ELSAREL.LorsaTix.Communication;
    using ELSAREL.LorsaTix.Common;
    using ELSAREL.LorsaTix.GcodeCompileLink;
    using WeifenLuo.WinFormsUI.Docking;

    [Serializable]
    public class GcodeBlock
    {
        public string GcodeName;
        public string SourceCode;
        public byte[] ObjCode;
        public int No;//该gcode块的编号
        public int[] MoniAxisNo;
        public System.Collections.Generic.List<GcodeDefinedInst> DefinedInsts;
        /// <summary>
        /// Excluded from serialization, so a restored block has no editor until ShowForm builds
        /// one.
        /// </summary>
        [NonSerialized]
        private EditCNCForm GcodeEditForm;
        public GcodeBlock()
        {
        }
        public List<GcodeDefinedInst> GetDefinedInsts()
        {
            if (DefinedInsts == null)
                DefinedInsts = new List<GcodeDefinedInst>();
            return DefinedInsts;
        }
        public void SetDefinedInsts(List<GcodeDefinedInst> definedInsts)
        {
            this.DefinedInsts = definedInsts;
        }
        /// <summary>
        /// Does nothing when no editor is open, leaving SourceCode unchanged. While an editor is
        /// open, this is how its edits reach SourceCode.
        /// </summary>
        public void SetSourceCode()
        {
            if (GcodeEditForm != null)
            {
                this.SourceCode = GcodeEditForm._CNCEditChildForm.richTextBox1.Text;
            }
        }
        /// <summary>
        /// The open editor is closed first, so SetSourceCode() can no longer copy its older text
        /// back over the new source.
        /// </summary>
        public void SetSourceCode(string str)
        {
            if (GcodeEditForm != null)
            {
                GcodeEditForm.Close();
                GcodeEditForm.Dispose();
                GcodeEditForm = null;
            }
            this.SourceCode = str;
        }
        public void SetCNCFrmText()
        {
            if (GcodeEditForm != null)
            {
                GcodeEditForm.TabText = this.GcodeName;
                GcodeEditForm._CNCEditChildForm.SetGcodeBlock(this);
            }
        }
        /// <summary>
        /// A disposed form is replaced rather than reshown. A new form is docked as a document tab,
        /// while an existing one is shown again in the dock panel and focused.
        /// </summary>
        public void ShowForm()
        {
            if (GcodeEditForm == null || GcodeEditForm.IsDisposed)
            {
                GcodeEditForm = new EditCNCForm(this);
                GcodeEditForm.InitEditCNCForm();
                GcodeEditForm.Show(MainForm.GetInstance().dockPanel1, DockState.Document);
            }
            else
            {
                GcodeEditForm.Show(MainForm.GetInstance().dockPanel1);
                GcodeEditForm.Focus();
            }
        }
        public void CloseForm()
        {
            if (GcodeEditForm != null)
            {
                GcodeEditForm.Close();
                GcodeEditForm.Dispose();
                GcodeEditForm = null;
            }
        }
        public void HideForm()
        {
            if (GcodeEditForm != null)
            {
                GcodeEditForm.Hide();
            }
        }
        /// <summary>
        /// The array is built only on the first call; later calls return the stored array and
        /// ignore the argument. The six slots start at -1, then the first AxisNum slots get their
        /// own index, capped at six. With three axes the result is {0, 1, 2, -1, -1, -1}, and with
        /// eight it is {0, 1, 2, 3, 4, 5}. A null config leaves all six at -1.
        /// </summary>
        public int[] GetMoniAxisNo(AxisConfigDataClass AxisConfigData)
        {
            if (MoniAxisNo == null)
            {
                MoniAxisNo = new int[6] { -1, -1, -1, -1, -1, -1 };
                if (AxisConfigData != null)
                {
                    for (int i = 0; i < AxisConfigData.AxisNum; i++)
                    {
                        if (i < MoniAxisNo.Length)
                            MoniAxisNo[i] = i;
                        else
                            break;
                    }
                }
            }
            return MoniAxisNo;
        }
    }
}
