/*
 * Dialog that edits the FuncStru passed in. The constructor fills a drop-down with the base types
 * BOOL through FP64, then the structure names of the PLC's global-variable list, and sets the
 * length box from the variable's current array length. Pressing OK writes the chosen type and
 * length straight into funcStru.funcVarInfo before the dialog closes; Cancel leaves it untouched.
 */
using System;
using System.Windows.Forms;
using ELSAREL.LorsaTix.PLCforms;

namespace TextEditorControl_dome
{
    /// <summary>
    /// Asks for the element type (base type or structure) and the length of an ARRAY variable.
    /// </summary>
    public class AddDataTypeArrayForm : Form
    {
        private readonly FuncStru funcStru;
        private readonly ComboBox cmbType = new ComboBox();
        private readonly NumericUpDown numLen = new NumericUpDown();

        public AddDataTypeArrayForm(FuncStru funcStru, PLC pPLC)
        {
            this.funcStru = funcStru;
            Text = "ARRAY";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(260, 110);
            cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbType.SetBounds(10, 12, 150, 21);
            // The loop steps through the enum values in order, so every value from BOOL to FP64 is
            // listed, including any that lie between them.
            for (BaseDataTypeEnum t = BaseDataTypeEnum.BOOL; t <= BaseDataTypeEnum.FP64; t++)
                cmbType.Items.Add(t.ToString());
            foreach (string name in pPLC.FuncGlobalVarList.GetFuncStruList())
                cmbType.Items.Add(name);
            cmbType.SelectedIndex = 0;
            numLen.SetBounds(170, 12, 80, 21);
            numLen.Minimum = 1;
            numLen.Maximum = 10000;
            // A variable that is not an array yet (arrayLen 0 or less) starts at length 1, the
            // box's minimum.
            numLen.Value = funcStru.funcVarInfo.arrayLen > 0 ? funcStru.funcVarInfo.arrayLen : 1;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.SetBounds(94, 72, 75, 25);
            cancel.SetBounds(175, 72, 75, 25);
            ok.Click += buttonOK_Click;
            Controls.AddRange(new Control[] { cmbType, numLen, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            BaseDataTypeEnum baseType;
            // Base types are listed by their enum names, so a name that parses as a
            // BaseDataTypeEnum counts as a base type. Anything else is a structure name. A
            // structure named like a base type would therefore be stored as that base type.
            if (Enum.TryParse((string)cmbType.SelectedItem, out baseType))
            {
                funcStru.funcVarInfo.baseDataType = baseType;
                // Clearing the structure name keeps a base-type array from still pointing at a
                // structure chosen earlier.
                funcStru.funcVarInfo.structName = "";
            }
            else
            {
                funcStru.funcVarInfo.baseDataType = BaseDataTypeEnum.STRUCT;
                funcStru.funcVarInfo.structName = (string)cmbType.SelectedItem;
            }
            funcStru.funcVarInfo.arrayLen = (int)numLen.Value;
        }
    }
}
