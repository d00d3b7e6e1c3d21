using System.Collections.Generic;
using System.IO;
using System.Linq;
using ELSAREL.LorsaTix;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.NewFolder1.ICSharpCode;
using ELSAREL.LorsaTix.PLCforms.FuncB;
using ELSAREL.LorsaTix.Storage;
using ELSAREL.LorsaTix.WinForms;
using ICSharpCode.TextEditor;
using ICSharpCode.TextEditor.Document;
using Xunit;

namespace LorsaTix.Tests
{
    public class FuncBlockTests
    {
        /// <summary>
        /// M21: a C block of the PLC is written into the project file with its source, so opening the
        /// file brings the text back.
        /// </summary>
        [Fact]
        public void SavedProjectKeepsTheBlockSource()
        {
            Ui.Run(() =>
            {
                Ui.Start();
                FuncBlock fb = new FuncBlock(false);
                fb.Info.FunName = "ADD1";
                fb.SourceCode = "void ADD1()\n{\n    int a = 1;\n}\n";
                PLCProject.ActivePLC.FuncBlocks.FuncBlocks.Add(fb);
                ELSAREL.LorsaTix.Funcs.FuncBlockHelper.UpdateFuncInfo(PLCProject.ActivePLC);
                string path = Path.Combine(Path.GetTempPath(), "funcblock-test.sgp");
                try
                {
                    PLCProject.Save(path, SaveModeEnum.Editable, false, false);
                    object obj = new PLCProject.PrjFileStruct();
                    Assert.True(FileStore.LoadFromFile(ref obj, path, false));
                    FuncBlock read = ((PLCProject.PrjFileStruct)obj).FuncBlocks.GetFuncBlock("ADD1", ((PLCProject.PrjFileStruct)obj).FuncBlocks.FuncBlocks);
                    Assert.Equal(fb.SourceCode.Replace("\n", ""), read.SourceCode.Replace("\r", "").Replace("\n", ""));
                }
                finally
                {
                    PLCProject.ActivePLC.FuncBlocks.FuncBlocks.Remove(fb);
                    PLCProject.FuncBlocks.FuncBlocks.Remove(fb);
                    File.Delete(path);
                }
            });
        }

        [Theory]
        [InlineData("ADD1", true)]
        [InlineData("_F2", true)]
        [InlineData("1ADD", false)]
        [InlineData("ADD-1", false)]
        [InlineData("", false)]
        public void BlockNameMustBeCIdentifier(string name, bool ok)
        {
            Assert.Equal(ok, FuncMessStruct.CheckFuncBlockName(name));
        }

        [Fact]
        public void NameConflictIgnoresCaseAndTheBlockItself()
        {
            FuncBlockLst lst = new FuncBlockLst();
            FuncBlock a = new FuncBlock(false);
            a.Info.FunName = "ADD1";
            lst.FuncBlocks.Add(a);
            FuncBlock b = new FuncBlock(false);
            b.Info.FunName = "add1";
            string err;
            Assert.True(lst.IsFuncBlockConflict(b, lst.FuncBlocks, out err));
            Assert.False(lst.IsFuncBlockConflict(a, lst.FuncBlocks, out err));
        }

        /// <summary>
        /// The editor's folding: a "&gt;" ... "&lt;" body may hold a G49 region; closing the region
        /// must not also close the body around it.
        /// </summary>
        [Fact]
        public void FoldingPairsNestedRegions()
        {
            Ui.Run(() =>
            {
                TextEditorControl ed = new TextEditorControl();
                ed.Text = ">\n//Body\nG49>\nG1 X1\n</G49>\nG1 X2\n<\n";
                List<FoldMarker> m = new MingFolding().GenerateFoldMarkers(ed.Document, null, null);
                Assert.Equal(2, m.Count);
                Assert.Contains(m, f => f.StartLine == 2 && f.EndLine == 4 && f.FoldType == FoldType.Region);
                Assert.Contains(m, f => f.StartLine == 0 && f.EndLine == 6 && f.FoldText == "Body");
            });
        }

        /// <summary>
        /// M21: an export file (a zip of block files) comes back in through the import from disk.
        /// </summary>
        [Fact]
        public void ExportedBlockImportsFromDisk()
        {
            Ui.Run(() =>
            {
                Ui.Start();
                string dir = Path.Combine(Path.GetTempPath(), "funcblock-export");
                string zip = dir + ".zip";
                Directory.CreateDirectory(dir);
                try
                {
                    FuncBlock fb = new FuncBlock(false);
                    fb.Info.FunName = "SUB9";
                    fb.SourceCode = "void SUB9()\n{\n}\n";
                    Assert.Equal(ELSAREL.LorsaTix.Common.ErrCodeEnum.OK, new SaveCFunFile().WriteToFile(fb, Path.Combine(dir, "SUB9.xml"), false));
                    Assert.True(ELSAREL.LorsaTix.Common.AxFile.Save2Zip(dir, zip));
                    FuncBlockLst lst = new FuncBlockLst();
                    Assert.True(lst.ImportFuncBlockFromDisk(new[] { zip }));
                    Assert.Equal("void SUB9()\n{\n}\n".Replace("\n", ""), lst.FuncBlocks.Single().SourceCode.Replace("\r", "").Replace("\n", ""));
                }
                finally
                {
                    Directory.Delete(dir, true);
                    File.Delete(zip);
                }
            });
        }
    }
}
