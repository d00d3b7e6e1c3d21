namespace ELSAREL.LorsaTix.WinForms
{
    partial class ConfigRemote
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigRemote));
            this.grpHeartbeat = new System.Windows.Forms.GroupBox();
            this.lblHeartbeat1 = new System.Windows.Forms.Label();
            this.txtHeartbeatFault = new System.Windows.Forms.TextBox();
            this.lblHeartbeat2 = new System.Windows.Forms.Label();
            this.grpComm = new System.Windows.Forms.GroupBox();
            this.lblComm1 = new System.Windows.Forms.Label();
            this.txtOutPort = new System.Windows.Forms.TextBox();
            this.txtInPort = new System.Windows.Forms.TextBox();
            this.lblComm2 = new System.Windows.Forms.Label();
            this.lblComm3 = new System.Windows.Forms.Label();
            this.lblComm4 = new System.Windows.Forms.Label();
            this.txtInHost = new System.Windows.Forms.TextBox();
            this.lblComm5 = new System.Windows.Forms.Label();
            this.btnReadPLC = new System.Windows.Forms.Button();
            this.btnWritePLC = new System.Windows.Forms.Button();
            this.btnClosePLC = new System.Windows.Forms.Button();
            this.grpDlyOut = new System.Windows.Forms.GroupBox();
            this.lblDlyOut1 = new System.Windows.Forms.Label();
            this.txtDlyOutPdata = new System.Windows.Forms.TextBox();
            this.lblDlyOut2 = new System.Windows.Forms.Label();
            this.grpHeartbeat.SuspendLayout();
            this.grpComm.SuspendLayout();
            this.grpDlyOut.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpHeartbeat
            // 
            resources.ApplyResources(this.grpHeartbeat, "grpHeartbeat");
            this.grpHeartbeat.Controls.Add(this.lblHeartbeat1);
            this.grpHeartbeat.Controls.Add(this.txtHeartbeatFault);
            this.grpHeartbeat.Controls.Add(this.lblHeartbeat2);
            this.grpHeartbeat.Name = "grpHeartbeat";
            this.grpHeartbeat.TabStop = false;
            // 
            // lblHeartbeat1
            // 
            resources.ApplyResources(this.lblHeartbeat1, "lblHeartbeat1");
            this.lblHeartbeat1.Name = "lblHeartbeat1";
            // 
            // txtHeartbeatFault
            // 
            resources.ApplyResources(this.txtHeartbeatFault, "txtHeartbeatFault");
            this.txtHeartbeatFault.Name = "txtHeartbeatFault";
            // 
            // lblHeartbeat2
            // 
            resources.ApplyResources(this.lblHeartbeat2, "lblHeartbeat2");
            this.lblHeartbeat2.Name = "lblHeartbeat2";
            // 
            // grpComm
            // 
            resources.ApplyResources(this.grpComm, "grpComm");
            this.grpComm.Controls.Add(this.lblComm1);
            this.grpComm.Controls.Add(this.txtOutPort);
            this.grpComm.Controls.Add(this.txtInPort);
            this.grpComm.Controls.Add(this.lblComm2);
            this.grpComm.Controls.Add(this.lblComm3);
            this.grpComm.Controls.Add(this.lblComm4);
            this.grpComm.Controls.Add(this.txtInHost);
            this.grpComm.Controls.Add(this.lblComm5);
            this.grpComm.Name = "grpComm";
            this.grpComm.TabStop = false;
            // 
            // lblComm1
            // 
            resources.ApplyResources(this.lblComm1, "lblComm1");
            this.lblComm1.Name = "lblComm1";
            // 
            // txtOutPort
            // 
            resources.ApplyResources(this.txtOutPort, "txtOutPort");
            this.txtOutPort.Name = "txtOutPort";
            // 
            // txtInPort
            // 
            resources.ApplyResources(this.txtInPort, "txtInPort");
            this.txtInPort.Name = "txtInPort";
            // 
            // lblComm2
            // 
            resources.ApplyResources(this.lblComm2, "lblComm2");
            this.lblComm2.Name = "lblComm2";
            // 
            // lblComm3
            // 
            resources.ApplyResources(this.lblComm3, "lblComm3");
            this.lblComm3.Name = "lblComm3";
            // 
            // lblComm4
            // 
            resources.ApplyResources(this.lblComm4, "lblComm4");
            this.lblComm4.Name = "lblComm4";
            // 
            // txtInHost
            // 
            resources.ApplyResources(this.txtInHost, "txtInHost");
            this.txtInHost.Name = "txtInHost";
            // 
            // lblComm5
            // 
            resources.ApplyResources(this.lblComm5, "lblComm5");
            this.lblComm5.Name = "lblComm5";
            // 
            // btnReadPLC
            // 
            resources.ApplyResources(this.btnReadPLC, "btnReadPLC");
            this.btnReadPLC.Name = "btnReadPLC";
            this.btnReadPLC.UseVisualStyleBackColor = true;
            this.btnReadPLC.Click += new System.EventHandler(this.btnReadPLC_Click);
            // 
            // btnWritePLC
            // 
            resources.ApplyResources(this.btnWritePLC, "btnWritePLC");
            this.btnWritePLC.Name = "btnWritePLC";
            this.btnWritePLC.UseVisualStyleBackColor = true;
            this.btnWritePLC.Click += new System.EventHandler(this.btnWritePLC_Click);
            // 
            // btnClosePLC
            // 
            resources.ApplyResources(this.btnClosePLC, "btnClosePLC");
            this.btnClosePLC.Name = "btnClosePLC";
            this.btnClosePLC.UseVisualStyleBackColor = true;
            this.btnClosePLC.Click += new System.EventHandler(this.btnClosePLC_Click);
            // 
            // grpDlyOut
            // 
            resources.ApplyResources(this.grpDlyOut, "grpDlyOut");
            this.grpDlyOut.Controls.Add(this.lblDlyOut1);
            this.grpDlyOut.Controls.Add(this.txtDlyOutPdata);
            this.grpDlyOut.Controls.Add(this.lblDlyOut2);
            this.grpDlyOut.Name = "grpDlyOut";
            this.grpDlyOut.TabStop = false;
            // 
            // lblDlyOut1
            // 
            resources.ApplyResources(this.lblDlyOut1, "lblDlyOut1");
            this.lblDlyOut1.Name = "lblDlyOut1";
            // 
            // txtDlyOutPdata
            // 
            resources.ApplyResources(this.txtDlyOutPdata, "txtDlyOutPdata");
            this.txtDlyOutPdata.Name = "txtDlyOutPdata";
            // 
            // lblDlyOut2
            // 
            resources.ApplyResources(this.lblDlyOut2, "lblDlyOut2");
            this.lblDlyOut2.Name = "lblDlyOut2";
            // 
            // ConfigRemote
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpDlyOut);
            this.Controls.Add(this.btnClosePLC);
            this.Controls.Add(this.btnWritePLC);
            this.Controls.Add(this.btnReadPLC);
            this.Controls.Add(this.grpComm);
            this.Controls.Add(this.grpHeartbeat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigRemote";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.grpHeartbeat.ResumeLayout(false);
            this.grpHeartbeat.PerformLayout();
            this.grpComm.ResumeLayout(false);
            this.grpComm.PerformLayout();
            this.grpDlyOut.ResumeLayout(false);
            this.grpDlyOut.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpHeartbeat;
        private System.Windows.Forms.GroupBox grpComm;
        private System.Windows.Forms.Label lblHeartbeat1;
        private System.Windows.Forms.TextBox txtHeartbeatFault;
        private System.Windows.Forms.Label lblHeartbeat2;
        private System.Windows.Forms.Label lblComm2;
        private System.Windows.Forms.Label lblComm3;
        private System.Windows.Forms.Label lblComm4;
        private System.Windows.Forms.TextBox txtInHost;
        private System.Windows.Forms.Label lblComm5;
        private System.Windows.Forms.TextBox txtOutPort;
        private System.Windows.Forms.TextBox txtInPort;
        private System.Windows.Forms.Button btnReadPLC;
        private System.Windows.Forms.Button btnWritePLC;
        private System.Windows.Forms.Button btnClosePLC;
        private System.Windows.Forms.Label lblComm1;
        private System.Windows.Forms.GroupBox grpDlyOut;
        private System.Windows.Forms.Label lblDlyOut1;
        private System.Windows.Forms.TextBox txtDlyOutPdata;
        private System.Windows.Forms.Label lblDlyOut2;
    }
}
