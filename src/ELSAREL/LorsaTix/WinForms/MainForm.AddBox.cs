/*
 * Gives the main form's code a second set of names for its ribbon, status bar, dialog and timer
 * controls, and adds a handler that opens box-instruction input on the ladder grid. Most members
 * are read-only properties that return a numbered control field, so code that uses a descriptive
 * name reads and changes that same control, and several names share one control. Members with no
 * numbered field behind them are created here as standalone ribbon controls and a timer. The click
 * handler acts only when a PLC is active and its ladder grid has a current cell.
 */
using System;
using System.Windows.Forms;
using ELSAREL.LorsaTix.PLCforms;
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
        /// <summary>
        /// Each alias is a getter, not a stored copy: it returns the field's value on every access,
        /// so if the field is later assigned another control, the alias follows it.
        /// </summary>
        private Ribbon HHMenuIconRibbon { get { return ribbon1; } }
        private Label toolTipLabel { get { return label1; } }
        private Timer timerFindFile { get { return timer1; } }
        /// <summary>
        /// This property and m_ProcessBar both return progressBar1, so setting Value or Maximum
        /// through either name changes the one bar on screen.
        /// </summary>
        private ToolStripProgressBar toolStripProgressBar1 { get { return progressBar1; } }
        private ToolStripProgressBar m_ProcessBar { get { return progressBar1; } }
        private OpenFileDialog openFileDialog { get { return openFileDialog1; } }
        private SaveFileDialog saveFileDialog { get { return saveFileDialog1; } }

        /// <summary>
        /// The m_SBar names map in order onto statusLabel1 through statusLabel9, except that
        /// statusLabel4 is reached by two names.
        /// </summary>
        private ToolStripStatusLabel m_SBarInfo { get { return statusLabel1; } }
        private ToolStripStatusLabel m_SBarSerial { get { return statusLabel2; } }
        private ToolStripStatusLabel m_SBarSave { get { return statusLabel3; } }
        private ToolStripStatusLabel m_SBarInsert { get { return statusLabel4; } }
        /// <summary>
        /// This is the same label as m_SBarInsert, so text written through one name replaces text
        /// written through the other.
        /// </summary>
        private ToolStripStatusLabel StatusChineseString { get { return statusLabel4; } }
        private ToolStripStatusLabel m_SBarSteps { get { return statusLabel5; } }
        private ToolStripStatusLabel m_SBarRowCol_1 { get { return statusLabel6; } }
        private ToolStripStatusLabel m_SBarPLCStatus { get { return statusLabel7; } }
        private ToolStripStatusLabel m_SBarP2PInfo { get { return statusLabel8; } }
        private ToolStripStatusLabel m_SBarCommMode { get { return statusLabel9; } }

        private RibbonTab RibbonTab { get { return ribbonTab1; } }
        private RibbonTab ToolsTab { get { return ribbonTab2; } }
        private RibbonTab ViewTab { get { return ribbonTab3; } }
        private RibbonPanel RibbonTabW2R { get { return ribbonPanel7; } }
        private RibbonPanel PLCTab { get { return ribbonPanel8; } }
        private RibbonButton m_LAD_AddLine { get { return ribbonButton15; } }
        private RibbonButton m_LAD_DelNode { get { return ribbonButton16; } }
        private RibbonOrbMenuItem m_RecentFiles { get { return ribbonOrbMenuItem8; } }

        /// <summary>
        /// These panels are built here with default settings instead of being taken from a numbered
        /// field. Field initializers run before the constructor body, so the panels already exist
        /// when the constructor starts.
        /// </summary>
        private RibbonPanel RibbonTabDebug = new RibbonPanel(), PLCToolPanel = new RibbonPanel(), RibbonTabView = new RibbonPanel(),
            viewPanel = new RibbonPanel(), remoteAssistancePanel = new RibbonPanel(), monitorPanel = new RibbonPanel(),
            fastWebUsbPanel = new RibbonPanel();
        /// <summary>
        /// Like the panels above, these buttons are fresh instances, and none of them is one of the
        /// numbered ribbonButton fields.
        /// </summary>
        private RibbonButton switchButton1 = new RibbonButton(), switchButton2 = new RibbonButton(), nbiButton3 = new RibbonButton(),
            viewOptionButton = new RibbonButton(), PLCEditItem = new RibbonButton(), EthercatConfigItem = new RibbonButton(),
            m2PanelButton = new RibbonButton(), m2Button = new RibbonButton(), lnUsbHid = new RibbonButton(), lntcp = new RibbonButton();
        private RibbonButton m_Undo { get { return ribbonButton4; } }
        private RibbonButton m_Redo { get { return ribbonButton5; } }
        private RibbonButton m_ProgramHelp { get { return ribbonButton29; } }
        private RibbonButton m_ShowComment { get { return ribbonButton30; } }
        private RibbonButton m_LadMode { get { return ribbonButton41; } }
        private RibbonButton m_InstMode { get { return ribbonButton42; } }
        private RibbonButton m_ZoomIn { get { return ribbonButton43; } }
        private RibbonButton m_ZoomOut { get { return ribbonButton44; } }
        private RibbonButton m_NetLogin { get { return ribbonButton55; } }
        private RibbonButton m_USBParameter { get { return ribbonButton56; } }
        private RibbonButton m_NetworkParameter { get { return ribbonButton57; } }
        private RibbonButton m_RegLogin { get { return ribbonButton58; } }
        private RibbonButton m_ComMode { get { return ribbonButton59; } }
        private RibbonButton m_MqttMode { get { return ribbonButton60; } }
        private RibbonButton m_RemoteAssistance { get { return ribbonButton61; } }
        private RibbonButton m_LadMoni { get { return ribbonButton63; } }
        private RibbonButton m_RegMoni { get { return ribbonButton64; } }
        private RibbonButton m_Chinese { get { return ribbonButton77; } }
        private RibbonButton m_English { get { return ribbonButton78; } }
        private RibbonButton m_New { get { return ribbonButton32; } }
        private RibbonButton m_Open { get { return ribbonButton33; } }
        private RibbonButton m_Save { get { return ribbonButton35; } }
        /// <summary>
        /// Unlike m_Save beside it, m_SaveAs is its own new button, not an alias.
        /// </summary>
        private RibbonButton m_SaveAs = new RibbonButton();
        private RibbonButton m_Download { get { return ribbonButton51; } }
        private RibbonButton m_Upload { get { return ribbonButton53; } }
        private RibbonButton m_Compile { get { return ribbonButton31; } }
        private RibbonButton m_Simulator = new RibbonButton(), m_find = new RibbonButton(),
            m_language = new RibbonButton(), m_VersionDesc = new RibbonButton(), m_offLineDebugSimulate = new RibbonButton(),
            m_CrossReferenceList = new RibbonButton(), m_Custom_Configures = new RibbonButton(), m_Groups = new RibbonButton(),
            m_Device = new RibbonButton(), m_Sales = new RibbonButton(), m_ExternalInputOutputWizard = new RibbonButton(),
            m_Statistics = new RibbonButton(), m_TimerControl = new RibbonButton(), m_ATask = new RibbonButton(),
            m_REGMonitor = new RibbonButton(), m_REGRE = new RibbonButton(), m_Other = new RibbonButton(),
            m_POWERLESSSave = new RibbonButton();
        /// <summary>
        /// This is a System.Windows.Forms timer. It starts disabled with a 100 ms interval and,
        /// once enabled, raises Tick on the UI thread.
        /// </summary>
        private Timer m_ObservationOperationState = new Timer();
        /// <summary>
        /// Both counters start at zero with the form.
        /// </summary>
        private int sbarSaveTickCount;
        private int ObservationOperationStateCnt;

        /// <summary>
        /// Opens the instruction input on the current ladder cell for a box (function) instruction.
        /// </summary>
        private void m_LAD_AddBOX_Click(object sender, EventArgs e)
        {
            // The checks run left to right, so ActivePLC is tested for null before its ladder
            // form's grid is read. With no current cell there is nowhere to place the instruction,
            // and the click does nothing.
            if (PLCProject.ActivePLC == null || PLCProject.ActivePLC.thisLadFrm.DG.CurrentCell == null) return;
            // The instruction entry itself happens in the ladder form; this handler only forwards
            // the click to it.
            PLCProject.ActivePLC.thisLadFrm.ShowListInst("");
        }
    }
}
