/*
 * Tests for PLC function blocks and their tools: saving a block into a project file and reading it
 * back, the add dialog, name rules and name clashes, editor folding, zip export and import, and
 * the CSV import and export of a variable table. The UI tests run their bodies through Ui.Run and
 * answer modal dialogs with a WinForms Timer that polls every 200 ms while the call under test
 * waits. RunWithDialogs packages that pattern for the variable table's file dialogs and message
 * boxes. Tests that add to PLCProject.ActivePLC undo it in finally blocks, because that project is
 * static and shared with every other test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ELSAREL.LorsaTix;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.NewFolder1.ICSharpCode;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.PLCforms.FuncB;
using ELSAREL.LorsaTix.Storage;
using ELSAREL.LorsaTix.WinForms;
using ICSharpCode.TextEditor;
using ICSharpCode.TextEditor.Document;
using TextEditorControl_dome;
using DataTypeEnum = TextEditorControl_dome.DataTypeEnum;
using Timer = System.Windows.Forms.Timer;
using Xunit;

namespace LorsaTix.Tests
{
    public class FuncBlockTests
    {
        /// <summary>
        /// A C block of the PLC is written into the project file with its source, so opening the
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
                // A fixed name in the temp folder, deleted in the finally block, so a rerun
                // overwrites rather than piles up files.
                string path = Path.Combine(Path.GetTempPath(), "funcblock-test.sgp");
                try
                {
                    PLCProject.Save(path, SaveModeEnum.Editable, false, false);
                    // LoadFromFile fills its argument by ref, so the fresh PrjFileStruct is held
                    // as object and cast back before reading the blocks out of it.
                    object obj = new PLCProject.PrjFileStruct();
                    Assert.True(FileStore.LoadFromFile(ref obj, path, false));
                    FuncBlock read = ((PLCProject.PrjFileStruct)obj).FuncBlocks.GetFuncBlock("ADD1", ((PLCProject.PrjFileStruct)obj).FuncBlocks.FuncBlocks);
                    // Both sides drop their line breaks so a difference in line endings does not
                    // fail the test; for example "void ADD1()\n{" and "void ADD1()\r\n{" both
                    // become "void ADD1(){".
                    Assert.Equal(fb.SourceCode.Replace("\n", ""), read.SourceCode.Replace("\r", "").Replace("\n", ""));
                }
                finally
                {
                    // The block is removed from both lists the project exposes so ADD1 does not
                    // stay in the shared static project for later tests.
                    PLCProject.ActivePLC.FuncBlocks.FuncBlocks.Remove(fb);
                    PLCProject.FuncBlocks.FuncBlocks.Remove(fb);
                    File.Delete(path);
                }
            });
        }

        /// <summary>
        /// OK with an empty name shows the error and keeps the add dialog open, so Cancel
        /// ends it and no block is added.
        /// </summary>
        [Fact]
        public void EmptyNameKeepsTheAddDialogOpen()
        {
            Ui.Run(() =>
            {
                Ui.Start();
                PLC plc = PLCProject.ActivePLC;
                int count = plc.FuncBlocks.FuncBlocks.Count;
                bool clicked = false;
                // AddNewFuncBlock shows its dialog and returns only after it closes, so the clicks
                // must come from timer ticks that run while the call waits.
                Timer t = new Timer { Interval = 200 };
                t.Tick += (s, e) =>
                {
                    // Only a visible form counts, so the tick waits until the dialog is actually
                    // on screen.
                    EditFuncBlockInfoForm f = Application.OpenForms.OfType<EditFuncBlockInfoForm>().FirstOrDefault(x => x.Visible);
                    if (f == null) return;
                    // The timer stops while the dialog is handled so no second tick runs in the
                    // message box's own loop.
                    t.Stop();
                    if (clicked)
                        Ui.Field<Button>(f, "buttonCancel").PerformClick();
                    else
                    {
                        // The first tick presses OK with the name still empty; the error message
                        // it raises is closed by ClickPastMessage.
                        clicked = true;
                        Ui.ClickPastMessage(Ui.Field<Button>(f, "buttonOK").PerformClick);
                        // The timer restarts so that the next tick can find the same dialog still
                        // visible, which proves OK did not close it, and press Cancel.
                        t.Start();
                    }
                };
                t.Start();
                // Cancel ends the dialog, so the call reports that no block was added.
                Assert.False(plc.FuncBlocks.AddNewFuncBlock(plc, false));
                t.Dispose();
                // The count from before the dialog is unchanged, so the rejected OK did not add
                // the block either.
                Assert.Equal(count, plc.FuncBlocks.FuncBlocks.Count);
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
            // The accepted names start with a letter or underscore; "1ADD" (digit first), "ADD-1"
            // (hyphen) and the empty name are rejected.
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
            // "add1" differs from "ADD1" only in case and still counts as a clash.
            Assert.True(lst.IsFuncBlockConflict(b, lst.FuncBlocks, out err));
            // The same block, checked against a list that holds it, does not clash with itself.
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
        /// An export file (a zip of block files) comes back in through the import from disk.
        /// </summary>
        [Fact]
        public void ExportedBlockImportsFromDisk()
        {
            Ui.Run(() =>
            {
                Ui.Start();
                string dir = Path.Combine(Path.GetTempPath(), "funcblock-export");
                // The zip sits beside the folder, not inside it, so the archive does not contain
                // itself.
                string zip = dir + ".zip";
                Directory.CreateDirectory(dir);
                try
                {
                    FuncBlock fb = new FuncBlock(false);
                    fb.Info.FunName = "SUB9";
                    fb.SourceCode = "void SUB9()\n{\n}\n";
                    // WriteToFile writes the block as SUB9.xml into the folder that is then
                    // zipped.
                    Assert.Equal(ELSAREL.LorsaTix.Common.ErrCodeEnum.OK, new SaveCFunFile().WriteToFile(fb, Path.Combine(dir, "SUB9.xml"), false));
                    Assert.True(ELSAREL.LorsaTix.Common.AxFile.Save2Zip(dir, zip));
                    FuncBlockLst lst = new FuncBlockLst();
                    // A new, empty list is used, so Single() below also proves that exactly one
                    // block came out of the zip.
                    Assert.True(lst.ImportFuncBlockFromDisk(new[] { zip }));
                    Assert.Equal("void SUB9()\n{\n}\n".Replace("\n", ""), lst.FuncBlocks.Single().SourceCode.Replace("\r", "").Replace("\n", ""));
                }
                finally
                {
                    // The folder is deleted recursively because it still holds SUB9.xml.
                    Directory.Delete(dir, true);
                    File.Delete(zip);
                }
            });
        }
    
        /// <summary>
        /// A table exported to CSV (arrays written as INT16(5)) reads back through the import
        /// with every variable, type, initial value, register mapping and comment (commas too).
        /// </summary>
        [Fact]
        public void VariableTableCsvRoundTrip()
        {
            Ui.Run(() =>
            {
                Ui.Start();
                // A struct type ST1 with one INT32 member is registered in the global struct list
                // so that s1's type name "ST1" resolves on import; the finally block removes it
                // again.
                FuncVar stru = new FuncVar { isStru = true, showName = "ST1" };
                FuncVarInfoStruct member = new FuncVarInfoStruct("m1");
                member.SetDataType(DataTypeEnum.Base, BaseDataTypeEnum.INT32, 0, "");
                stru.funcVarInfos.Add(member);
                PLCProject.ActivePLC.FuncGlobalVarList.FuncVarStruList.Add(stru);
                FuncVar table = new FuncVar();
                FuncVarInfoStruct v1 = new FuncVarInfoStruct("v1");
                v1.SetDataType(DataTypeEnum.Base, BaseDataTypeEnum.INT16, 0, "");
                v1.initialValue = "5";
                v1.mapReg = InternalRegTypeEnum.D;
                v1.regAddress = 100;
                // The comment holds a comma, so the round trip must keep it from splitting the CSV
                // field.
                v1.comment = "speed, rpm";
                FuncVarInfoStruct arr = new FuncVarInfoStruct("arr");
                // An array of length 5 is written as INT16(5), which the assertion after the first
                // handler checks in the file text.
                arr.SetDataType(DataTypeEnum.Array, BaseDataTypeEnum.INT16, 5, "");
                FuncVarInfoStruct s1 = new FuncVarInfoStruct("s1");
                s1.SetDataType(DataTypeEnum.Struct, BaseDataTypeEnum.STRUCT, 1, "ST1");
                table.funcVarInfos.AddRange(new[] { v1, arr, s1 });
                string csv = Path.Combine(Path.GetTempPath(), "funcvar-test.csv");
                try
                {
                    AddFuncVarControl ctl = new AddFuncVarControl(table, PLCProject.ActivePLC);
                    // Despite its name, importBtn_Click answers the save dialog and writes the
                    // CSV, as the next line checks; null means no message box appeared.
                    Assert.Null(RunWithDialogs(ctl, "importBtn_Click", "saveFileDialog1", csv));
                    Assert.Contains("arr,INT16(5),", File.ReadAllText(csv));
                    // exportBtn_Click answers the open dialog and reads the file back into the
                    // same table. The expected result has exactly three rows, so reading leaves
                    // three rows, not six.
                    Assert.Null(RunWithDialogs(ctl, "exportBtn_Click", "openFileDialog1", csv));
                    // GetMapReg joins register and address (D and 100 give "D100"); the array and
                    // the struct have no initial value, mapping or comment, so their fields are
                    // empty.
                    Assert.Equal(new[] { "v1|INT16|5|D100|speed, rpm", "arr|INT16(5)|||", "s1|ST1|||" },
                        table.funcVarInfos.Select(f => f.name + "|" + f.GetDataType_DG() + "|" + f.initialValue + "|" + f.GetMapReg() + "|" + f.comment).ToArray());
                }
                finally
                {
                    PLCProject.ActivePLC.FuncGlobalVarList.FuncVarStruList.Remove(stru);
                    File.Delete(csv);
                }
            });
        }

        /// <summary>
        /// The rules a variable line must pass on import: name (letter first, then letters,
        /// digits, underscore), initial value in the type's range, a mapping register of the
        /// right bit/word kind and, for 64-bit types, an even address.
        /// </summary>
        [Theory]
        [InlineData("v1,INT16,5,D100,", true)]
        [InlineData("a_b,UINT8,255,,", true)]
        [InlineData("flag,BOOL,on,M3,", true)]
        [InlineData("1a,INT16,,,", false)]
        [InlineData("v1,INT8,300,,", false)]
        [InlineData("v1,UINT16,-1,,", false)]
        [InlineData("flag,BOOL,,D100,", false)]
        [InlineData("big,INT64,,D101,", false)]
        [InlineData("v1,INT16,,Q5,", false)]
        public void VariableLineChecks(string line, bool accepted)
        {
            Ui.Run(() =>
            {
                Ui.Start();
                FuncVar table = new FuncVar();
                string csv = Path.Combine(Path.GetTempPath(), "funcvar-rule.csv");
                try
                {
                    // A header line comes first; with one accepted line the table ends with one
                    // row, so the header itself is not added.
                    File.WriteAllText(csv, "name,type,init,reg,comment\r\n" + line + "\r\n");
                    AddFuncVarControl ctl = new AddFuncVarControl(table, PLCProject.ActivePLC);
                    string message = RunWithDialogs(ctl, "exportBtn_Click", "openFileDialog1", csv);
                    // An accepted line adds one row; a rejected line adds none and shows a
                    // message, which the next assertion checks.
                    Assert.Equal(accepted ? 1 : 0, table.funcVarInfos.Count);
                    Assert.Equal(accepted, message == null);
                }
                finally
                {
                    File.Delete(csv);
                }
            });
        }

        /// <summary>
        /// Runs a handler of the variable table whose file dialog is answered with path; a message
        /// box it shows is closed and its text returned.
        /// </summary>
        static string RunWithDialogs(AddFuncVarControl ctl, string handler, string dialogField, string path)
        {
            BindingFlags nonPublic = BindingFlags.NonPublic | BindingFlags.Instance;
            // The handler's dialog is a private field of the control, reached by reflection so its
            // start folder can be set.
            FileDialog dlg = (FileDialog)typeof(AddFuncVarControl).GetField(dialogField, nonPublic).GetValue(ctl);
            // Mono opens a dialog in its last folder or the desktop, and stops at a message when that is gone.
            dlg.InitialDirectory = Path.GetDirectoryName(path);
            string message = null;
            // The handler blocks in the dialog, so a 200 ms timer ticking during that wait fills
            // in the path and closes any message box.
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                // The dialog's window, file-name box and open/save button are private fields of
                // FileDialog itself, read by reflection.
                Form dlgForm = (Form)typeof(FileDialog).GetField("form", nonPublic).GetValue(dlg);
                if (dlgForm.Visible)
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", nonPublic).GetValue(dlg)).Text = path;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", nonPublic).GetValue(dlg)).PerformClick();
                }
                // ToList takes a copy first, so closing a form does not change
                // Application.OpenForms while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // The text is the control texts joined by spaces, followed by the caption; if
                    // several boxes appear, the last one closed is returned.
                    message = string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)) + f.Text;
                    f.Close();
                }
            };
            t.Start();
            try
            {
                // The private click handler is called directly with a null sender and empty
                // arguments, and returns once its dialogs have been answered.
                typeof(AddFuncVarControl).GetMethod(handler, nonPublic).Invoke(ctl, new object[] { null, EventArgs.Empty });
            }
            finally
            {
                // The timer is stopped in finally, so it cannot tick into later tests even when
                // the handler throws.
                t.Stop();
                t.Dispose();
            }
            // Null when no message box appeared during the handler.
            return message;
        }
    }
}
