namespace ELSAREL.LorsaTix.NewFolder1.ethercat
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.button_config = new System.Windows.Forms.Button();
            this.button_xml = new System.Windows.Forms.Button();
            this.button_写入系统文件默认 = new System.Windows.Forms.Button();
            this.button_读取默认文件 = new System.Windows.Forms.Button();
            this.button_清空默认 = new System.Windows.Forms.Button();
            this.button_写入系统文件 = new System.Windows.Forms.Button();
            this.button_增加_文件示例和xml = new System.Windows.Forms.Button();
            this.openFileDialog_xml = new System.Windows.Forms.OpenFileDialog();
            this.button_增加文件 = new System.Windows.Forms.Button();
            this.button_写入自定义 = new System.Windows.Forms.Button();
            this.button_清空自定义 = new System.Windows.Forms.Button();
            this.openFileDialog_excel = new System.Windows.Forms.OpenFileDialog();
            this.button_生成控制器代码 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_config
            // 
            this.button_config.Location = new System.Drawing.Point(59, 40);
            this.button_config.Name = "button_config";
            this.button_config.Size = new System.Drawing.Size(136, 23);
            this.button_config.TabIndex = 0;
            this.button_config.Text = "Ethercat配置";
            this.button_config.UseVisualStyleBackColor = true;
            this.button_config.Click += new System.EventHandler(this.button_config_Click);
            // 
            // button_xml
            // 
            this.button_xml.Location = new System.Drawing.Point(59, 78);
            this.button_xml.Name = "button_xml";
            this.button_xml.Size = new System.Drawing.Size(75, 23);
            this.button_xml.TabIndex = 1;
            this.button_xml.Text = "button_xml";
            this.button_xml.UseVisualStyleBackColor = true;
            this.button_xml.Click += new System.EventHandler(this.button_xml_Click);
            // 
            // button_写入系统文件默认
            // 
            this.button_写入系统文件默认.Location = new System.Drawing.Point(59, 171);
            this.button_写入系统文件默认.Name = "button_写入系统文件默认";
            this.button_写入系统文件默认.Size = new System.Drawing.Size(75, 23);
            this.button_写入系统文件默认.TabIndex = 2;
            this.button_写入系统文件默认.Text = "button_写入系统文件默认";
            this.button_写入系统文件默认.UseVisualStyleBackColor = true;
            this.button_写入系统文件默认.Click += new System.EventHandler(this.button_写入系统文件默认_Click);
            // 
            // button_读取默认文件
            // 
            this.button_读取默认文件.Location = new System.Drawing.Point(161, 171);
            this.button_读取默认文件.Name = "button_读取默认文件";
            this.button_读取默认文件.Size = new System.Drawing.Size(75, 23);
            this.button_读取默认文件.TabIndex = 3;
            this.button_读取默认文件.Text = "读取默认文件";
            this.button_读取默认文件.UseVisualStyleBackColor = true;
            this.button_读取默认文件.Click += new System.EventHandler(this.button_读取默认文件_Click);
            // 
            // button_清空默认
            // 
            this.button_清空默认.Location = new System.Drawing.Point(49, 254);
            this.button_清空默认.Name = "button_清空默认";
            this.button_清空默认.Size = new System.Drawing.Size(146, 23);
            this.button_清空默认.TabIndex = 4;
            this.button_清空默认.Text = "清空默认";
            this.button_清空默认.UseVisualStyleBackColor = true;
            this.button_清空默认.Click += new System.EventHandler(this.button_清空默认_Click);
            // 
            // button_写入系统文件
            // 
            this.button_写入系统文件.Location = new System.Drawing.Point(49, 298);
            this.button_写入系统文件.Name = "button_写入系统文件";
            this.button_写入系统文件.Size = new System.Drawing.Size(146, 23);
            this.button_写入系统文件.TabIndex = 5;
            this.button_写入系统文件.Text = "写入系统文件";
            this.button_写入系统文件.UseVisualStyleBackColor = true;
            this.button_写入系统文件.Click += new System.EventHandler(this.button_写入系统文件_Click);
            // 
            // button_增加_文件示例和xml
            // 
            this.button_增加_文件示例和xml.Location = new System.Drawing.Point(49, 339);
            this.button_增加_文件示例和xml.Name = "button_增加_文件示例和xml";
            this.button_增加_文件示例和xml.Size = new System.Drawing.Size(146, 23);
            this.button_增加_文件示例和xml.TabIndex = 6;
            this.button_增加_文件示例和xml.Text = "增加文件示例和xml";
            this.button_增加_文件示例和xml.UseVisualStyleBackColor = true;
            this.button_增加_文件示例和xml.Click += new System.EventHandler(this.button_增加_文件示例和xml_Click);
            // 
            // openFileDialog_xml
            // 
            this.openFileDialog_xml.FileName = "openFileDialog_xml";
            // 
            // button_增加文件
            // 
            this.button_增加文件.Location = new System.Drawing.Point(288, 339);
            this.button_增加文件.Name = "button_增加文件";
            this.button_增加文件.Size = new System.Drawing.Size(146, 23);
            this.button_增加文件.TabIndex = 9;
            this.button_增加文件.Text = "增加文件";
            this.button_增加文件.UseVisualStyleBackColor = true;
            this.button_增加文件.Click += new System.EventHandler(this.button_增加文件_Click);
            // 
            // button_写入自定义
            // 
            this.button_写入自定义.Location = new System.Drawing.Point(288, 298);
            this.button_写入自定义.Name = "button_写入自定义";
            this.button_写入自定义.Size = new System.Drawing.Size(146, 23);
            this.button_写入自定义.TabIndex = 8;
            this.button_写入自定义.Text = "写入自定义";
            this.button_写入自定义.UseVisualStyleBackColor = true;
            this.button_写入自定义.Click += new System.EventHandler(this.button_写入自定义_Click);
            // 
            // button_清空自定义
            // 
            this.button_清空自定义.Location = new System.Drawing.Point(288, 254);
            this.button_清空自定义.Name = "button_清空自定义";
            this.button_清空自定义.Size = new System.Drawing.Size(146, 23);
            this.button_清空自定义.TabIndex = 7;
            this.button_清空自定义.Text = "清空自定义";
            this.button_清空自定义.UseVisualStyleBackColor = true;
            this.button_清空自定义.Click += new System.EventHandler(this.button_清空自定义_Click);
            // 
            // openFileDialog_excel
            // 
            this.openFileDialog_excel.FileName = "openFileDialog_excel";
            // 
            // button_生成控制器代码
            // 
            this.button_生成控制器代码.Location = new System.Drawing.Point(473, 127);
            this.button_生成控制器代码.Name = "button_生成控制器代码";
            this.button_生成控制器代码.Size = new System.Drawing.Size(75, 23);
            this.button_生成控制器代码.TabIndex = 10;
            this.button_生成控制器代码.Text = "生成控制器代码";
            this.button_生成控制器代码.UseVisualStyleBackColor = true;
            this.button_生成控制器代码.Click += new System.EventHandler(this.button_生成控制器代码_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 483);
            this.Controls.Add(this.button_生成控制器代码);
            this.Controls.Add(this.button_增加文件);
            this.Controls.Add(this.button_写入自定义);
            this.Controls.Add(this.button_清空自定义);
            this.Controls.Add(this.button_增加_文件示例和xml);
            this.Controls.Add(this.button_写入系统文件);
            this.Controls.Add(this.button_清空默认);
            this.Controls.Add(this.button_读取默认文件);
            this.Controls.Add(this.button_写入系统文件默认);
            this.Controls.Add(this.button_xml);
            this.Controls.Add(this.button_config);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button_config;
        private System.Windows.Forms.Button button_xml;
        private System.Windows.Forms.Button button_写入系统文件默认;
        private System.Windows.Forms.Button button_读取默认文件;
        private System.Windows.Forms.Button button_清空默认;
        private System.Windows.Forms.Button button_写入系统文件;
        private System.Windows.Forms.Button button_增加_文件示例和xml;
        private System.Windows.Forms.OpenFileDialog openFileDialog_xml;
        private System.Windows.Forms.Button button_增加文件;
        private System.Windows.Forms.Button button_写入自定义;
        private System.Windows.Forms.Button button_清空自定义;
        private System.Windows.Forms.OpenFileDialog openFileDialog_excel;
        private System.Windows.Forms.Button button_生成控制器代码;
    }
}
