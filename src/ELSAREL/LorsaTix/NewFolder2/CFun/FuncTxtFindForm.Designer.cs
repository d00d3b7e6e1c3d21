using System;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.NewFolder2.CFun
{
    partial class FuncTxtFindForm
    {
        /// <summary>
        /// Holds components that Dispose releases along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageFind;
        private System.Windows.Forms.GroupBox groupBoxFindScope;
        private System.Windows.Forms.CheckBox checkBoxMatchWholeWord;
        private System.Windows.Forms.Label labelFind;
        private System.Windows.Forms.TextBox txtFindString;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.GroupBox groupBoxType;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.TabPage tabPageReplace;
        private System.Windows.Forms.GroupBox groupBoxSearchType1;
        private System.Windows.Forms.CheckBox checkReplaceAll;
        private System.Windows.Forms.Button buttonClose1;
        /// <summary>
        /// This group is hidden, so radioButton5 to radioButton8 never affect replace. Replace
        /// always scans the whole snapshot from the start.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxSearchType;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.Label labelReplace;
        private System.Windows.Forms.TextBox textBoxSrc;
        private System.Windows.Forms.TextBox textBoxReplace;
        private System.Windows.Forms.Button buttonReplace;
        private System.Windows.Forms.Label labelReplacing;

        /// <summary>
        /// Disposes the designer components before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Activated is subscribed last, after all controls exist, because its handler reads
        /// tabControl1 and the radio buttons. radioButton1's Click goes to radioButton4_Click, and
        /// both handlers only call ChangeOffset.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageFind = new System.Windows.Forms.TabPage();
            this.groupBoxFindScope = new System.Windows.Forms.GroupBox();
            this.checkBoxMatchWholeWord = new System.Windows.Forms.CheckBox();
            this.labelFind = new System.Windows.Forms.Label();
            this.txtFindString = new System.Windows.Forms.TextBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBoxType = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.tabPageReplace = new System.Windows.Forms.TabPage();
            this.groupBoxSearchType1 = new System.Windows.Forms.GroupBox();
            this.checkReplaceAll = new System.Windows.Forms.CheckBox();
            this.buttonClose1 = new System.Windows.Forms.Button();
            this.groupBoxSearchType = new System.Windows.Forms.GroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.labelReplace = new System.Windows.Forms.Label();
            this.textBoxSrc = new System.Windows.Forms.TextBox();
            this.textBoxReplace = new System.Windows.Forms.TextBox();
            this.buttonReplace = new System.Windows.Forms.Button();
            this.labelReplacing = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPageFind.SuspendLayout();
            this.groupBoxFindScope.SuspendLayout();
            this.groupBoxType.SuspendLayout();
            this.tabPageReplace.SuspendLayout();
            this.groupBoxSearchType1.SuspendLayout();
            this.groupBoxSearchType.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageFind);
            this.tabControl1.Controls.Add(this.tabPageReplace);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(460, 292);
            this.tabControl1.TabIndex = 11;
            // 
            // tabPageFind
            // 
            this.tabPageFind.Controls.Add(this.groupBoxFindScope);
            this.tabPageFind.Controls.Add(this.labelFind);
            this.tabPageFind.Controls.Add(this.txtFindString);
            this.tabPageFind.Controls.Add(this.buttonSearch);
            this.tabPageFind.Controls.Add(this.buttonClose);
            this.tabPageFind.Controls.Add(this.groupBoxType);
            this.tabPageFind.Location = new System.Drawing.Point(4, 22);
            this.tabPageFind.Name = "tabPageFind";
            this.tabPageFind.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFind.Size = new System.Drawing.Size(452, 266);
            this.tabPageFind.TabIndex = 0;
            this.tabPageFind.Text = "查找";
            this.tabPageFind.UseVisualStyleBackColor = true;
            // 
            // groupBoxFindScope
            // 
            this.groupBoxFindScope.Controls.Add(this.checkBoxMatchWholeWord);
            this.groupBoxFindScope.Location = new System.Drawing.Point(23, 164);
            this.groupBoxFindScope.Name = "groupBoxFindScope";
            this.groupBoxFindScope.Size = new System.Drawing.Size(182, 47);
            this.groupBoxFindScope.TabIndex = 10;
            this.groupBoxFindScope.TabStop = false;
            this.groupBoxFindScope.Text = "搜索选项";
            // 
            // checkBoxMatchWholeWord
            // 
            this.checkBoxMatchWholeWord.AutoSize = true;
            this.checkBoxMatchWholeWord.Checked = true;
            this.checkBoxMatchWholeWord.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxMatchWholeWord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxMatchWholeWord.Location = new System.Drawing.Point(31, 20);
            this.checkBoxMatchWholeWord.Name = "checkBoxMatchWholeWord";
            this.checkBoxMatchWholeWord.Size = new System.Drawing.Size(72, 16);
            this.checkBoxMatchWholeWord.TabIndex = 7;
            this.checkBoxMatchWholeWord.Text = "全字匹配";
            this.checkBoxMatchWholeWord.UseVisualStyleBackColor = true;
            // 
            // labelFind
            // 
            this.labelFind.AutoSize = true;
            this.labelFind.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelFind.Location = new System.Drawing.Point(20, 20);
            this.labelFind.Name = "labelFind";
            this.labelFind.Size = new System.Drawing.Size(59, 12);
            this.labelFind.TabIndex = 0;
            this.labelFind.Text = "查找内容：";
            // 
            // txtFindString
            // 
            this.txtFindString.Location = new System.Drawing.Point(85, 17);
            this.txtFindString.Name = "txtFindString";
            this.txtFindString.Size = new System.Drawing.Size(239, 21);
            this.txtFindString.TabIndex = 1;
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonClose.Location = new System.Drawing.Point(346, 56);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(97, 21);
            this.buttonClose.TabIndex = 8;
            this.buttonClose.Text = "关闭";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonSearch.Location = new System.Drawing.Point(346, 17);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(97, 21);
            this.buttonSearch.TabIndex = 3;
            this.buttonSearch.Text = "查找下一个";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new EventHandler(this.buttonSearch_Click);
            // 
            // groupBoxType
            // 
            this.groupBoxType.Controls.Add(this.radioButton1);
            this.groupBoxType.Controls.Add(this.radioButton2);
            this.groupBoxType.Controls.Add(this.radioButton3);
            this.groupBoxType.Controls.Add(this.radioButton4);
            this.groupBoxType.Location = new System.Drawing.Point(23, 44);
            this.groupBoxType.Name = "groupBoxType";
            this.groupBoxType.Size = new System.Drawing.Size(192, 114);
            this.groupBoxType.TabIndex = 2;
            this.groupBoxType.TabStop = false;
            this.groupBoxType.Text = "搜索方向";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButton1.Location = new System.Drawing.Point(31, 86);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(71, 16);
            this.radioButton1.TabIndex = 3;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "整个文档";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new EventHandler(this.radioButton4_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButton2.Location = new System.Drawing.Point(31, 64);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(71, 16);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "从上往下";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new EventHandler(this.radioButton2_Click);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButton3.Location = new System.Drawing.Point(31, 42);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(71, 16);
            this.radioButton3.TabIndex = 1;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "从下往上";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new EventHandler(this.radioButton3_Click);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Checked = true;
            this.radioButton4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButton4.Location = new System.Drawing.Point(31, 20);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(71, 16);
            this.radioButton4.TabIndex = 0;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "整个项目";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.Click += new EventHandler(this.radioButtonType_Click);
            // 
            // tabPageReplace
            // 
            this.tabPageReplace.Controls.Add(this.groupBoxSearchType1);
            this.tabPageReplace.Controls.Add(this.buttonClose1);
            this.tabPageReplace.Controls.Add(this.groupBoxSearchType);
            this.tabPageReplace.Controls.Add(this.labelReplace);
            this.tabPageReplace.Controls.Add(this.textBoxSrc);
            this.tabPageReplace.Controls.Add(this.textBoxReplace);
            this.tabPageReplace.Controls.Add(this.buttonReplace);
            this.tabPageReplace.Controls.Add(this.labelReplacing);
            this.tabPageReplace.Location = new System.Drawing.Point(4, 22);
            this.tabPageReplace.Name = "tabPageReplace";
            this.tabPageReplace.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageReplace.Size = new System.Drawing.Size(452, 266);
            this.tabPageReplace.TabIndex = 1;
            this.tabPageReplace.Text = "替换";
            this.tabPageReplace.UseVisualStyleBackColor = true;
            // 
            // groupBoxSearchType1
            // 
            this.groupBoxSearchType1.Controls.Add(this.checkReplaceAll);
            this.groupBoxSearchType1.Location = new System.Drawing.Point(23, 200);
            this.groupBoxSearchType1.Name = "groupBoxSearchType1";
            this.groupBoxSearchType1.Size = new System.Drawing.Size(182, 47);
            this.groupBoxSearchType1.TabIndex = 11;
            this.groupBoxSearchType1.TabStop = false;
            this.groupBoxSearchType1.Text = "搜索选项";
            // 
            // checkReplaceAll
            // 
            this.checkReplaceAll.AutoSize = true;
            this.checkReplaceAll.Checked = true;
            this.checkReplaceAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkReplaceAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkReplaceAll.Location = new System.Drawing.Point(30, 20);
            this.checkReplaceAll.Name = "checkReplaceAll";
            this.checkReplaceAll.Size = new System.Drawing.Size(72, 16);
            this.checkReplaceAll.TabIndex = 7;
            this.checkReplaceAll.Text = "全字匹配";
            this.checkReplaceAll.UseVisualStyleBackColor = true;
            // 
            // buttonClose1
            // 
            this.buttonClose1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonClose1.Location = new System.Drawing.Point(343, 50);
            this.buttonClose1.Name = "buttonClose";
            this.buttonClose1.Size = new System.Drawing.Size(97, 21);
            this.buttonClose1.TabIndex = 9;
            this.buttonClose1.Text = "关闭";
            this.buttonClose1.UseVisualStyleBackColor = true;
            this.buttonClose1.Click += new EventHandler(this.buttonClose_Click);
            // 
            // groupBoxSearchType
            // 
            this.groupBoxSearchType.Controls.Add(this.radioButton5);
            this.groupBoxSearchType.Controls.Add(this.radioButton6);
            this.groupBoxSearchType.Controls.Add(this.radioButton7);
            this.groupBoxSearchType.Controls.Add(this.radioButton8);
            this.groupBoxSearchType.Location = new System.Drawing.Point(23, 80);
            this.groupBoxSearchType.Name = "groupBoxSearchType";
            this.groupBoxSearchType.Size = new System.Drawing.Size(192, 114);
            this.groupBoxSearchType.TabIndex = 7;
            this.groupBoxSearchType.TabStop = false;
            this.groupBoxSearchType.Text = "搜索方向";
            this.groupBoxSearchType.Visible = false;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButton5.Location = new System.Drawing.Point(31, 86);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(71, 16);
            this.radioButton5.TabIndex = 3;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "整个文档";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButton6.Location = new System.Drawing.Point(31, 64);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(71, 16);
            this.radioButton6.TabIndex = 2;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "从上往下";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButton7.Location = new System.Drawing.Point(31, 42);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(71, 16);
            this.radioButton7.TabIndex = 1;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "从下往上";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Checked = true;
            this.radioButton8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButton8.Location = new System.Drawing.Point(31, 20);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(71, 16);
            this.radioButton8.TabIndex = 0;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "整个项目";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // labelReplace
            // 
            this.labelReplace.AutoSize = true;
            this.labelReplace.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelReplace.Location = new System.Drawing.Point(20, 20);
            this.labelReplace.Name = "labelReplace";
            this.labelReplace.Size = new System.Drawing.Size(59, 12);
            this.labelReplace.TabIndex = 2;
            this.labelReplace.Text = "查找内容：";
            // 
            // textBoxSrc
            // 
            this.textBoxSrc.Location = new System.Drawing.Point(85, 17);
            this.textBoxSrc.Name = "textBoxSrc";
            this.textBoxSrc.Size = new System.Drawing.Size(238, 21);
            this.textBoxSrc.TabIndex = 3;
            // 
            // textBoxReplace
            // 
            this.textBoxReplace.Location = new System.Drawing.Point(85, 47);
            this.textBoxReplace.Name = "textBoxReplace";
            this.textBoxReplace.Size = new System.Drawing.Size(238, 21);
            this.textBoxReplace.TabIndex = 2;
            // 
            // buttonReplace
            // 
            this.buttonReplace.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonReplace.Location = new System.Drawing.Point(343, 16);
            this.buttonReplace.Name = "buttonReplace";
            this.buttonReplace.Size = new System.Drawing.Size(97, 21);
            this.buttonReplace.TabIndex = 4;
            this.buttonReplace.Text = "替换";
            this.buttonReplace.UseVisualStyleBackColor = true;
            this.buttonReplace.Click += new EventHandler(this.buttonReplace_Click);
            // 
            // labelReplacing
            // 
            this.labelReplacing.AutoSize = true;
            this.labelReplacing.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelReplacing.Location = new System.Drawing.Point(20, 50);
            this.labelReplacing.Name = "labelReplacing";
            this.labelReplacing.Size = new System.Drawing.Size(47, 12);
            this.labelReplacing.TabIndex = 6;
            this.labelReplacing.Text = "替换为：";
            // 
            // FuncTxtFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 292);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FuncTxtFindForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "查找和替换";
            this.tabControl1.ResumeLayout(false);
            this.tabPageFind.ResumeLayout(false);
            this.tabPageFind.PerformLayout();
            this.groupBoxFindScope.ResumeLayout(false);
            this.groupBoxFindScope.PerformLayout();
            this.groupBoxType.ResumeLayout(false);
            this.groupBoxType.PerformLayout();
            this.tabPageReplace.ResumeLayout(false);
            this.tabPageReplace.PerformLayout();
            this.groupBoxSearchType1.ResumeLayout(false);
            this.groupBoxSearchType1.PerformLayout();
            this.groupBoxSearchType.ResumeLayout(false);
            this.groupBoxSearchType.PerformLayout();
            this.ResumeLayout(false);

            this.Activated += FuncTxtFindForm_Activated;
        }
    }
}
