/*
 * Prompts for a numeric password and checks it through a caller-supplied delegate that returns 0
 * on acceptance and an error code otherwise. GetInstance keeps one live form and builds a new one
 * only after disposal, so the failure counter carries over between showings of the same instance.
 * From the fourth consecutive failure on, OK is locked for a countdown driven by a one-second
 * timer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static ELSAREL.LorsaTix.Common.MultiLanguage;

namespace ELSAREL.LorsaTix.NewFolder2
{
    public class EnterPasswordForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox textPassword;
        private Button buttonOK;
        private Button buttonCancle;
        private Label labelMessage;
        private CheckBox cbShowPasword;
        private Timer timerCount;

        /// <summary>
        /// Validator called by buttonOK_Click; 0 means accepted, and 1 and 2 map to messages in
        /// Int2String.
        /// </summary>
        private dele_int_int d;
        private static EnterPasswordForm instance = null;
        private static LangEnterPasswordFormStruct LocalLang;
        public static bool NeedPassword = false;
        /// <summary>
        /// Last accepted password, written only on success for other code to read.
        /// </summary>
        public static int tmpPassword = 0;
        private int WrongTimes = 0;//密码输入错误的次数，用于设置最小等待时间
        private int SurplusTime = 0;//剩余的等待时间

        public delegate int dele_int_int(int a);
        /// <summary>
        /// While a live instance exists, later calls return it and their delegate argument is
        /// ignored, so the first caller's validator stays in use.
        /// </summary>
        public static EnterPasswordForm GetInstance(dele_int_int d)
        {
            if (instance == null || instance.IsDisposed) instance = new EnterPasswordForm(d);
            return instance;
        }
        public EnterPasswordForm(dele_int_int d)
        {
            InitializeComponent();
            this.d = d;
            // Syncs masking with the checkbox state set from resources, because CheckedChanged is
            // subscribed after ApplyResources and has not fired yet.
            textPassword.UseSystemPasswordChar = !cbShowPasword.Checked;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            int iPassword;
            // Empty text or a number too large for int fails to parse and leaves iPassword at 0,
            // which is still passed to the validator.
            int.TryParse(textPassword.Text, out iPassword);
            int code = d(iPassword);
            if (code == 0)
            {
                WrongTimes = 0;
                tmpPassword = iPassword;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                WrongTimes++;
                labelMessage.Text = Int2String(code);
                // The lockout grows by 10 seconds per failure past the third: the fourth failure
                // gives 10 s and the fifth gives 20 s. Only a success resets the count.
                if (WrongTimes > 3)
                {
                    buttonOK.Enabled = false;
                    SurplusTime = (WrongTimes - 3) * 10;
                    timerCount.Enabled = true;
                }
            }
        }
        private void buttonCancle_Click(object sender, EventArgs e)
        {
        }
        public static string Int2String(int a)
        {
            string str = "";
            switch (a)
            {
                case 1: str = LocalLang.WrongPsd; break;
                case 2: str = LocalLang.CommError; break;
            }
            return str;
        }
        private void textBoxPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (char 8) is let through; every other non-digit key is swallowed.
            if (e.KeyChar == (char)8) return;//退格
            if (e.KeyChar < '0' || e.KeyChar > '9') e.Handled = true;
        }

        private void cbShowPasword_CheckedChanged(object sender, EventArgs e)
        {
            textPassword.UseSystemPasswordChar = !cbShowPasword.Checked;
        }

        private void timerCount_Tick(object sender, EventArgs e)
        {
            SurplusTime--;
            WaitTimeInfo();
            // With SurplusTime at 10, the label shows 9 after the first tick, and the button is
            // enabled again on the tick that reaches 0, about 10 s after the lock.
            if (SurplusTime < 1)
            {
                this.timerCount.Enabled = false;
                this.buttonOK.Enabled = true;
                labelMessage.Text = "";
            }
        }

        private void WaitTimeInfo()
        {
            string str = LocalLang.Info;
            // Info carries an asterisk placeholder that is replaced by the remaining seconds.
            str = str.Replace("*", SurplusTime.ToString());
            labelMessage.Text = str;
        }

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterPasswordForm));
            this.textPassword = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancle = new Button();
            this.labelMessage = new Label();
            this.cbShowPasword = new CheckBox();
            this.timerCount = new Timer(this.components);
            this.SuspendLayout();
            // 
            // textPassword
            // 
            resources.ApplyResources(this.textPassword, "textPassword");
            this.textPassword.Name = "textPassword";
            this.textPassword.KeyPress += new KeyPressEventHandler(this.textBoxPassword_KeyPress);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancle
            // 
            this.buttonCancle.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancle, "buttonCancle");
            this.buttonCancle.Name = "buttonCancle";
            this.buttonCancle.UseVisualStyleBackColor = true;
            this.buttonCancle.Click += new EventHandler(this.buttonCancle_Click);
            // 
            // labelMessage
            // 
            resources.ApplyResources(this.labelMessage, "labelMessage");
            this.labelMessage.Name = "labelMessage";
            // 
            // cbShowPasword
            // 
            resources.ApplyResources(this.cbShowPasword, "cbShowPasword");
            this.cbShowPasword.Name = "cbShowPasword";
            this.cbShowPasword.UseVisualStyleBackColor = true;
            this.cbShowPasword.CheckedChanged += new EventHandler(this.cbShowPasword_CheckedChanged);
            // 
            // timerCount
            // 
            this.timerCount.Interval = 1000;
            this.timerCount.Tick += new EventHandler(this.timerCount_Tick);
            // 
            // EnterPasswordForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ScrollBar;
            this.Controls.Add(this.cbShowPasword);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonCancle);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textPassword);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "EnterPasswordForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
