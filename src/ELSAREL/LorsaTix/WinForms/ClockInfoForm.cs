/*
 * Shows a PLC's clock in one shared small window, re-reading it on a timer and letting the user
 * toggle clock synchronisation. GetInstance keeps a single form and rebinds it to the passed PLC
 * on every call, creating a new form only when none exists or the old one is disposed. Load reads
 * the clock once and starts the timer only if that first read succeeds. Each tick then reads again
 * and writes date, time and weekday into the label, and closing the form stops the timer. The
 * checkbox writes directly to the PLC's DownUpConf.ClockUpdate.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.Common;

namespace ELSAREL.LorsaTix.WinForms
{
    public class ClockInfoForm : Form
    {
        /// <summary>
        /// Single shared instance, replaced when it is null or disposed.
        /// </summary>
        static ClockInfoForm me = null;
        PLC mPLC;
        ClockInfoStruct mClockInfoStruct;
        /// <summary>
        /// Indexed by the weekday read from the PLC; the tick handler uses only values 0 to 6.
        /// </summary>
        string[] WeekNames = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六", "星期日" };
        string[] WeekNamesEn = { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };

        System.ComponentModel.IContainer components=null;
        private Label label1;
        private Timer timer1;
        private Button closeButton;
        private CheckBox checkBox1;

        //
        // 获取本类的实例
        //
        /// <summary>
        /// 获取本窗口实例,通过该实例访问该窗口对象
        /// </summary>
        /// <param name="mPLC">PLC对象,由于可以操作多台PLC,因此这里必须传入当前操作的控制器,即绑定Tab选项卡的那个PLC对象实例</param>
        /// <returns>返回与PLC 控制器绑定的PLC监视窗口的实例</returns>
        public static ClockInfoForm GetInstance( PLC mPLC)
        {
            if (me == null || me.IsDisposed)
            {
                //如果该窗口没有被创建或该窗口已经关闭并释放
                me = new ClockInfoForm(mPLC);
            }

            // Rebinding even an existing instance means the next read goes to the caller's PLC.
            me.mPLC = mPLC;
            return me;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private ClockInfoForm(PLC mPLC)
        {
            InitializeComponent();
            this.mPLC = null;

            this.mPLC = mPLC;// 设置绑定的控制器对象实例

        }

        /// <summary>
        /// 设置定时器开关,在显示窗口后触发该函数
        /// </summary>
        /// <param name="t">True:打开定时器刷新,false:关闭定时器刷新</param>
        public void SetTimerEnable(bool t)
        {
            timer1.Enabled = t;
        }

        //
        // 窗口加载后 读取时钟并启动定时器
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ClockInfoForm_Load(object a, EventArgs b)
        {
            checkBox1.Checked = mPLC.DownUpConf.ClockUpdate;
            // If this first read fails the timer stays off, so the label keeps its blank text
            // unless SetTimerEnable is called from outside.
            if (mClockInfoStruct.ReadFromPLC(mPLC) == ErrCodeEnum.OK)
                SetTimerEnable(true);
        }

        //
        // 读取数据
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void timer1_Tick(object a, EventArgs b)
        {
            if (mClockInfoStruct.ReadFromPLC(mPLC) == ErrCodeEnum.OK)
            {
                // Fields are joined as stored, with Chinese year, month and day markers whatever
                // the UI language.
                string strDateTime = mClockInfoStruct.Year + "年" + mClockInfoStruct.Month + "月" + mClockInfoStruct.Day + "日" + mClockInfoStruct.Hour + ":" + mClockInfoStruct.Minute + ":" + mClockInfoStruct.Second + " ";
                try
                {
                    // Week arrives as text, so a non-numeric value makes short.Parse throw. The
                    // catch then shows the date with blank padding instead of a weekday, just as a
                    // value outside 0 to 6 does. Any culture other than zh-CN gets the English
                    // names.
                    short week = short.Parse(mClockInfoStruct.Week);
                    if (week < 0 || week > 6)
                        label1.Text = strDateTime + "        ";
                    else if (MultiLanguage.Nation != "zh-CN")
                        label1.Text = strDateTime + WeekNamesEn[week];
                    else
                        label1.Text = strDateTime + WeekNames[week];
                }
                catch
                {
                    label1.Text = strDateTime + "        ";
                }

            }
            else
            {
                // A failed read blanks the whole label.
                label1.Text = "        ";
            }
        }

        //
        // 关闭
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void closeButton_Click(object a, EventArgs b)
        {
            this.Close();
        }

        //
        // 窗口关闭时, 关闭定时器,停止读取
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ClockInfoForm_FormClosing(Object a, FormClosingEventArgs b)
        {
            // Stopping the timer here keeps ticks from reading the PLC after the form has closed.
            SetTimerEnable(false);
        }

        //
        // 时钟同步开关
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void checkBox1_Click(object a, EventArgs b)
        {
            // Written on every click, so the PLC configuration follows the checkbox state.
            mPLC.DownUpConf.ClockUpdate = checkBox1.Checked;
        }

        //
        // 窗口资源释放
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The timer interval is 800 ms, so while enabled the clock is read a little more than once
        /// per second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.closeButton = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(51, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "    ";
            //
            // timer1
            //
            this.timer1.Interval = 800;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            //
            // closeButton
            //
            this.closeButton.Location = new System.Drawing.Point(217, 157);
            this.closeButton.Name = "down7Bm2Gd";
            this.closeButton.Size = new System.Drawing.Size(74, 23);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "关闭";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            //
            // checkBox1
            //
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(53, 120);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(108, 16);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "PLC 时间同步";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Click += new System.EventHandler(this.checkBox1_Click);
            //
            // ClockInfoForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 203);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClockInfoForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Plc时钟配置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ClockInfoForm_FormClosing);
            this.Load += new System.EventHandler(this.ClockInfoForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
