/*
 * Lets the user add a named instruction to a G-code block and link it to the number of another
 * block in the active PLC's list. On load, the combo box is filled with every other block number.
 * Each edit to the name box runs CheckName and shows its message in the red label. OK runs the
 * same check again, appends a GcodeDefinedInst to the block's list, sends the whole list to shared
 * memory through SetDefinedInst, and closes the dialog with an OK result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.NewFolder1.CNC
{
    public class DefinedInstForm : Form
    {
        /// <summary>
        /// Block being edited; its defined-instruction list is changed in place when OK succeeds.
        /// </summary>
        GcodeBlock block;

        private IContainer components = null;
        private Label label1;
        private TextBox txt_nameT;
        private Label label2;
        private Label label3;
        private TextBox txt_desT;
        private ComboBox cmb_subNoT;
        private Button btn_okT;
        private Button btn_cancelT;
        private Label lab_msg;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DefinedInstForm(GcodeBlock GBlock)
        {
            InitializeComponent();
            block = GBlock;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void DefinedInstForm_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < PLCProject.ActivePLC.GcodeList.GList.Count; i++)
            {
                // The block's own number is left out, so an instruction cannot point back to its
                // own block.
                if (PLCProject.ActivePLC.GcodeList.GList[i].No != block.No)
                {
                    // Items are boxed ints, which is why the OK handler can cast SelectedItem
                    // straight to int.
                    cmb_subNoT.Items.Add(PLCProject.ActivePLC.GcodeList.GList[i].No);
                }
            }
            if (cmb_subNoT.Items.Count > 0)
            {
                // Choosing the first item means SelectedItem is never null whenever the list has
                // entries.
                cmb_subNoT.SelectedIndex = 0;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void btn_okT_Click(object sender, EventArgs e)
        {
            string mes;
            if (!CheckName(txt_nameT.Text, out mes))
            {
                MessageBox.Show(mes);
            }
            else if (cmb_subNoT.Items.Count == 0)
            {
                MessageBox.Show("请选择一个子进程");
            }
            else
            {
                // The name is trimmed but keeps its case here; it is uppercased only when written
                // to shared memory.
                block.GetDefinedInsts().Add(new GcodeDefinedInst(txt_nameT.Text.Trim(), (int)cmb_subNoT.SelectedItem, txt_desT.Text));
                SetDefinedInst(block.GetDefinedInsts());
                // Setting DialogResult on a modal form closes it and returns OK to the caller.
                this.DialogResult = DialogResult.OK;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool CheckName(string name, out string mes)
        {
            // Resetting to empty means a valid name clears the red message label.
            mes = "";
            if (name == null || name == "")
            {
                mes = "请输入指令名称";
                return false;
            }
            
            // Trimming and uppercasing make the length, duplicate and keyword checks ignore
            // surrounding spaces and case.
            name = name.Trim().ToUpper();
            if (name.Length < 2)
            {
                mes = "指令名称长度至少2";
                return false;
            }
            if (!System.Text.RegularExpressions.Regex.IsMatch(txt_nameT.Text, "^[a-zA-Z][a-zA-Z0-9]*$"))
            {
                mes = "指令名称只能为字母或字母数字组合，且首位必须是字母";
                return false;
            }
           
            // Names are compared without regard to case, so "ab" conflicts with an existing "AB".
            foreach (GcodeDefinedInst inst in block.GetDefinedInsts())
            {
                if (inst.name.ToUpper() == name)
                {
                    mes = "指令名称已经存在";
                    return false;
                }
            }

            if (name == "M" || name == "Q" || name == "A" || name == "D" || name == "G" || name == "X")
            {
                mes = "指令名称是关键字，不能使用";
                return false;
            }

            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void txt_nameT_TextChanged(object sender, EventArgs e)
        {
            string mes;
            CheckName(txt_nameT.Text, out  mes);
            // The return value is ignored; only the message is shown, and the OK button still
            // checks again.
            lab_msg.Text = mes;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void btn_cancelT_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetDefinedInst(List<GcodeDefinedInst> definedInst)
        {
            // A null list is sent as zero entries rather than skipped.
            if (definedInst == null)
                definedInst = new List<GcodeDefinedInst>();
            DefinedInst[] arr = new DefinedInst[definedInst.Count];

            for (int i = 0; i < definedInst.Count; i++)
            {
                DefinedInst t = new DefinedInst();
                t.name = new byte[30];
                byte[] b = Encoding.UTF8.GetBytes(definedInst[i].name.ToUpper());
                // Each name goes into the front of a zeroed 30-byte buffer: "ab1" becomes "AB1",
                // which is bytes 41 42 31 followed by 27 zeros.
                Array.Copy(b, t.name, b.Length);
                t.id = definedInst[i].id;
                arr[i] = t;
            }
            // Replaces the whole instruction table in shared memory with the full converted list.
            MachineMotion.ShareMem.SetModbusDefinedInst(arr, arr.Length);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txt_nameT = new TextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.txt_desT = new TextBox();
            this.cmb_subNoT = new ComboBox();
            this.btn_okT = new Button();
            this.btn_cancelT = new Button();
            this.lab_msg = new Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 21);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "指令名";
            // 
            // txt_nameT
            // 
            this.txt_nameT.Location = new Point(91, 18);
            this.txt_nameT.MaxLength = 30;
            this.txt_nameT.Name = "txt_nameT";
            this.txt_nameT.Size = new Size(123, 21);
            this.txt_nameT.TabIndex = 1;
            this.txt_nameT.TextChanged += new EventHandler(this.txt_nameT_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 66);
            this.label2.Name = "label2";
            this.label2.Size = new Size(59, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "子进程号";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 122);
            this.label3.Name = "label3";
            this.label3.Size = new Size(41, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "描述";
            // 
            // txt_desT
            // 
            this.txt_desT.Location = new Point(91, 119);
            this.txt_desT.Name = "txt_desT";
            this.txt_desT.Size = new Size(353, 21);
            this.txt_desT.TabIndex = 4;
            // 
            // cmb_subNoT
            // 
            this.cmb_subNoT.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_subNoT.FormattingEnabled = true;
            this.cmb_subNoT.Location = new Point(91, 66);
            this.cmb_subNoT.Name = "cmb_subNoT";
            this.cmb_subNoT.Size = new Size(121, 20);
            this.cmb_subNoT.TabIndex = 5;
            // 
            // btn_okT
            // 
            this.btn_okT.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_okT.Location = new Point(273, 197);
            this.btn_okT.Name = "btn_okT";
            this.btn_okT.Size = new Size(75, 23);
            this.btn_okT.TabIndex = 6;
            this.btn_okT.Text = "确定";
            this.btn_okT.UseVisualStyleBackColor = true;
            this.btn_okT.Click += new EventHandler(this.btn_okT_Click);
            // 
            // btn_cancelT
            // 
            this.btn_cancelT.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_cancelT.Location = new Point(369, 197);
            this.btn_cancelT.Name = "btn_cancelT";
            this.btn_cancelT.Size = new Size(75, 23);
            this.btn_cancelT.TabIndex = 7;
            this.btn_cancelT.Text = "取消";
            this.btn_cancelT.UseVisualStyleBackColor = true;
            this.btn_cancelT.Click += new EventHandler(this.btn_cancelT_Click);
            // 
            // lab_msg
            // 
            this.lab_msg.AutoSize = true;
            this.lab_msg.ForeColor = Color.Red;
            this.lab_msg.Location = new Point(20, 163);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new Size(23, 12);
            this.lab_msg.TabIndex = 8;
            this.lab_msg.Text = "";
            // 
            // DefinedInstForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(456, 232);
            this.Controls.Add(this.lab_msg);
            this.Controls.Add(this.btn_cancelT);
            this.Controls.Add(this.btn_okT);
            this.Controls.Add(this.cmb_subNoT);
            this.Controls.Add(this.txt_desT);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_nameT);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "DefinedInstForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "DefinedInstForm";
            this.Load += new EventHandler(this.DefinedInstForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
