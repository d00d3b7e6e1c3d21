using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ELSAREL.LorsaTix;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.Communication;
using ELSAREL.LorsaTix.NewFolder1.CNC;
using ELSAREL.LorsaTix.NewFolder2;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.WinForms;
using Xunit;

namespace LorsaTix.Tests
{
    public class GcodeAxisTests
    {
        /// <summary>
        /// Under the test host Application.StartupPath is the host's folder: the axis screen
        /// definitions are put where Tools.GetProjPath() looks for them.
        /// </summary>
        static GcodeAxisTests()
        {
            foreach (string f in new[] { "轴参数.cfg", "轴组参数.cfg" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f), Path.Combine(Application.StartupPath, f), true);
        }

        const string Program = "G0 X0 Y0\nG1 X10 Y0\nG2 X20 Y10 I0 J10\nG1 X\n";

        /// <summary>
        /// The editor of a G-code block checks its text in the background and lists the bad
        /// line, with its one-based number, in the output pane.
        /// </summary>
        [Fact]
        public void EditorListsTheBadLine()
        {
            Ui.Run(() =>
            {
                Ui.Start();
                GcodeBlock block = new GcodeBlock { GcodeName = "T1", No = 7, SourceCode = Program };
                OutPutForm.FindMsgArr.Clear();
                block.ShowForm();
                Form editor = Ui.Field<Form>(block, "GcodeEditForm");
                try
                {
                    Stopwatch sw = Stopwatch.StartNew();
                    while (OutPutForm.FindMsgArr.Count == 0 && sw.ElapsedMilliseconds < 10000)
                        Application.DoEvents();
                    Assert.Single(OutPutForm.FindMsgArr);
                    Assert.Equal(4, OutPutForm.FindMsgArr[0].RowIndex);
                    Assert.StartsWith("X:", OutPutForm.FindMsgArr[0].Info);
                }
                finally
                {
                    editor.Close();
                }
            });
        }

        /// <summary>
        /// The check's rules: known letters and G codes, a value after each letter, no letter twice,
        /// no N number twice; fold markers, comments and dxfToCnc's lower-case output pass.
        /// </summary>
        [Theory]
        [InlineData("N1g01x1.000y2.000\nN2g02x3.000y2.000i1.000j0.000", 0, -1)]
        [InlineData("G49>\n(cut) G1 X1 ; end\n</G49>\n/title", 0, -1)]
        [InlineData("G1 X1 Y", (int)ErrGCodeEnum.gERR_vauleNULL, 0)]
        [InlineData("G0 X0\nG7 X1", (int)ErrGCodeEnum.gERR_unrecognizedKeyG, 1)]
        [InlineData("G1 X1 X2", (int)ErrGCodeEnum.gERR_KeyRepeat, 0)]
        [InlineData("G1 X1 $", (int)ErrGCodeEnum.gERR_unrecognizedChar, 0)]
        [InlineData("G1 Q5", (int)ErrGCodeEnum.gERR_unrecognizedKey, 0)]
        [InlineData("N5 G0 X0\nN5 G1 X1", (int)ErrGCodeEnum.gERR_N_repeat, 1)]
        public void CheckReportsBadWords(string text, int code, int line)
        {
            string file = Path.Combine(Path.GetTempPath(), "gcode-check.nc");
            File.WriteAllText(file, text);
            byte[] msg = new byte[200];
            int[] err = new int[20];
            CustomFormHelper.CheckGcodeFile(file, msg, err, false);
            File.Delete(file);
            Assert.Equal(code, err[0]);
            if (code != 0)
                Assert.Equal(line, err[10]);
            Assert.Equal(0, err[1]);
        }

        /// <summary>
        /// The path of the preview: the rapid move, the line and the clockwise arc through its
        /// centre's left and top, ending at the arc's end point; the range covers the arc.
        /// </summary>
        [Fact]
        public void PathFollowsLinesAndArcs()
        {
            string file = Path.Combine(Path.GetTempPath(), "gcode-path.nc");
            File.WriteAllText(file, Program);
            NcAnalysis.DrawPoint[] points = new NcAnalysis.DrawPoint[1000];
            int[] errRows = { 3, -1, -1, -1, -1, -1, -1, -1, -1, -1 };
            CustomFormHelper.AnalysisGcodeFile(file, points, errRows);
            File.Delete(file);
            NcAnalysis.DrawPoint[] used = points.TakeWhile(p => p.PointType != 0).ToArray();
            Assert.Equal(1, used[1].PointType);
            Assert.Equal(2, used[2].PointType);
            Assert.Equal(10f, used[2].X);
            Assert.Equal(20f, used.Last().X);
            Assert.Equal(10f, used.Last().Y);
            Assert.Contains(used, p => Math.Abs(p.X) < 0.01 && Math.Abs(p.Y - 10) < 0.01);
            float[] range = new float[6];
            CustomFormHelper.GetGcodeRange(range);
            Assert.Equal(new[] { 0f, 20f, 0f, 20f }, range.Take(4).Select(v => (float)Math.Round(v, 2)).ToArray());
        }

        /// <summary>
        /// Cancel in the preview colour window puts back the colours in use, not all-black.
        /// </summary>
        [Fact]
        public void ColourWindowCancelKeepsPreviewColours()
        {
            Ui.Run(() =>
            {
                Ui.Start();
                FieldInfo grid = typeof(ELSAREL.LorsaTix.OpenGL.Show3DGL).GetField("gridColor", BindingFlags.NonPublic | BindingFlags.Static);
                int before = ((System.Drawing.Color)grid.GetValue(null)).ToArgb();
                GcodeColorForm form = new GcodeColorForm(new ELSAREL.LorsaTix.OpenGL.Show3DGL(true));
                form.Show();
                Ui.Field<Button>(form, "buttonCancel").PerformClick();
                Assert.True(form.IsDisposed || !form.Visible);
                Assert.Equal(before, ((System.Drawing.Color)grid.GetValue(null)).ToArgb());
            });
        }

        /// <summary>
        /// A G-code block of the PLC is saved with the project and comes back when it opens.
        /// </summary>
        [Fact]
        public void BlockSurvivesSaveAndOpen()
        {
            Ui.Run(() =>
            {
                Ui.Start();
                string file = Path.Combine(Path.GetTempPath(), "gcode-roundtrip.SGP");
                PLCProject.ClosePLCProject();
                PLCProject.AddDefaultPLC();
                PLCProject.ActivePLC.GcodeList.GList.Add(new GcodeBlock { GcodeName = "P1", No = 3, SourceCode = Program });
                try
                {
                    PLCProject.Save(file, SaveModeEnum.Editable, false, false);
                    PLCProject.ClosePLCProject();
                    Assert.True(PLCProject.Open(file, false, false));
                    GcodeBlock read = PLCProject.ActivePLC.GcodeList.GList.Single();
                    Assert.Equal("P1", read.GcodeName);
                    Assert.Equal(3, read.No);
                    Assert.Equal(Program.Replace("\n", ""), read.SourceCode.Replace("\r", "").Replace("\n", ""));
                }
                finally
                {
                    PLCProject.ClosePLCProject();
                    PLCProject.AddDefaultPLC();
                    File.Delete(file);
                }
            });
        }

        /// <summary>
        /// An axis added before any axis screen was read gets its parameter block; edited in
        /// AxisConfigForm (opened as its tree node opens it) the value is encoded into the block,
        /// written to the controller with "write page", and a value the controller holds comes
        /// back decoded into the monitor column with "read page".
        /// </summary>
        [Fact]
        public void AxisParameterIsWrittenAndReadBack()
        {
            using (StandIn standIn = new StandIn())
            {
                Ui.Run(() =>
                {
                    Ui.Start();
                    standIn.Connect();
                    PLC plc = PLCProject.ActivePLC;
                    plc.Data.AxisConfigData = new AxisConfigDataClass();
                    AxisConfigClass.AxisDataLen = 0;
                    Assert.True(plc.Data.AxisConfigData.AddAxis(true));
                    // The tree's add-axis item then lists it under EtherCAT > axes.
                    PrjTreeForm.UpdateAxis(plc, null, TreeNodeEnum.AxisConfig);
                    TreeView tv = Ui.Field<TreeView>(PrjTreeForm.GetInstance(false), "TV");
                    Assert.Single(tv.Nodes.Find(MultiLanguage.LangPrjTreeForm.AxisConfig, true).Cast<TreeNode>()
                        .Single(n => ((NodeInfoStruct)n.Tag).NodeType == TreeNodeEnum.AxisConfig && ((NodeInfoStruct)n.Tag).thisPLC == plc).Nodes);
                    AxisConfigForm.tmpAxisNo = 0;
                    plc.OpenOneForm(TreeNodeEnum.AxisConfigNo);
                    AxisConfigForm f = plc.AxisConfigFrm;
                    try
                    {
                        DataGridView grid = Ui.Field<DataGridView[]>(f, "dv")[0];
                        int row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "正限位").Index;
                        Assert.Equal("99999999", grid[2, row].Value);
                        grid.CurrentCell = grid[2, row];
                        grid.BeginEdit(false);
                        grid.EditingControl.Text = "5000.5";
                        grid.EndEdit();
                        short[] block = plc.Data.AxisConfigData.Data[0];
                        Assert.Equal(5000.5, BitConverter.Int64BitsToDouble(ADataStreamConvertClass.GetInt64(block, 33)));

                        Ui.ClickPastMessage(Ui.Field<ToolStripItem>(f, "writeTabItem").PerformClick);
                        short[] regs;
                        Assert.Equal(ErrCodeEnum.OK, plc.Comms.ReadPLCReg(33, 4, out regs));
                        Assert.Equal(block.Skip(33).Take(4), regs);

                        plc.Comms.WritePLCReg(33, 4, new short[4]);
                        Ui.ClickPastMessage(Ui.Field<ToolStripItem>(f, "readTabItem").PerformClick);
                        Assert.Equal("0", grid[3, row].Value);
                        Assert.Equal("5000.5", grid[2, row].Value);

                        // A count past the 8000-register ceiling is put back, in the list too.
                        Ui.Field<NumericUpDown>(f, "numericUpDownAddr").Value = 7500;
                        Ui.Field<NumericUpDown>(f, "NumericUpDown_").Value = 2;
                        Assert.Equal(1, plc.Data.AxisConfigData.AxisNum);
                        Assert.Single(Ui.Field<ListBox>(Ui.Field<AxisListPanel>(f, "axisList"), "listAxis").Items);
                    }
                    finally
                    {
                        f.Close();
                    }
                });
            }
        }

        /// <summary>
        /// The default parameters of a new axis and axis group land where the shipped screen
        /// definitions place them, and are shown decoded by their types.
        /// </summary>
        [Theory]
        [InlineData(true, "脉冲当量分子", "10000")]
        [InlineData(true, "负限位", "-99999999")]
        [InlineData(false, "运动组轴5", "-1")]
        [InlineData(false, "参数20", "0.5")]
        public void NewAxisDefaultsAreDecoded(bool isAxis, string name, string expected)
        {
            AxisConfigClass cfg;
            AxisConfigClass.Read(out cfg, isAxis);
            AxisConfigDataClass data = new AxisConfigDataClass();
            Assert.True(data.AddAxis(isAxis));
            ConfigItemStruct item = cfg.ConfigItemList.First(i => i.ParameterList.Any(p => p.Name == name));
            Assert.Equal(expected, item.GetParameter(Array.FindIndex(item.ParameterList, p => p.Name == name), data.Data[0]));
        }

        /// <summary>
        /// Motion card: OK of CNCAxisConfForm packs the records back and hands them to the
        /// card; the option rows show the bits of the general record, so OK keeps them.
        /// </summary>
        [Fact]
        public void MotionCardConfigKeepsItsValues()
        {
            Ui.Run(() =>
            {
                Ui.Start();
                PLC plc = PLCProject.ActivePLC;
                plc.Data.InitAxisConfData();
                plc.Data.AxisConfData[0] = 0x12;
                BitConverter.GetBytes(1.5).CopyTo(plc.Data.AxisConfData, 248 + 8);
                CNCAxisConfForm f = new CNCAxisConfForm(plc);
                f.Show();
                Ui.Field<Button>(f, "btn_OK").PerformClick();
                Assert.Equal(0x12, plc.Data.AxisConfData[0]);
                Assert.Equal(1.5, BitConverter.ToDouble(plc.Data.AxisConfData, 248 + 8));
            });
        }
    }
}
