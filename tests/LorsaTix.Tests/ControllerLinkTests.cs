/*
 * Drives the controller link end to end against a StandIn that each test starts and disposes.
 * Connect builds a new default project on the UI thread through Ui.Run, then sets the link to
 * station 1 and has the StandIn connect, so every test starts from the same kind of PLC object and
 * link. Tests then use plc.Comms for raw register and coil traffic, PLCProject and MainForm for
 * the poll thread, and the real forms (TCPForm, ClockInfoForm, PLCConfigForm) reached by field
 * name through Ui.Field. Each test then checks what the StandIn holds.
 */
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELSAREL.LorsaTix;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.Communication;
using ELSAREL.LorsaTix.Communication.TCP;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.Properties;
using ELSAREL.LorsaTix.WinForms;
using Xunit;

namespace LorsaTix.Tests
{
    /// <summary>
    /// The link to the controller (Modbus frames through PLCComms over TCPForm's
    /// socket) against the stand-in started per test.
    /// </summary>
    public class ControllerLinkTests
    {
        /// <summary>
        /// Closing the project before adding the default PLC gives each test a new active PLC; the
        /// project steps run inside Ui.Run after Ui.Start, and the link settings that follow are
        /// made back on the test thread.
        /// </summary>
        private static PLC Connect(StandIn standIn)
        {
            PLC plc = null;
            Ui.Run(() =>
            {
                Ui.Start();
                PLCProject.ClosePLCProject();
                PLCProject.AddDefaultPLC();
                plc = PLCProject.ActivePLC;
            });
            // Mode and station are set before standIn.Connect is called; every frame a test sends
            // is addressed to station 1.
            Modbus.CommMode = CommModeEnum.Com;
            plc.CommMode.StationNum = 1;
            standIn.Connect();
            return plc;
        }

        /// <summary>Connecting reads the controller's version block.</summary>
        [Fact]
        public void CheckPLCReadsVersion()
        {
            using (StandIn standIn = new StandIn())
            {
                PLC plc = Connect(standIn);
                // CheckPLC must return OK before the version fields are checked; they are then
                // expected to hold what the StandIn answered, firmware text STANDIN-FW and system
                // firmware number 105.
                Assert.Equal(ErrCodeEnum.OK, plc.Comms.CheckPLC(false, false));
                Assert.Equal("STANDIN-FW", plc.VerInfo.FWInfo.CurFWVerMes);
                Assert.Equal(105, plc.VerInfo.FWInfo.CurSysFWVerNo);
            }
        }

        /// <summary>Network settings opened on a live link show its target, and OK keeps the
        /// link and the saved address.</summary>
        [Fact]
        public void NetworkSettingsOnALiveLinkKeepIt()
        {
            using (StandIn standIn = new StandIn())
            {
                Connect(standIn);
                // The saved address and port are set to the StandIn's before the form opens, so
                // the form shows this target and OK finds a live link to keep.
                Settings.Default.IP = "127.0.0.1";
                Settings.Default.Port = (ushort)standIn.Port;
                Ui.Run(() =>
                {
                    TCPForm f = TCPForm.GetInstance();
                    f.Show();
                    Application.DoEvents();
                    Assert.Equal("127.0.0.1", Ui.Field<TextBox>(f, "TextBoxIP").Text);
                    Ui.Field<Button>(f, "ButtonOK").PerformClick();
                    f.Close();
                });
                Assert.Equal("127.0.0.1", Settings.Default.IP);
                // IsOpening still true after OK and Close shows the form left the open socket
                // alone.
                Assert.True(TCPForm.ClientSocket.IsOpening());
            }
        }

        /// <summary>Registers and coils written over more than one frame read back the same.</summary>
        [Fact]
        public void RegistersAndCoilsRoundTrip()
        {
            using (StandIn standIn = new StandIn())
            {
                PLC plc = Connect(standIn);
                short[] regs = new short[300];
                // Values run from -500 (i = 0) to 1593 (i = 299), so negative words are checked
                // too; 300 registers exceed the 125 a single Modbus read may carry, so the write
                // and the read each take several frames.
                for (int i = 0; i < regs.Length; i++) regs[i] = (short)(i * 7 - 500);
                Assert.Equal(ErrCodeEnum.OK, plc.Comms.WritePLCReg(1000, regs.Length, regs));
                short[] back;
                Assert.Equal(ErrCodeEnum.OK, plc.Comms.ReadPLCReg(1000, regs.Length, out back));
                Assert.Equal(regs, back);

                // 2500 coils exceed the 2000 one Modbus read and the 1968 one write may carry, so
                // the coil transfer is split as well; every third bit from bit 0 is set.
                BitArray coils = new BitArray(2500);
                for (int i = 0; i < coils.Length; i += 3) coils[i] = true;
                Assert.Equal(ErrCodeEnum.OK, plc.Comms.WritePLCCoil(100, coils.Length, coils));
                // Coil 101 is bit 1 of the block (false) and is then set on its own, so reading 99
                // to 102 gives 99 never written (false), 100 bit 0 (true), 101 set singly (true),
                // 102 bit 2 (false).
                Assert.Equal(ErrCodeEnum.OK, plc.Comms.WritePLCCoil(101, true));
                BitArray bits;
                Assert.Equal(ErrCodeEnum.OK, plc.Comms.ReadPLCCoil(99, 4, out bits));
                Assert.Equal(new[] { false, true, true, false }, new[] { bits[0], bits[1], bits[2], bits[3] });
            }
        }

        /// <summary>Run / stop change the controller's state as CheckIsOnLine reads it;
        /// initialize clears user registers.</summary>
        [Fact]
        public void RunStopInitialize()
        {
            using (StandIn standIn = new StandIn())
            {
                PLC plc = Connect(standIn);
                bool run;
                // Run and stop report through the state codes PLCRun and PLCStop rather than OK;
                // CheckIsOnLine then gives the state back through its out parameter.
                Assert.Equal(ErrCodeEnum.PLCRun, plc.Comms.RunPLC());
                Assert.Equal(ErrCodeEnum.OK, plc.CheckIsOnLine(out run));
                Assert.True(run);
                Assert.Equal(ErrCodeEnum.PLCStop, plc.Comms.StopPLC());
                plc.CheckIsOnLine(out run);
                Assert.False(run);
                // Register 200 holds 42 before InitializePLC, so reading 0 afterwards shows the
                // initialize reached user registers.
                plc.Comms.WritePLCReg(200, (short)42);
                Assert.Equal(ErrCodeEnum.OK, plc.Comms.InitializePLC());
                short v;
                plc.Comms.ReadPLCReg(200, out v);
                Assert.Equal(0, v);
            }
        }

        /// <summary>After the poll of the link was paused (a dialog, a transfer) and its thread
        /// ended, the next run/stop starts the poll again.</summary>
        [Fact]
        public void RunStopAfterThePollWasPaused()
        {
            using (StandIn standIn = new StandIn())
            {
                Connect(standIn);
                Ui.Run(() =>
                {
                    MainForm form = MainForm.GetInstance();
                    // The link has to be online before the pause, or the online check after the
                    // resume would prove nothing.
                    Assert.True(form.IsActivePLCOnline(""));
                    // PauseMoni lets the poll thread end, and the loop below waits until it has;
                    // so ResumeMoni has to start a new thread, since the old one is no longer
                    // alive.
                    PLCProject.PauseMoni();
                    MyThread poll = Ui.Field<MyThread>(form, "TimerPLCToPC");
                    while (poll.Thd.IsAlive) System.Threading.Thread.Sleep(50);
                    PLCProject.ResumeMoni();
                    Assert.True(form.IsActivePLCOnline(""));
                    Assert.True(poll.Thd.IsAlive);
                });
            }
        }

        /// <summary>The hold-memory page of a project saved and opened again (the page data is
        /// not kept in the file) reads from the controller.</summary>
        [Fact]
        public void HoldMemPageOfOpenedProjectReads()
        {
            using (StandIn standIn = new StandIn())
            {
                Connect(standIn);
                // The project file goes to the temp folder and is deleted at the end.
                string file = Path.Combine(Path.GetTempPath(), "i16-holdmem.SGP");
                PLC plc = null;
                Ui.Run(() =>
                {
                    // Save, close and open replace the active PLC, so plc is taken again
                    // afterwards, still inside Ui.Run.
                    PLCProject.Save(file, SaveModeEnum.Editable, false, false);
                    PLCProject.ClosePLCProject();
                    Assert.True(PLCProject.Open(file, false, false));
                    plc = PLCProject.ActivePLC;
                });
                // The opened project's PLC has its own comm settings, so station 1 is set again
                // before any frame is sent.
                plc.CommMode.StationNum = 1;
                plc.Comms.WritePLCReg(26826, (short)300);
                // Register 26826 holds 300; InitDataFromPLC for the hold-memory page must put it
                // in HoldMem[0], showing the page reads the controller even though the opened file
                // kept no page data.
                plc.Data.InitDataFromPLC(plc, ConfigPageEnum.HoldMem);
                Assert.Equal(300, plc.Data.HoldMem[0]);
                File.Delete(file);
            }
        }

        /// <summary>Clearing the retentive C16 area (index past the five basic words) zeroes the
        /// counter registers from its start on.</summary>
        [Fact]
        public void ClearHoldMemOfCounterSubArea()
        {
            using (StandIn standIn = new StandIn())
            {
                PLC plc = Connect(standIn);
                short[] det = new short[12];
                // The 12-word table written at 26947 gives C16 the value 100 at its offset from
                // T100N; register 0x3800 + 150 is set to 9 so the clear can be seen to zero it.
                det[HoldMemEnum.C16 - HoldMemEnum.T100N] = 100;
                plc.Comms.WritePLCReg(26947, 12, det);
                plc.Comms.WritePLCReg(0x3800 + 150, (short)9);
                // Starting from Common rather than OK makes the assertion fail if the lambda never
                // assigns err.
                ErrCodeEnum err = ErrCodeEnum.Common;
                Ui.Run(() => err = plc.ClearHoldMem(HoldMemEnum.C16));
                Assert.Equal(ErrCodeEnum.OK, err);
                short v;
                plc.Comms.ReadPLCReg(0x3800 + 150, out v);
                Assert.Equal(0, v);
            }
        }

        /// <summary>The clock page (PLC info > clock) shows the clock the controller was set to,
        /// with the weekday's name.</summary>
        [Fact]
        public void ClockPageShowsControllerClock()
        {
            using (StandIn standIn = new StandIn())
            {
                PLC plc = Connect(standIn);
                // Seven registers from 0x400D; by the asserted text they are read as seconds 7,
                // minutes 6, hours 5, day 4, month 3, year 2021 and weekday 4.
                plc.Comms.WritePLCReg(0x400D, 7, new short[] { 7, 6, 5, 4, 3, 2021, 4 });
                string shown = null;
                Ui.Run(() =>
                {
                    // Tick fires every 100 ms while OpenOneForm has the clock page open; it waits
                    // until label1 is no longer blank, copies the text and closes the form.
                    Timer t = new Timer { Interval = 100 };
                    t.Tick += (s, e) =>
                    {
                        ClockInfoForm f = Application.OpenForms.OfType<ClockInfoForm>().FirstOrDefault();
                        if (f == null || Ui.Field<Label>(f, "label1").Text.Trim() == "") return;
                        t.Stop();
                        shown = Ui.Field<Label>(f, "label1").Text;
                        f.Close();
                    };
                    t.Start();
                    plc.OpenOneForm(TreeNodeEnum.ClockInfo);
                    t.Dispose();
                });
                // Only the text up to the minutes is compared at the start.
                Assert.StartsWith("2021年3月4日5:6:", shown);
                // Weekday 4 by the language of the screen texts.
                Assert.EndsWith(MultiLanguage.Nation == "zh-CN" ? "星期四" : "Thursday", shown);
            }
        }

        /// <summary>A hold-memory cell left in edit with a non-number: Write refuses the page and
        /// writes nothing, Read refills it with the controller's values.</summary>
        [Fact]
        public void ConfigPageCellInEditIsCheckedAndRefilled()
        {
            using (StandIn standIn = new StandIn())
            {
                PLC plc = Connect(standIn);
                Ui.Run(() =>
                {
                    // The page is shown before 321 is written, so the 321 the cell later holds has
                    // to come from the Read button's own read.
                    PLCConfigForm form = PLCConfigForm.GetInstance(plc, ConfigPageEnum.HoldMem);
                    form.Show();
                    plc.Comms.WritePLCReg(26826, (short)321);
                    DataGridView dgv = Ui.Field<DataGridView>(form, "dgv");
                    // Column 2 of row 0 is the cell for register 26826, as the refill check below
                    // shows; the text abc stays in the editor and is not committed.
                    dgv.CurrentCell = dgv[2, 0];
                    Assert.True(dgv.BeginEdit(false));
                    dgv.EditingControl.Text = "abc";
                    // ClickPastMessage presses Write and gets past the message it raises; register
                    // 26826 still holding 321 shows nothing was written.
                    Ui.ClickPastMessage(Ui.Field<Button>(form, "btnWrite").PerformClick);
                    short v;
                    plc.Comms.ReadPLCReg(26826, out v);
                    Assert.Equal(321, v);
                    // Read must replace the cell still in edit with the controller's 321.
                    Ui.Field<Button>(form, "btnRead").PerformClick();
                    Assert.Equal("321", System.Convert.ToString(dgv[2, 0].Value));
                    form.Close();
                });
            }
        }

        /// <summary>The IO page reads the output map after the input map
        /// (InitDataFromPLC), not over it.</summary>
        [Fact]
        public void ConfigIOPageReadsItsRegisters()
        {
            using (StandIn standIn = new StandIn())
            {
                PLC plc = Connect(standIn);
                // IOFilterTime comes from 26624 and the input map starts at 26634; with 64 input
                // words (26634 to 26697) the output map starts just after, at 26698.
                plc.Comms.WritePLCReg(26624, (short)5);
                plc.Comms.WritePLCReg(26634, (short)11);
                plc.Comms.WritePLCReg(26698, (short)22);
                // The fields are reset first, so every value asserted below can only come from the
                // read.
                plc.Data.IOFilterTime = 0;
                plc.Data.IO_I_Map = new short[64];
                plc.Data.IO_O_Map = new short[64];
                plc.Data.IO_I_Prop = new short[64];
                plc.Data.InitDataFromPLC(plc, ConfigPageEnum.IO);
                Assert.Equal(5, plc.Data.IOFilterTime);
                Assert.Equal(11, plc.Data.IO_I_Map[0]);
                Assert.Equal(22, plc.Data.IO_O_Map[0]);
            }
        }
    }
}
