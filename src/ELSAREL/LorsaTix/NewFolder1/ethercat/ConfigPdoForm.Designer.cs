namespace ELSAREL.LorsaTix.NewFolder1.ethercat
{
    partial class ConfigPdoForm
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
            this.panelObjects = new System.Windows.Forms.Panel();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxDetails = new System.Windows.Forms.GroupBox();
            this.textBoxBitLength = new System.Windows.Forms.TextBox();
            this.labelBitLength = new System.Windows.Forms.Label();
            this.textBoxSubIndex = new System.Windows.Forms.TextBox();
            this.labelSubIndex = new System.Windows.Forms.Label();
            this.textBoxIndex = new System.Windows.Forms.TextBox();
            this.labelIndex = new System.Windows.Forms.Label();
            this.textBoxData = new System.Windows.Forms.TextBox();
            this.labelData = new System.Windows.Forms.Label();
            this.textBoxDataType = new System.Windows.Forms.TextBox();
            this.labelDataType = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.groupBoxDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelObjects
            // 
            this.panelObjects.Location = new System.Drawing.Point(3, 5);
            this.panelObjects.Name = "panelObjects";
            this.panelObjects.Size = new System.Drawing.Size(749, 372);
            this.panelObjects.TabIndex = 0;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdd.Location = new System.Drawing.Point(580, 520);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 1;
            this.buttonAdd.Text = "添加";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(677, 520);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // groupBoxDetails
            // 
            this.groupBoxDetails.BackColor = System.Drawing.Color.Silver;
            this.groupBoxDetails.Controls.Add(this.textBoxBitLength);
            this.groupBoxDetails.Controls.Add(this.labelBitLength);
            this.groupBoxDetails.Controls.Add(this.textBoxSubIndex);
            this.groupBoxDetails.Controls.Add(this.labelSubIndex);
            this.groupBoxDetails.Controls.Add(this.textBoxIndex);
            this.groupBoxDetails.Controls.Add(this.labelIndex);
            this.groupBoxDetails.Controls.Add(this.textBoxData);
            this.groupBoxDetails.Controls.Add(this.labelData);
            this.groupBoxDetails.Controls.Add(this.textBoxDataType);
            this.groupBoxDetails.Controls.Add(this.labelDataType);
            this.groupBoxDetails.Controls.Add(this.textBoxName);
            this.groupBoxDetails.Controls.Add(this.labelName);
            this.groupBoxDetails.Location = new System.Drawing.Point(3, 382);
            this.groupBoxDetails.Name = "groupBoxDetails";
            this.groupBoxDetails.Size = new System.Drawing.Size(749, 132);
            this.groupBoxDetails.TabIndex = 3;
            this.groupBoxDetails.TabStop = false;
            // 
            // textBoxBitLength
            // 
            this.textBoxBitLength.Enabled = false;
            this.textBoxBitLength.Location = new System.Drawing.Point(421, 64);
            this.textBoxBitLength.Name = "textBoxBitLength";
            this.textBoxBitLength.Size = new System.Drawing.Size(83, 21);
            this.textBoxBitLength.TabIndex = 11;
            // 
            // labelBitLength
            // 
            this.labelBitLength.AutoSize = true;
            this.labelBitLength.Location = new System.Drawing.Point(374, 67);
            this.labelBitLength.Name = "labelBitLength";
            this.labelBitLength.Size = new System.Drawing.Size(41, 12);
            this.labelBitLength.TabIndex = 10;
            this.labelBitLength.Text = "位长度";
            // 
            // textBoxSubIndex
            // 
            this.textBoxSubIndex.Enabled = false;
            this.textBoxSubIndex.Location = new System.Drawing.Point(230, 64);
            this.textBoxSubIndex.Name = "textBoxSubIndex";
            this.textBoxSubIndex.Size = new System.Drawing.Size(100, 21);
            this.textBoxSubIndex.TabIndex = 9;
            // 
            // labelSubIndex
            // 
            this.labelSubIndex.AutoSize = true;
            this.labelSubIndex.Location = new System.Drawing.Point(174, 67);
            this.labelSubIndex.Name = "labelSubIndex";
            this.labelSubIndex.Size = new System.Drawing.Size(53, 12);
            this.labelSubIndex.TabIndex = 8;
            this.labelSubIndex.Text = "子索引：";
            // 
            // textBoxIndex
            // 
            this.textBoxIndex.Enabled = false;
            this.textBoxIndex.Location = new System.Drawing.Point(67, 64);
            this.textBoxIndex.Name = "textBoxIndex";
            this.textBoxIndex.Size = new System.Drawing.Size(86, 21);
            this.textBoxIndex.TabIndex = 7;
            // 
            // labelIndex
            // 
            this.labelIndex.AutoSize = true;
            this.labelIndex.Location = new System.Drawing.Point(20, 67);
            this.labelIndex.Name = "labelIndex";
            this.labelIndex.Size = new System.Drawing.Size(41, 12);
            this.labelIndex.TabIndex = 6;
            this.labelIndex.Text = "索引：";
            // 
            // textBoxData
            // 
            this.textBoxData.Location = new System.Drawing.Point(605, 24);
            this.textBoxData.Name = "textBoxData";
            this.textBoxData.Size = new System.Drawing.Size(87, 21);
            this.textBoxData.TabIndex = 5;
            // 
            // labelData
            // 
            this.labelData.AutoSize = true;
            this.labelData.Location = new System.Drawing.Point(530, 27);
            this.labelData.Name = "labelData";
            this.labelData.Size = new System.Drawing.Size(71, 12);
            this.labelData.TabIndex = 4;
            this.labelData.Text = "起始偏移量：";
            // 
            // textBoxDataType
            // 
            this.textBoxDataType.Enabled = false;
            this.textBoxDataType.Location = new System.Drawing.Point(421, 24);
            this.textBoxDataType.Name = "textBoxDataType";
            this.textBoxDataType.Size = new System.Drawing.Size(83, 21);
            this.textBoxDataType.TabIndex = 3;
            // 
            // labelDataType
            // 
            this.labelDataType.AutoSize = true;
            this.labelDataType.Location = new System.Drawing.Point(374, 27);
            this.labelDataType.Name = "labelDataType";
            this.labelDataType.Size = new System.Drawing.Size(41, 12);
            this.labelDataType.TabIndex = 2;
            this.labelDataType.Text = "数据类型";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(66, 24);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(266, 21);
            this.textBoxName.TabIndex = 1;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(20, 27);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(41, 12);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "标题：";
            // 
            // PdoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 549);
            this.Controls.Add(this.groupBoxDetails);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.panelObjects);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PdoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PdoForm";
            this.Load += new System.EventHandler(this.ConfigPdoForm_Load);
            this.groupBoxDetails.ResumeLayout(false);
            this.groupBoxDetails.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelObjects;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.GroupBox groupBoxDetails;
        private System.Windows.Forms.TextBox textBoxData;
        private System.Windows.Forms.Label labelData;
        private System.Windows.Forms.TextBox textBoxDataType;
        private System.Windows.Forms.Label labelDataType;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxBitLength;
        private System.Windows.Forms.Label labelBitLength;
        private System.Windows.Forms.TextBox textBoxSubIndex;
        private System.Windows.Forms.Label labelSubIndex;
        private System.Windows.Forms.TextBox textBoxIndex;
        private System.Windows.Forms.Label labelIndex;
    }
}
