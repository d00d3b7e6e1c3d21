using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ELSAREL.LorsaTix;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.Communication;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.WinForms;
using Xunit;

namespace LorsaTix.Tests
{
    /// <summary>
    /// Monitoring, download/upload and the data chart against the controller stand-in.
    /// </summary>
    public class MonitorTests
    {
        private static PLC Connect(StandIn s)
        {
            Ui.Start();
            s.Connect();
            return PLCProject.ActivePLC;
        }

        /// <summary>Connects with a new project of its own, whose monitor thread has not run yet.</summary>
        private static PLC ConnectNewProject(StandIn s)
        {
            Connect(s);
            PLCProject.ClosePLCProject();
            PLCProject.AddDefaultPLC();
            return PLCProject.ActivePLC;
        }

        private static MonitorCommStruct Moni(string reg)
        {
            MonitorCommStruct m;
            Assert.True(RegMonitor.ConvertRegStr2RegMoniInfo(reg, out m));
            return m;
        }

        /// <summary>
        /// Gathered items of one register type that lie close together are read in one
        /// request (D10, D11..D12, D13 as one read, D20 apart, bits apart), and each value lands in
        /// its slot of the cache, a chart channel too.
        /// </summary>
        [Fact]
        public void GatheredRangesMergeIntoFewReads()
        {
            using (StandIn s = new StandIn())
                Ui.Run(() =>
                {
                    PLC plc = Connect(s);
                    plc.Comms.WritePLCReg(10, 4, new short[] { 1, 2, 3, 4 });
                    plc.Comms.WritePLCReg(20, (short)20);
                    plc.Comms.WritePLCCoil(RegInfo.InterRegInfo[0].StartAddr + 1, true);
                    DataDrawing.DataDraw chart = new DataDrawing.DataDraw(plc);
                    chart.SetChannels("D20");
                    plc.DataDrawFrm = chart;
                    plc.thisRegMoni.GatherDataDrawMoni();
                    MonitorCommStruct d11 = Moni("D11");
                    d11.Count = 2;
                    plc.thisRegMoni.RegMoniComm.AddRange(new[] { Moni("D13"), Moni("D10"), d11, Moni("X1") });
                    int before = Modbus.commCount;
                    Assert.Equal(ErrCodeEnum.OK, plc.thisRegMoni.Communication());
                    Assert.Equal(3, Modbus.commCount - before);
                    Assert.Empty(plc.thisRegMoni.RegMoniComm);
                    Assert.Equal(new short[] { 1, 2, 3, 4 }, new List<short>(plc.thisRegMoni.D).GetRange(10, 4).ToArray());
                    Assert.Equal(1, plc.thisRegMoni.GetValFromPLCMem(Moni("X1")));
                    chart.Sample();
                    Assert.Equal(20, chart.Samples[0][0]);
                    chart.Dispose();
                });
        }

        /// <summary>
        /// The data chart opened from the ribbon and set monitoring reads its channel (D30)
        /// from the controller: the values there become the curve's points as they change.
        /// </summary>
        [Fact]
        public void DataChartCurveFollowsRegister()
        {
            using (StandIn s = new StandIn())
                Ui.Run(() =>
                {
                    PLC plc = ConnectNewProject(s);
                    Action<Func<bool>> until = done => { for (int i = 0; i < 300 && !done(); i++) { Application.DoEvents(); Thread.Sleep(10); } };
                    plc.Comms.WritePLCReg(30, (short)-123);
                    Ui.Field<RibbonItem>(MainForm.GetInstance(), "ribbonButton66").OnClick(EventArgs.Empty);
                    DataDrawing.DataDraw chart = plc.DataDrawFrm;
                    Ui.Field<ToolStripTextBox>(chart, "channelText").Text = "D30";
                    Ui.Field<ToolStripButton>(chart, "monitorBtn").PerformClick();
                    until(() => chart.Samples[0].Contains(-123));
                    plc.Comms.WritePLCReg(30, (short)456);
                    until(() => chart.Samples[0].Contains(456));
                    chart.Close();
                    Thread moni = Ui.Field<MyThread>(plc.thisRegMoni, "MoniThread").Thd;
                    until(() => !moni.IsAlive);
                    Assert.Contains(-123, chart.Samples[0]);
                    Assert.Equal(456, chart.Samples[0][chart.Samples[0].Count - 1]);
                    PLCProject.ClosePLCProject();
                    PLCProject.AddDefaultPLC();
                });
        }

        /// <summary>
        /// Orb > New while the ladder and the free monitor are monitored ends that monitoring
        /// (the monitor thread, the ribbon button's mark) and opens the new project.
        /// </summary>
        [Fact]
        public void NewProjectEndsLadderMonitoring()
        {
            using (StandIn s = new StandIn())
                Ui.Run(() =>
                {
                    PLC plc = ConnectNewProject(s);
                    MainForm form = MainForm.GetInstance();
                    RibbonButton ladMoni = Ui.Field<RibbonButton>(form, "ribbonButton63");
                    ladMoni.OnClick(EventArgs.Empty);
                    Assert.True(plc.LadFrm_Lad.IsMonitor);
                    plc.OpenOneForm(TreeNodeEnum.FreeMoni);
                    FreeMonitorForm free = plc.FreeMoniFrm;
                    free.IsMonitor = true;
                    Ui.Field<RibbonButton>(form, "ribbonButton66").OnClick(EventArgs.Empty);
                    Form chart = plc.DataDrawFrm;
                    Thread moni = Ui.Field<MyThread>(plc.thisRegMoni, "MoniThread").Thd;
                    Thread.Sleep(100);
                    Ui.Field<RibbonButton>(form, "ribbonButton32").OnClick(EventArgs.Empty);
                    Assert.True(moni.Join(2000));
                    Assert.False(free.IsMonitor);
                    Assert.True(chart.IsDisposed);
                    Assert.False(ladMoni.Checked);
                    Assert.NotSame(plc, PLCProject.ActivePLC);
                });
        }

        /// <summary>
        /// The program blocks and the configuration go to the controller and come back into
        /// the project; a project without editable source has no source to upload; the run-state
        /// poll runs on after the transfers.
        /// </summary>
        [Fact]
        public void DownloadUploadRoundTrip()
        {
            using (StandIn s = new StandIn())
                Ui.Run(() =>
                {
                    PLC plc = Connect(s);
                    SaveModeEnum mode = plc.Info.SaveMode;
                    plc.Info.SaveMode = SaveModeEnum.NotEditable;
                    byte[] code = new byte[301];
                    for (int i = 0; i < code.Length; i++) code[i] = (byte)(i * 7);
                    plc.Data.ExeCodeFile = code;
                    plc.Data.TCPConfig[2] = 1502;
                    // Both run-state polls go on through a transfer that outlasts their period.
                    Assert.True(MainForm.GetInstance().IsActivePLCOnline(""));
                    System.Windows.Forms.Timer stateTimer = Ui.Field<System.Windows.Forms.Timer>(MainForm.GetInstance(), "m_ObservationOperationState");
                    MainForm.GetInstance().SetGetPLCStatusTimerEnable(true);
                    Assert.Equal(ErrCodeEnum.OK, ProgressForm.Transfer(plc, DownUploadModeEnum.DownloadCode_Data, i =>
                    {
                        Thread.Sleep(100);
                        typeof(MainForm).GetMethod("LookOverPLC", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(MainForm.GetInstance(), null);
                    }));
                    Assert.True(stateTimer.Enabled);
                    plc.Data.ExeCodeFile = null;
                    plc.Data.TCPConfig[2] = 0;
                    Assert.Equal(ErrCodeEnum.OK, ProgressForm.Transfer(plc, DownUploadModeEnum.UploadData, null));
                    Assert.Equal(1502, plc.Data.TCPConfig[2]);
                    Assert.Equal(ErrCodeEnum.OpenLadNodes, ProgressForm.Transfer(plc, DownUploadModeEnum.UploadCode, null));
                    Assert.Equal(code, plc.Data.ExeCodeFile);
                    Assert.False(ProgressForm.IsDonwload_Upload);
                    Assert.True(Ui.Field<MyThread>(MainForm.GetInstance(), "TimerPLCToPC").Thd.IsAlive);
                    plc.Info.SaveMode = mode;
                });
        }

        /// <summary>
        /// A value typed into a free-monitor row (D102, 32-bit, hex) is written to the controller.
        /// </summary>
        [Fact]
        public void FreeMonitorRowWritesValue()
        {
            using (StandIn s = new StandIn())
                Ui.Run(() =>
                {
                    PLC plc = Connect(s);
                    plc.OpenOneForm(TreeNodeEnum.FreeMoni);
                    FreeMonitorForm f = plc.FreeMoniFrm;
                    RegMoniStruct row = new RegMoniStruct();
                    row.RegStr = "D102";
                    row.RegMoniInfo = Moni("D102");
                    row.RegMoniInfo.Count = 2;
                    row.RegShow = ShowStyleEnum.Hex;
                    f.FreeMoniList.Clear();
                    f.FreeMoniList.Add(row);
                    f.DG.RowCount = 2;
                    f.IsMonitor = true;
                    f.DG[1, 0].Value = "0";
                    f.DG.CurrentCell = f.DG[1, 0];
                    Assert.True(f.DG.BeginEdit(false));
                    f.DG.EditingControl.Text = "1A2B3C";
                    f.DG.EndEdit();
                    f.IsMonitor = false;
                    f.FreeMoniList.Clear();
                    // The monitor thread ends its last cycle before the stand-in goes away, or its
                    // failed read stops the run at an error message.
                    Thread moni = Ui.Field<MyThread>(plc.thisRegMoni, "MoniThread").Thd;
                    for (int i = 0; i < 200 && moni.IsAlive; i++) { Application.DoEvents(); Thread.Sleep(10); }
                    short[] d;
                    Assert.Equal(ErrCodeEnum.OK, plc.Comms.ReadPLCReg(102, 2, out d));
                    Assert.Equal(0x1A2B3C, (ushort)d[0] | (d[1] << 16));
                });
        }
    }
}
