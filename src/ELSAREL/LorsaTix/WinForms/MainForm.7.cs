using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using WeifenLuo.WinFormsUI.Docking;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// The other names the MainForm code uses for the designer's controls and fields. Names whose
    /// control the designer does not create stand for a control of their own.
    /// </summary>
    public partial class MainForm
    {
        private static MainForm KxWYul0L3C { get { return staticForm; } set { staticForm = value; } }
        private static int mBoYj8JcO0 { get { return timerCount; } set { timerCount = value; } }
        private static bool TcwYGUqrSy { get { return timerFlag; } set { timerFlag = value; } }
        private static bool cWHYC52mrL { get { return refreshFlag; } set { refreshFlag = value; } }

        private System.ComponentModel.IContainer ax7Yfqitew { get { return components; } }
        private Ribbon HHMenuIconRibbon { get { return ribbon1; } }
        private StatusStrip c5MYKxwDeW { get { return statusStrip1; } }
        private Label irEugr07Zd { get { return label1; } }
        private Timer timerFindFile { get { return timer1; } }
        private Timer FvCYUBet78 { get { return timer1; } }
        private ToolStripProgressBar toolStripProgressBar1 { get { return progressBar1; } }
        private ToolStripProgressBar m_ProcessBar { get { return progressBar1; } }
        private OpenFileDialog openFileDialog { get { return openFileDialog1; } }
        private OpenFileDialog CC2YMfrHDE { get { return openFileDialog1; } }
        private OpenFileDialog WJGYsYXhtU { get { return openFileDialog1; } }
        private SaveFileDialog saveFileDialog { get { return saveFileDialog1; } }
        private SaveFileDialog XOAYaJ4xqj { get { return saveFileDialog1; } }
        private SaveFileDialog IrcYBDOtNS { get { return saveFileDialog1; } }
        private MyThread Ip4YYlbd8k { get { return TimerPLCToPC; } }
        private IDockContent p18YO65v9O { get { return FindEditor; } set { FindEditor = value; } }
        private TDownForm etWYWlwpol { get { return DownForm; } set { DownForm = value; } }

        private ToolStripStatusLabel m_SBarInfo { get { return statusLabel1; } }
        private ToolStripStatusLabel m_SBarSerial { get { return statusLabel2; } }
        private ToolStripStatusLabel m_SBarSave { get { return statusLabel3; } }
        private ToolStripStatusLabel m_SBarInsert { get { return statusLabel4; } }
        private ToolStripStatusLabel StatusChineseString { get { return statusLabel4; } }
        private ToolStripStatusLabel m_SBarSteps { get { return statusLabel5; } }
        private ToolStripStatusLabel m_SBarRowCol_1 { get { return statusLabel6; } }
        private ToolStripStatusLabel m_SBarPLCStatus { get { return statusLabel7; } }
        private ToolStripStatusLabel m_SBarP2PInfo { get { return statusLabel8; } }
        private ToolStripStatusLabel r5BY4eGUyE { get { return statusLabel8; } }
        private ToolStripStatusLabel m_SBarCommMode { get { return statusLabel9; } }
        private ToolStripStatusLabel kitYS0b8QW { get { return statusLabel9; } }

        private RibbonTab RibbonTab { get { return ribbonTab1; } }
        private RibbonTab ToolsTab { get { return ribbonTab2; } }
        private RibbonTab ViewTab { get { return ribbonTab3; } }
        private RibbonPanel RibbonTabW2R { get { return ribbonPanel7; } }
        private RibbonPanel PLCTab { get { return ribbonPanel8; } }
        private RibbonButton m_LAD_AddLine { get { return ribbonButton15; } }
        private RibbonButton m_LAD_DelNode { get { return ribbonButton16; } }

        private RibbonPanel RibbonTabDebug = new RibbonPanel(), PLCToolPanel = new RibbonPanel(), RibbonTabView = new RibbonPanel(),
            viewPanel = new RibbonPanel(), remoteAssistancePanel = new RibbonPanel(), monitorPanel = new RibbonPanel(),
            fastWebUsbPanel = new RibbonPanel();
        private RibbonButton switchButton1 = new RibbonButton(), switchButton2 = new RibbonButton(), nbiButton3 = new RibbonButton(),
            viewOptionButton = new RibbonButton(), PLCEditItem = new RibbonButton(), EthercatConfigItem = new RibbonButton(),
            m2PanelButton = new RibbonButton(), m2Button = new RibbonButton(), lnUsbHid = new RibbonButton(), lntcp = new RibbonButton();
        private RibbonButton BnqX1dqVrZ = new RibbonButton(), CKqXwVoYmf = new RibbonButton(), CmJX485NqL = new RibbonButton(),
            EM9XShQkeV = new RibbonButton(), EVgYwGunfR = new RibbonButton(), O2yYo2I5If = new RibbonButton(),
            GGcYHwslR1 = new RibbonButton(), HxEXgUvBjN = new RibbonButton(), PCyXd7RgMP = new RibbonButton(),
            RM3XO9oQOV = new RibbonButton(), Tp8Y5Ziat6 = new RibbonButton(), b15XoA8ITm = new RibbonButton(),
            gOrusCsKj9 = new RibbonButton(), h7MXyhhM5r = new RibbonButton(), p4EXUtL4FP = new RibbonButton(),
            uCgXEmcLOW = new RibbonButton(), w0OuBjRIcX = new RibbonButton();
        private RibbonButton m_New = new RibbonButton(), m_Open = new RibbonButton(), m_Save = new RibbonButton(),
            m_SaveAs = new RibbonButton(), m_Download = new RibbonButton(), m_Upload = new RibbonButton(),
            m_Compile = new RibbonButton(), m_Simulator = new RibbonButton(), m_find = new RibbonButton(),
            m_language = new RibbonButton(), m_VersionDesc = new RibbonButton(), m_offLineDebugSimulate = new RibbonButton(),
            m_CrossReferenceList = new RibbonButton(), m_Custom_Configures = new RibbonButton(), m_Groups = new RibbonButton(),
            m_Device = new RibbonButton(), m_Sales = new RibbonButton(), m_ExternalInputOutputWizard = new RibbonButton(),
            m_Statistics = new RibbonButton(), m_TimerControl = new RibbonButton(), m_ATask = new RibbonButton(),
            m_REGMonitor = new RibbonButton(), m_REGRE = new RibbonButton(), m_Other = new RibbonButton(),
            m_POWERLESSSave = new RibbonButton();
        private Timer m_ObservationOperationState = new Timer();
        private int jtLYy4wVAq;
        private int ObservationOperationStateCnt;
    }
}
