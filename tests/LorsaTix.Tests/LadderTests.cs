/*
 * Exercises the ladder editor of the active PLC: each test resets the grid with Fresh, types cells
 * or instruction-list text, converts between the two views and checks the cell grid, the list text
 * or the errors reported. Grid flattens every cell into one string, so a whole ladder can be
 * compared before and after a conversion, an undo or a refused edit. Key routes keys through the
 * controls' own key handling. Tests that raise errors clear the output form's message list before
 * finishing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ELSAREL.LorsaTix;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.WinForms;
using Xunit;

namespace LorsaTix.Tests
{
    /// <summary>
    /// The instruction parser, ladder and instruction-list conversion, the double-coil
    /// check and undo/redo, through the ladder editor of the default PLC.
    /// </summary>
    public class LadderTests
    {
        static PLC Fresh()
        {
            Ui.Start();
            // The path is built from the folder of the test assembly, taken from its CodeBase URI
            // as a local path, and ends in "/" so the instruction definitions are looked up under
            // InstDll.
            PlcPaths.InstDllPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(new Uri(typeof(LadderTests).Assembly.CodeBase).LocalPath), "InstDll") + "/";
            InstructionHelp.Init();
            // An empty instruction table would make every parse fail, so the path is given as the
            // assertion message to show where the lookup went.
            Assert.True(InstructionHelp.InstInfoList.Count > 0, PlcPaths.InstDllPath);
            PLC plc = PLCProject.ActivePLC;
            // Every test expects the ladder grid, not the list, to be the visible view at its
            // start.
            if (!plc.thisLadFrm.CurDGVisible)
                plc.thisLadFrm.CurDGVisible = true;
            Lad lad = plc.LadFrm_Lad;
            // Shrinks the ladder to a single row and empties each of its cells, so no rung from an
            // earlier test carries over.
            lad.RowCount = 1;
            for (int c = 0; c < lad.ColCount; c++)
                lad.LadNodes[0, c].SetNodeNull(true);
            plc.thisLadFrm.InitLadExpand();
            return plc;
        }

        /// <summary>
        /// Saves the edited project to a scratch file, so no test leaves unsaved changes behind.
        /// </summary>
        static void Saved()
        {
            string path = System.IO.Path.GetTempFileName();
            PLCProject.Save(path, SaveModeEnum.Editable, false, false);
            System.IO.File.Delete(path);
        }

        /// <summary>
        /// Joins NodeType, ConnectLineType and the instruction text of every cell, row by row and
        /// column by column, with "/" inside a cell and ";" after it. Two ladders give equal
        /// strings only when every cell matches.
        /// </summary>
        static string Grid(Lad lad)
        {
            string s = "";
            for (int r = 0; r < lad.RowCount; r++)
                for (int c = 0; c < lad.ColCount; c++)
                    s += lad.LadNodes[r, c].NodeType + "/" + lad.LadNodes[r, c].ConnectLineType + "/" + lad.LadNodes[r, c].GetStrInstList() + ";";
            return s;
        }

        /// <summary>
        /// A key pressed on the control, through its own OnKeyDown (Mono's grid moves its current
        /// cell there after the KeyDown handlers have run).
        /// </summary>
        static void Key(Control c, Keys k)
        {
            // OnKeyDown is protected, so it is reached by reflection on Control and runs the
            // control's own override as well as its KeyDown handlers.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyEventArgs(k) });
        }

        /// <summary>
        /// Each parsed node reports its type and step count. For example, "OUT T0 K10" becomes a
        /// timer node of 3 steps, while a refused instruction leaves the new node as ND_BOX with 0
        /// steps.
        /// </summary>
        [Theory]
        [InlineData("LD X0", ErrCodeEnum.OK, NodeTypeEnum.ND_INML, 1)]
        [InlineData("OUT T0 K10", ErrCodeEnum.OK, NodeTypeEnum.ND_TMR, 3)]
        [InlineData("MOV K5 D0", ErrCodeEnum.OK, NodeTypeEnum.ND_BOX, 5)]
        [InlineData("LD= D0 K5", ErrCodeEnum.OK, NodeTypeEnum.ND_EQ_Left, 5)]
        [InlineData("FOO X0", ErrCodeEnum.InstErr, NodeTypeEnum.ND_BOX, 0)]
        [InlineData("LD X8", ErrCodeEnum.XYNotOctLetter, NodeTypeEnum.ND_BOX, 0)]
        [InlineData("OUT Y0 K1", ErrCodeEnum.OpTypeErr, NodeTypeEnum.ND_BOX, 0)]
        [InlineData("LD", ErrCodeEnum.LackOp, NodeTypeEnum.ND_BOX, 0)]
        [InlineData("MOV K70000 D0", ErrCodeEnum.ConstantRangeOver, NodeTypeEnum.ND_BOX, 0)]
        [InlineData("ANB", ErrCodeEnum.InstPosErr, NodeTypeEnum.ND_BOX, 0)]
        public void ParserAcceptsAndRefusesInstructions(string inst, ErrCodeEnum err, NodeTypeEnum type, int steps)
        {
            Ui.Run(() =>
            {
                Fresh();
                // A fresh node with empty text isolates the parser from the grid.
                LadNode n = new LadNode("");
                Assert.Equal(err, n.EditLadNode(inst));
                Assert.Equal(type, n.NodeType);
                Assert.Equal(steps, (int)n.Step);
            });
        }

        /// <summary>
        /// Each program is one instruction per "|" and covers plain rungs, block joins with ANB,
        /// and stack branches with MPS, MRD and MPP.
        /// </summary>
        [Theory]
        [InlineData("LD X0|OUT Y0|LD X1|AND M0|OUT T0 K10")]
        [InlineData("LD X0|OR X1|LD X2|ORI X3|ANB|OUT Y0|OUT Y1")]
        [InlineData("LD X0|MPS|AND X1|OUT Y0|MRD|LD= D0 K5|OR M1|ANB|OUT Y2|MPP|AND X2|OUT Y1|END")]
        public void LadderToListToLadderGivesTheSameGrid(string program)
        {
            Ui.Run(() =>
            {
                PLC plc = Fresh();
                // The grid is hidden before the list text is set and converted.
                plc.thisLadFrm.CurDGVisible = false;
                plc.LadFrm_List.txtInstList.Text = program.Replace("|", "\r\n");
                Assert.True(plc.thisLadFrm.InstListToLad(false));
                string grid = Grid(plc.LadFrm_Lad);
                Assert.True(plc.thisLadFrm.LadToInstList());
                // The generated list separates opcode and operand with tabs and ends with a line
                // break, so tabs become spaces and the tail is trimmed before comparing line by
                // line with the input.
                Assert.Equal(program.Split('|'), plc.LadFrm_List.txtInstList.Text.Replace("\t", " ").TrimEnd().Split(new[] { "\r\n" }, StringSplitOptions.None));
                Assert.True(plc.thisLadFrm.InstListToLad(false));
                // Converting the regenerated list must rebuild exactly the grid captured after the
                // first conversion.
                Assert.Equal(grid, Grid(plc.LadFrm_Lad));
                Saved();
            });
        }

        [Fact]
        public void TypedRungsConvertAndUnconnectedOrUnbalancedAreRefused()
        {
            Ui.Run(() =>
            {
                PLC plc = Fresh();
                LadForm f = plc.thisLadFrm;
                f.EditOneInst("LD X0", 0, 0);
                // Column 11 is where outputs end up. The timer output typed at column 2 below is
                // also found at column 11.
                f.EditOneInst("OUT Y0", 0, 11);
                f.EditOneInst("LD X1", 1, 0);
                f.EditOneInst("AND M0", 1, 1);
                f.EditOneInst("OUT T0 K10", 1, 2);
                Assert.Equal(NodeTypeEnum.ND_TMR, plc.LadFrm_Lad.LadNodes[1, 11].NodeType);
                Assert.True(f.LadToInstList());
                Assert.Equal("LD X0|OUT Y0|LD X1|AND M0|OUT T0 K10|", plc.LadFrm_List.txtInstList.Text.Replace("\t", " ").Replace("\r\n", "|"));
                // 7 matches the step counts in the parser test: one step each for LD, OUT, LD and
                // AND, plus three for the timer output.
                Assert.Equal(7, plc.LadFrm_List.ArrInst[5].AccSteps);

                f.CurDGVisible = true;
                // A contact with no output makes the whole ladder fail its check.
                f.EditOneInst("LD X2", 2, 0);
                Assert.NotEqual(ErrCodeEnum.OK, f.CheckAllNodesErr());
                List<ErrInstInfo> errs = new List<ErrInstInfo>();
                // ORB with no block before it is refused, and the error is tied to index 1, the
                // ORB line.
                Assert.False(LadInstConv.InstToLad(new[] { "LD X0", "ORB", "OUT Y0" }, plc.LadFrm_Lad, errs));
                Assert.Equal(1, errs[0].RowIndex);
                // Clears the messages raised here, so they do not linger in the output form's
                // list.
                OutPutForm.GetInstance().ClearListMsg();
                Saved();
            });
        }

        /// <summary>
        /// An output with operands wired straight from the rail after a rung (the list would make it
        /// that rung's output) is refused at its cell, and the ladder stays as drawn.
        /// </summary>
        [Fact]
        public void OutputFromTheRailAfterARungIsRefusedAtItsCell()
        {
            Ui.Run(() =>
            {
                // The output follows the rung directly, then across a comment row.
                for (int row = 1; row <= 2; row++)
                {
                    PLC plc = Fresh();
                    LadForm f = plc.thisLadFrm;
                    f.EditOneInst("LD X0", 0, 0);
                    f.EditOneInst("OUT Y0", 0, 11);
                    if (row == 2) f.EditOneInst("; note", 1, 0);
                    f.EditOneInst("MOV K1 D5", row, 0);
                    string grid = Grid(plc.LadFrm_Lad);
                    Assert.False(f.LadToInstList());
                    List<ErrLadNodeInfo> errs = new List<ErrLadNodeInfo>();
                    Assert.Equal(ErrCodeEnum.InstPosErr, plc.LadFrm_Lad.CheckAllNodesErr(errs));
                    // The error points at column 11 of the MOV's row, not at column 0 where it was
                    // typed.
                    Assert.Equal(new[] { row, 11 }, new[] { errs[0].RowIndex, errs[0].ColIndex });
                    // A refused conversion must leave every cell as it was.
                    Assert.Equal(grid, Grid(plc.LadFrm_Lad));
                    OutPutForm.GetInstance().ClearListMsg();
                    Saved();
                }
            });
        }

        /// <summary>
        /// A comment row is painted across its row and kept through the instruction list.
        /// </summary>
        [Fact]
        public void CommentRowIsPaintedAndKeptThroughTheList()
        {
            Ui.Run(() =>
            {
                PLC plc = Fresh();
                LadForm f = plc.thisLadFrm;
                f.EditOneInst("LD X0", 0, 0);
                f.EditOneInst("OUT Y0", 0, 11);
                f.EditOneInst("; hello", 1, 0);
                using (Bitmap b = new Bitmap(f.DG.Width, f.DG.Height))
                    f.DG.DrawToBitmap(b, new Rectangle(0, 0, b.Width, b.Height));
                Assert.True(f.LadToInstList());
                // A ladder comment typed with ";" appears in the list with "//", and converting
                // back gives a comment node in the same cell.
                Assert.Contains("// hello", plc.LadFrm_List.txtInstList.Text);
                Assert.True(f.InstListToLad(false));
                Assert.Equal(NodeTypeEnum.ND_COMMENT, plc.LadFrm_Lad.LadNodes[1, 0].NodeType);
                Saved();
            });
        }

        [Fact]
        public void DoubleCoilIsListedWithItsCell()
        {
            Ui.Run(() =>
            {
                PLC plc = Fresh();
                LadForm f = plc.thisLadFrm;
                f.EditOneInst("LD X0", 0, 0);
                // The coils are typed at column 1 but reported at column 11 below.
                f.EditOneInst("OUT Y0", 0, 1);
                f.EditOneInst("LD X1", 1, 0);
                f.EditOneInst("OUT Y1", 1, 1);
                Assert.Equal(ErrCodeEnum.OK, f.CheckCoil());
                f.EditOneInst("LD X2", 2, 0);
                f.EditOneInst("OUT Y0", 2, 1);
                // Only the second OUT Y0 is listed, on row 2, so exactly one message is expected.
                Assert.Equal(ErrCodeEnum.CheckCoil, f.CheckCoil());
                ErrMsgStruct m = Assert.Single(OutPutForm.FindMsgArr);
                Assert.Equal(2, m.RowIndex);
                Assert.Equal(11, m.ColIndex);
                Saved();
            });
        }

        [Fact]
        public void UndoAndRedoRestoreTheGrid()
        {
            Ui.Run(() =>
            {
                PLC plc = Fresh();
                LadForm f = plc.thisLadFrm;
                // Starts the undo record before the two edits.
                f.ReUndo.NewChange();
                f.EditOneInst("LD X0", 0, 0);
                f.EditOneInst("OUT Y0", 0, 11);
                string full = Grid(plc.LadFrm_Lad);
                // One undo takes back only the last edit: the coil at column 11 is gone and the
                // contact at column 0 stays.
                f.EditLad_Inst(EditOptEnum.Undo);
                Assert.Equal(NodeTypeEnum.ND_NONE, plc.LadFrm_Lad.LadNodes[0, 11].NodeType);
                Assert.Equal(NodeTypeEnum.ND_INML, plc.LadFrm_Lad.LadNodes[0, 0].NodeType);
                f.EditLad_Inst(EditOptEnum.Redo);
                // Redo must restore the grid string captured before the undo.
                Assert.Equal(full, Grid(plc.LadFrm_Lad));
                Saved();
            });
        }

        /// <summary>
        /// F5 and an operand on an empty cell, and F6 (-|/|-) on a contact, give the
        /// instructions the symbols draw; Enter and a new operand on a coil edit that coil, not the
        /// one below it to which Mono's grid moves on the Enter.
        /// </summary>
        [Fact]
        public void PaletteSymbolsAndEnterEditTheirCell()
        {
            Ui.Run(() =>
            {
                PLC plc = Fresh();
                LadForm f = plc.thisLadFrm;
                f.EditOneInst("OUT Y0", 0, 11);
                f.EditOneInst("LD X0", 1, 0);
                f.EditOneInst("OUT Y1", 1, 11);
                // DG is indexed [column, row], the reverse of LadNodes[row, column]. DG[0, 0] is
                // the empty first cell of row 0, whose coil OUT Y0 was typed before.
                f.DG.CurrentCell = f.DG[0, 0];
                Key(f.DG, Keys.F5);
                // F5 leaves text in txtInst that turns into LD once "X3" is added, giving LD X3.
                f.txtInst.Text += "X3";
                Key(f.txtInst, Keys.Return);
                // Column 0 of row 1 holds LD X0, which F6 turns into LDI X0.
                f.DG.CurrentCell = f.DG[0, 1];
                Key(f.DG, Keys.F6);
                // Column 11 of row 0 is the OUT Y0 coil. The new text must replace it, while OUT
                // Y1 on row 1 stays.
                f.DG.CurrentCell = f.DG[11, 0];
                Key(f.DG, Keys.Return);
                f.txtInst.Text = "OUT Y4";
                Key(f.txtInst, Keys.Return);
                Assert.True(f.LadToInstList());
                Assert.Equal("LD X3|OUT Y4|LDI X0|OUT Y1|", plc.LadFrm_List.txtInstList.Text.Replace("\t", " ").Replace("\r\n", "|"));
                Saved();
            });
        }

        /// <summary>
        /// Go to step (Ctrl+G) selects the node that starts at the step, at a rung's
        /// start and inside a rung, and the node holding a step inside it.
        /// </summary>
        [Fact]
        public void GoToStepSelectsTheNodeAtThatStep()
        {
            Ui.Run(() =>
            {
                PLC plc = Fresh();
                LadForm f = plc.thisLadFrm;
                f.CurDGVisible = false;
                // Steps run LD X0 0, OUT Y0 1, LD X1 2, MOV D0 D1 3 to 7, LD X2 8, AND M5 9, OUT
                // Y1 10, LD X7 11 and OUT Y2 12.
                plc.LadFrm_List.txtInstList.Text = "LD X0\r\nOUT Y0\r\nLD X1\r\nMOV D0 D1\r\nLD X2\r\nAND M5\r\nOUT Y1\r\nLD X7\r\nOUT Y2";
                Assert.True(f.InstListToLad(false));
                Key(MainForm.GetInstance(), Keys.Control | Keys.G);
                SearchStepsForm s = SearchStepsForm.GetInstance();
                string found = "";
                // Step 11 starts a rung, 1 and 9 fall inside rungs, and 5 lies inside the
                // five-step MOV, so the expected answers are LD X7, OUT Y0, AND M5 and MOV D0 D1.
                foreach (int step in new[] { 11, 1, 9, 5 })
                {
                    Ui.Field<NumericUpDown>(s, "numSteps").Value = step;
                    ((Button)s.AcceptButton).PerformClick();
                    // The selected DG cell gives row and column, which are read back through
                    // LadNodes in [row, column] order.
                    found += plc.LadFrm_Lad.LadNodes[f.DG.CurrentCell.RowIndex, f.DG.CurrentCell.ColumnIndex].GetStrInstList().Replace("\t", " ") + "|";
                }
                s.Close();
                Assert.Equal("LD X7|OUT Y0|AND M5|MOV D0 D1|", found);
                Saved();
            });
        }

        /// <summary>
        /// An initial value typed in the register initialization window is kept through
        /// saving and opening the project.
        /// </summary>
        [Fact]
        public void RegisterInitialValueKeptThroughSaveAndOpen()
        {
            Ui.Run(() =>
            {
                Ui.Start();
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "i5-initval.SGP");
                // Closing and re-adding the default PLC starts from a project with no earlier
                // monitor lists.
                PLCProject.ClosePLCProject();
                PLCProject.AddDefaultPLC();
                PLC plc = PLCProject.ActivePLC;
                RegMoniStruct row = new RegMoniStruct();
                row.RegStr = "D10";
                Assert.True(RegMonitor.ConvertRegStr2RegMoniInfo("D10", out row.RegMoniInfo));
                // All four monitor groups are created, even the empty ones, and D10 goes into
                // group 0.
                plc.FreeMoniLists = new List<RegMoniStruct>[4];
                for (int g = 0; g < 4; g++)
                    plc.FreeMoniLists[g] = new List<RegMoniStruct>();
                plc.FreeMoniLists[0].Add(row);
                plc.OpenOneForm(TreeNodeEnum.SetRegInitVal);
                System.Windows.Forms.DataGridView dg = (System.Windows.Forms.DataGridView)plc.RegInitFrm.Controls[0];
                Assert.Equal("D10", dg[0, 0].Value);
                // Column 2 of the initialization grid takes the value. Column 0 shows the register
                // name checked just above.
                dg.CurrentCell = dg[2, 0];
                // BeginEdit, text on the editing control and EndEdit commit the value the way
                // typing in the cell does.
                Assert.True(dg.BeginEdit(false));
                dg.EditingControl.Text = "1234";
                dg.EndEdit();
                PLCProject.Save(file, SaveModeEnum.Editable, false, false);
                PLCProject.ClosePLCProject();
                // The value is checked on the PLC loaded from the file, not on the one that was
                // edited.
                Assert.True(PLCProject.Open(file, false, false));
                Assert.Equal("1234", PLCProject.ActivePLC.FreeMoniLists[0][0].InitRegValue);
                PLCProject.ClosePLCProject();
                // Leaves a default PLC active for the tests that follow.
                PLCProject.AddDefaultPLC();
            });
        }
    }
}
