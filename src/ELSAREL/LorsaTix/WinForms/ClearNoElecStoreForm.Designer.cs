namespace ELSAREL.LorsaTix.WinForms
{
    partial class ClearNoElecStoreForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClearNoElecStoreForm));
            this.Btn_Ok = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.AccessibleDescription = null;
            this.Btn_Ok.AccessibleName = null;
            resources.ApplyResources(this.Btn_Ok, "Btn_Ok");
            this.Btn_Ok.BackgroundImage = null;
            this.Btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Btn_Ok.Font = null;
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new System.EventHandler(this.SettingForm_Btn_Ok_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.AccessibleDescription = null;
            this.Btn_Cancel.AccessibleName = null;
            resources.ApplyResources(this.Btn_Cancel, "Btn_Cancel");
            this.Btn_Cancel.BackgroundImage = null;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Font = null;
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.AccessibleDescription = null;
            this.checkedListBox1.AccessibleName = null;
            resources.ApplyResources(this.checkedListBox1, "checkedListBox1");
            this.checkedListBox1.BackgroundImage = null;
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.Font = null;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
            resources.GetString("checkedListBox1.Items"),
            resources.GetString("checkedListBox1.Items1"),
            resources.GetString("checkedListBox1.Items2"),
            resources.GetString("checkedListBox1.Items3"),
            resources.GetString("checkedListBox1.Items4"),
            resources.GetString("checkedListBox1.Items5"),
            resources.GetString("checkedListBox1.Items6"),
            resources.GetString("checkedListBox1.Items7"),
            resources.GetString("checkedListBox1.Items8"),
            resources.GetString("checkedListBox1.Items9"),
            resources.GetString("checkedListBox1.Items10"),
            resources.GetString("checkedListBox1.Items11"),
            resources.GetString("checkedListBox1.Items12"),
            resources.GetString("checkedListBox1.Items13"),
            resources.GetString("checkedListBox1.Items14"),
            resources.GetString("checkedListBox1.Items15"),
            resources.GetString("checkedListBox1.Items16"),
            resources.GetString("checkedListBox1.Items17")});
            this.checkedListBox1.MultiColumn = true;
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox1_ItemCheck);
            // 
            // ClearNoElecStoreForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_Ok);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClearNoElecStoreForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ClearNoElecStoreForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button Btn_Ok;
        private System.Windows.Forms.Button Btn_Cancel;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
    }
}
