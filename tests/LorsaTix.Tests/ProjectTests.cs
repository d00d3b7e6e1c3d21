using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELSAREL.LorsaTix;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.WinForms;
using Xunit;

namespace LorsaTix.Tests
{
    public class ProjectTests
    {
        /// <summary>
        /// A new project with two PLCs, a ladder line typed in the first, saved through PLCProject
        /// and opened again holds both PLCs and the line.
        /// </summary>
        [Fact]
        public void SaveAndOpenKeepBothPLCs()
        {
            Ui.Run(() =>
            {
                Ui.Start();
                string file = Path.Combine(Path.GetTempPath(), "i4-roundtrip.SGP");
                PLCProject.ClosePLCProject();
                PLCProject.AddDefaultPLC();
                PLCProject.AddPLC();
                TypeRung(PLCProject.MultiPLC[0]);
                Assert.True(PLCProject.IsNeedSave());
                PLCProject.Save(file, SaveModeEnum.Editable, false, false);
                Assert.False(PLCProject.IsNeedSave());
                Assert.Equal(file, PLCProject.PrjSavePath);

                PLCProject.ClosePLCProject();
                Assert.True(PLCProject.Open(file, false, false));
                Assert.Equal(new[] { "PLC1", "PLC2" }, PLCProject.MultiPLC.ConvertAll(p => p.Info.Name));
                Assert.Equal("PLC2", PLCProject.ActivePLC.Info.Name);
                Lad line = PLCProject.MultiPLC[0].LadFrm_Lad;
                Assert.Equal("LD\tX0", line.LadNodes[0, 0].GetStrInstList());
                Assert.Equal("OUT\tY0", line.LadNodes[0, 11].GetStrInstList());
                Assert.False(PLCProject.IsNeedSave());
                Reset();
            });
        }

        /// <summary>
        /// A PLC cannot be renamed to the name of another PLC of the project (in any case), nor
        /// to an empty name or one that is no folder name.
        /// </summary>
        [Theory]
        [InlineData("PLC1", false)]
        [InlineData("plc2", false)]
        [InlineData(" ", false)]
        [InlineData("A/B", false)]
        [InlineData("PLC3", true)]
        public void RenameRefusedForDuplicateName(string name, bool valid)
        {
            Ui.Run(() =>
            {
                Ui.Start();
                PLCProject.ClosePLCProject();
                PLCProject.AddDefaultPLC();
                PLCProject.AddPLC();
                Assert.Equal(valid, PLCProject.CheckNewPLCNameValid(name));
                Reset();
            });
        }

        /// <summary>
        /// The print preview (orb menu) of a typed rung draws one page, and the rung's line
        /// crosses the middle of it (nothing else of that ladder is drawn there).
        /// </summary>
        [Fact]
        public void PrintPreviewPageHoldsTypedRung()
        {
            Ui.Run(() =>
            {
                MainForm main = Ui.Start();
                Reset();
                TypeRung(PLCProject.ActivePLC);
                int pages = 0, drawn = 0;
                Timer t = new Timer { Interval = 100 };
                t.Tick += (s, e) =>
                {
                    PrinterForm f = Application.OpenForms.OfType<PrinterForm>().FirstOrDefault();
                    if (f == null) return;
                    t.Stop();
                    FlowLayoutPanel shown = Ui.Field<FlowLayoutPanel>(f, "pages");
                    pages = shown.Controls.Count;
                    Bitmap page = (Bitmap)((PictureBox)shown.Controls[0]).Image;
                    for (int y = 0; y < page.Height; y++)
                        if (page.GetPixel(page.Width / 2, y).ToArgb() != Color.White.ToArgb()) drawn++;
                    f.Close();
                };
                t.Start();
                Ui.Field<RibbonItem>(main, "ribbonOrbMenuItem6").OnClick(EventArgs.Empty);
                t.Dispose();
                Assert.Equal(1, pages);
                Assert.NotEqual(0, drawn);
                Reset();
            });
        }

        /// <summary>
        /// Orb > Close of a changed project asks to save first; Cancel keeps the project open.
        /// </summary>
        [Fact]
        public void CloseWithAChangeAsks()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                PLCProject.SetNeedSave_Backup(PrjChangeEnum.ProgramEdit, true);
                Ui.ClickPastMessage(() => Ui.Field<RibbonOrbMenuItem>(form, "ribbonOrbMenuItem3").OnClick(EventArgs.Empty));
                Assert.Single(PLCProject.MultiPLC);
                Assert.True(PLCProject.IsNeedSave());
                Reset();
            });
        }

        /// <summary>
        /// A project exported not editable opens again with the items of its save mode off (Save,
        /// Download); a new project has them on again.
        /// </summary>
        [Fact]
        public void LockedProjectOpensWithItemsOff()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                string file = Path.Combine(Path.GetTempPath(), "i18-locked.SGP");
                Reset();
                PLCProject.Save(file, SaveModeEnum.NotEditable, false, false);
                Assert.True(PLCProject.Open(file, false, false));
                File.Delete(file);
                Assert.False(Ui.Field<RibbonButton>(form, "ribbonButton35").Enabled);
                Assert.False(Ui.Field<RibbonButton>(form, "ribbonButton51").Enabled);
                Reset();
                Assert.True(Ui.Field<RibbonButton>(form, "ribbonButton35").Enabled);
            });
        }

        /// <summary>
        /// A not-editable export that fails (its ladder does not compile) leaves the file it was
        /// to replace as it was.
        /// </summary>
        [Fact]
        public void FailedLockedExportKeepsTheEarlierFile()
        {
            Ui.Run(() =>
            {
                Ui.Start();
                string file = Path.Combine(Path.GetTempPath(), "i14-locked.SGP");
                Reset();
                PLCProject.Save(file, SaveModeEnum.NotEditable, false, false);
                byte[] earlier = File.ReadAllBytes(file);
                TypeRung(PLCProject.ActivePLC);
                PLCProject.ActivePLC.thisLadFrm.EditOneInst("MOV K1 D5", 1, 0);
                Ui.ClickPastMessage(() => PLCProject.Save(file, SaveModeEnum.NotEditable, false, false));
                Assert.Equal(earlier, File.ReadAllBytes(file));
                File.Delete(file);
                Reset();
            });
        }

        /// <summary>
        /// Types the rung LD X0 ... OUT Y0 into the first row of the PLC's ladder.
        /// </summary>
        static void TypeRung(PLC plc)
        {
            PlcPaths.InstDllPath = Path.Combine(Path.GetDirectoryName(typeof(ProjectTests).Assembly.Location), "InstDll") + "/";
            InstructionHelp.Init();
            LadForm lad = plc.thisLadFrm;
            lad.CurDGVisible = true;
            lad.EditOneInst("LD X0", 0, 0);
            lad.EditOneInst("OUT Y0", 0, 11);
        }

        /// <summary>
        /// Leaves the project as the start makes it: one new PLC.
        /// </summary>
        static void Reset()
        {
            PLCProject.ClosePLCProject();
            PLCProject.AddDefaultPLC();
        }
    }
}
