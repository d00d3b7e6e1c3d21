/*
 * Sets the static defaults of ConfigModuleForm and defines a single-instance dialog that lists PLC
 * fault flags with a description of each active fault. When the dialog loads, InitErrInfoPanel
 * rebuilds one list row per fault. Each row's Tag holds the flag's coil address, and its second
 * column's Tag holds the matching code register address. ReadArrlmInfo then reads each coil
 * through the PLC's Comms object and ticks the checkbox from its state. For set flags it also
 * reads the register and turns the code into text with GetCheckErrStr, and rows whose reads fail
 * are shown blank.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;


namespace ELSAREL.LorsaTix.WinForms
{
    public partial class ConfigModuleForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs once before the type is first used, loading its language strings and clearing the
        /// shared module, instance and PLC references.
        /// </summary>
        static ConfigModuleForm()
        {
            Lang = MultiLanguage.LangConfigPLCModuleForm;
            _WeihtModulClass = null;
            instance = null;
            PLC = null;
        }
    }

    /// <summary>
    /// 故障信息面板
    /// </summary>
    public class ErrInfoForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 语言结构
        /// </summary>
        static MultiLanguage.LangErrInfoFormStruct Lang = MultiLanguage.LangErrInfoForm;

        /// <summary>
        /// Shared instance handed out by GetInstance; it is replaced once the form has been
        /// disposed.
        /// </summary>
        private static ErrInfoForm thisErrInfoForm = null;

        /// <summary>
        /// Supplies the Comms object used for every coil and register read.
        /// </summary>
        private PLCforms.PLC mPLC = null;

        /// <summary>
        /// 单例模式获取错误对话框界面实例
        /// </summary>
        /// <param name="mPLC"></param>
        /// <returns></returns>
        public static ErrInfoForm GetInstance(PLCforms.PLC mPLC)
        {
            // A live instance is returned unchanged, so an mPLC passed on later calls is ignored
            // until the form is disposed and recreated.
            if (thisErrInfoForm == null || thisErrInfoForm.IsDisposed)
            {
                thisErrInfoForm = new ErrInfoForm(mPLC);
            }
            return thisErrInfoForm;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mPLC"></param>
        private ErrInfoForm(PLCforms.PLC mPLC)
        {
            this.mPLC = null;
            InitializeComponent();
            // Assigned after InitializeComponent; the Load handler wired there reads it, and that
            // only fires once the form is shown.
            this.mPLC = mPLC;
        }

        /// <summary>
        /// 填充辅助继电器ListView项
        /// </summary>
        /// <param gname="bText">复选框后面的文本</param>
        /// <param gname="subItemSR">复选框对应的辅线继电器地址</param>
        /// <param gname="subItemDR">状态对应的数据寄存器地址</param>
        private void AddListViewItem(string bText, PLCforms.SpecRegAddrEnum subItemSR, PLCforms.SpecRegAddrEnum subItemDR)
        {
            ListViewItem item = new ListViewItem(bText);
            // The coil address rides in the item's Tag and the code register address in the
            // subitem's Tag; ReadArrlmInfo casts both to Int32 to address its reads.
            item.Tag = subItemSR;

            ListViewItem.ListViewSubItem sItem = new ListViewItem.ListViewSubItem(item, "");
            sItem.Tag = subItemDR;

            item.SubItems.Add(sItem);

            this.listView1.Items.Add(item);
        }

        /// <summary>
        /// 生成逻辑中断信息并获取状态
        /// </summary>
        public void InitErrInfoPanel()
        {
            // Clears earlier rows so repeated loads do not duplicate entries.
            for (Int32 i = this.listView1.Items.Count - 1; i >= 0; i--)
                this.listView1.Items.RemoveAt(i);

            // Row order follows these calls, and each call pairs a flag coil with the register
            // holding its detail code.
            AddListViewItem(Lang.ModuleCommsErr, PLCforms.SpecRegAddrEnum.ModuleCommsErr, PLCforms.SpecRegAddrEnum.ModuleCommsErrCode);
            AddListViewItem(Lang.CalcErr, PLCforms.SpecRegAddrEnum.CalcErr, PLCforms.SpecRegAddrEnum.CalcErrCode);
            AddListViewItem(Lang.ScanOverTime, PLCforms.SpecRegAddrEnum.ScanOverTime, PLCforms.SpecRegAddrEnum.ScanOverTimeErrCode);
            AddListViewItem(Lang.NoUserCode, PLCforms.SpecRegAddrEnum.NoUserCode, PLCforms.SpecRegAddrEnum.NoUserCodeErrCode);

            AddListViewItem(Lang.UserCodeErr, PLCforms.SpecRegAddrEnum.UserCodeErr, PLCforms.SpecRegAddrEnum.UserCodeErrCode);
            AddListViewItem(Lang.RamErr, PLCforms.SpecRegAddrEnum.RamErr, PLCforms.SpecRegAddrEnum.RamErrCode);
            AddListViewItem(Lang.OffsetOverflow, PLCforms.SpecRegAddrEnum.OffetOverflowErr, PLCforms.SpecRegAddrEnum.OffetOverflowErrCode);
            AddListViewItem(Lang.OffsetOverflowBit, PLCforms.SpecRegAddrEnum.OffetOverflowCheckErr, PLCforms.SpecRegAddrEnum.OffetOverflowCheckSubRegSeq);

            AddListViewItem(Lang.For_NextOverflow, PLCforms.SpecRegAddrEnum.For_Next_OverFlow, PLCforms.SpecRegAddrEnum.For_Next_OverFlowCheckSubRegSeq);
            AddListViewItem(Lang.HWDog, PLCforms.SpecRegAddrEnum.HWDog, PLCforms.SpecRegAddrEnum.HWDogErrCode);
            AddListViewItem(Lang.SSFDCheckErr, PLCforms.SpecRegAddrEnum.SSFDCheckErr, PLCforms.SpecRegAddrEnum.SSFDCheckErrCode);
            AddListViewItem(Lang.CANCheckSelfErr, PLCforms.SpecRegAddrEnum.CANCheckSMErr, PLCforms.SpecRegAddrEnum.CANCheckSDErr);
            AddListViewItem(Lang.CANCfgCheckErr, PLCforms.SpecRegAddrEnum.CANCfgCheckErr, PLCforms.SpecRegAddrEnum.CANCfgCheckSubRegSeq);

            this.listView1.View = System.Windows.Forms.View.Details;
            // Fills states and descriptions right after the rows exist, because the reads take
            // their addresses from the row tags.
            ReadArrlmInfo();
        }
        /// <summary>
        /// 获取逻辑中断信息状态
        /// </summary>
        private void ReadArrlmInfo()
        {
            Boolean mStatus;
            Int16 wORW;
            for (int i = 0; i < this.listView1.Items.Count; i++)
            {
                // A failed coil read blanks both the label and the description and leaves the
                // checkbox unchanged.
                if (mPLC.Comms.ReadPLCCoil((Int32)this.listView1.Items[i].Tag, out mStatus) == ErrCodeEnum.OK)
                {
                    this.listView1.Items[i].Checked = mStatus;
                    // The detail register is read only for set flags; clear flags get an empty
                    // description.
                    if (mStatus)
                    {
                        if (mPLC.Comms.ReadPLCReg((Int32)this.listView1.Items[i].SubItems[1].Tag, out wORW) == ELSAREL.LorsaTix.Common.ErrCodeEnum.OK)
                        {
                            this.listView1.Items[i].SubItems[1].Text = GetCheckErrStr((PLCforms.SpecRegAddrEnum)this.listView1.Items[i].Tag, wORW);
                        }
                        else
                        {
                            this.listView1.Items[i].Text = "";
                            this.listView1.Items[i].SubItems[1].Text = "";
                        }
                    }
                    else this.listView1.Items[i].SubItems[1].Text = "";
                }
                else
                {
                    this.listView1.Items[i].Text = "";
                    this.listView1.Items[i].SubItems[1].Text = "";
                }
            }
        }

        /// <summary>
        /// Maps a flag address and its register value to display text. For example, CalcErr with 1
        /// gives Div0Err and with 5 gives an empty string, while ScanOverTime with 120 gives the
        /// ScanOverTime text followed by 120ms. Any address without a case also gives an empty
        /// string.
        /// </summary>
        private String GetCheckErrStr(PLCforms.SpecRegAddrEnum mSpecRegAddr, Int16 b)
        {
            switch (mSpecRegAddr)
            {
                case PLCforms.SpecRegAddrEnum.ModuleCommsErr:	//通讯故障
                    // Appends the register value as a number, e.g. 3 gives the ModuleNum text
                    // followed by 3.
                    return Lang.ModuleNum + b;

                case PLCforms.SpecRegAddrEnum.CalcErr:			//计算故障
                    switch (b)
                    {
                        case 1:
                            return Lang.Div0Err;
                        case 2:
                            return Lang.MRST_MSETErr;
                        case 3:
                            return Lang.EN_DENumOver;
                        case 4:
                            return Lang.BCDErr;
                        case 7:
                            return Lang.SqrtErr;
                    }
                    return "";

                case PLCforms.SpecRegAddrEnum.ScanOverTime:		//扫描超时
                    return Lang.ScanOverTime + b.ToString() + "ms";

                case PLCforms.SpecRegAddrEnum.NoUserCode:
                    return Lang.InterCodeCheckErr;

                case PLCforms.SpecRegAddrEnum.UserCodeErr:		//执行代码或协议或校验和有问题
                    return Lang.ExecCode_CfgTblCheckErr;

                case PLCforms.SpecRegAddrEnum.RamErr:			//随机存储器RAM异常
                    return Lang.Write_ReadFlashErr;

                case PLCforms.SpecRegAddrEnum.OffetOverflowErr:	//逻辑软元件偏移地址超出范围
                    return Lang.RegOffsetOverRange + b.ToString();

                case PLCforms.SpecRegAddrEnum.OffetOverflowCheckErr:	//中断表位变量偏移寄存器溢出
                    return Lang.RegOffsetOverflow + b.ToString();

                case PLCforms.SpecRegAddrEnum.For_Next_OverFlow:	//循环指令溢出
                    return Lang.RegOffsetOverflow + b.ToString();

                case PLCforms.SpecRegAddrEnum.HWDog:			//硬件狗
                    return "";

                case PLCforms.SpecRegAddrEnum.SSFDCheckErr:		//固态硬盘数据保存区校验
                    return "";

                case PLCforms.SpecRegAddrEnum.CANCheckSMErr:	//CAN通讯主站自身故障
                    // Codes other than 0, 2, 30, 31 and 32 fall through to an empty string.
                    switch (b)
                    {
                        case 0:
                            return Lang.NoErr;
                        case 2:
                            return Lang.InitErr;
                        case 30:
                            return Lang.BusErr;
                        case 31:
                            return Lang.ErrAlarm;
                        case 32:
                            return Lang.DataOverflow;
                    }
                    return "";

                case PLCforms.SpecRegAddrEnum.CANCfgCheckErr:	//CAN配置项偏移地址超出范围
                    return Lang.CfgItemNumErr + b;
            }
            return "";
        }

        private void listView1_Click(object sender, EventArgs e)
        { }
        /// <summary>
        /// 资源释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on explicit disposal; GetInstance checks
            // IsDisposed afterwards to build a fresh form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrInfoForm));
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.GridLines = true;
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.Click += new System.EventHandler(this.listView1_Click);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // InitErrInfoForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InitErrInfoForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.InitErrInfoForm_Load);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Checkbox list with two columns: the label and checkbox for each flag, and the
        /// description in the second column.
        /// </summary>
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;

        /// <summary>
        /// Rebuilding on every Load keeps the rows current whenever a recreated form is shown.
        /// </summary>
        private void InitErrInfoForm_Load(object sender, EventArgs e)
        { InitErrInfoPanel(); }

    }

}
