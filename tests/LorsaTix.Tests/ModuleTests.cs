/*
 * Tests for ConfigModuleForm, the editor of the PLC's expansion-module slots, and for its helpers.
 * The edits are stored on OK, turned into data lengths by firmware, and shown as binary strings.
 * Online runs a body against the controller reached through StandIn. There, modules are written
 * with "write all" (treeButton3), read back with ReadModule or treeButton2, and checked for a
 * match with the controller. Open clears every slot before showing the form, and Slot drives the
 * tree and combo box the way a click would. Each test sets up its own slots, so no test depends on
 * state left by another.
 */
using System;
using System.Linq;
using System.Reflection;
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
    /// Expansion modules (ConfigModuleForm) offline and against the controller stand-in, which
    /// holds a type 1 module in slot 1 and a type 4 (analog) module in slot 2.
    /// </summary>
    public class ModuleTests
    {
        /// <summary>The module form of the active PLC, opened on empty slots.</summary>
        static ConfigModuleForm Open(PLC plc)
        {
            // Every slot is reset so that values left by another test do not show up in the form.
            for (int i = 0; i < plc.Data.PLCExpMod.Length; i++) plc.Data.PLCExpMod[i].InitStruct();
            ConfigModuleForm f = ConfigModuleForm.GetInstance(plc);
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>Clicks a slot in the tree and, unless type is -1, picks that combo item.</summary>
        static void Slot(ConfigModuleForm f, int slot, int type)
        {
            // The tree's node index is the slot index, starting at zero.
            TreeNode node = Ui.Field<TreeView>(f, "moduleTreeView").Nodes[slot];
            // The private mouse handler is called directly with a left click on that node, so the
            // form switches to the slot without a real mouse event.
            f.GetType().GetMethod("treeViewModule_NodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(f, new object[] { null, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
            // The combo index is one below the type byte stored: index 0 stores type 1, 3 stores 4
            // and 9 stores 10, as the OK test shows.
            if (type >= 0) Ui.Field<ComboBox>(f, "moduleComboBox").SelectedIndex = type;
        }

        /// <summary>Runs body on the module form of the active PLC, linked to a controller stand-in.</summary>
        static void Online(Action<PLC, ConfigModuleForm> body)
        {
            // The StandIn is disposed only after the whole UI run has ended.
            using (StandIn standIn = new StandIn())
            {
                Ui.Run(() =>
                {
                    Ui.Start();
                    standIn.Connect();
                    PLC plc = PLCProject.ActivePLC;
                    ConfigModuleForm f = Open(plc);
                    try
                    {
                        body(plc, f);
                    }
                    finally
                    {
                        // The form is closed even when the body's assertions fail, so the next
                        // test does not find it still open.
                        f.Close();
                    }
                });
            }
        }

        /// <summary>
        /// This fails the test unless the read returns OK. Controller slots count from 1, so slot 1
        /// holds what the form shows as slot 0.
        /// </summary>
        static byte[] ReadModule(PLC plc, byte slot, short len)
        {
            byte[] data;
            Assert.Equal(ErrCodeEnum.OK, plc.Comms.ReadModule(slot, len, out data));
            return data;
        }

        [Fact]
        public void ModuleEditIsStoredIntoPLCDataOnOK()
        {
            Ui.Run(() =>
            {
                Ui.Start();
                PLC plc = PLCProject.ActivePLC;
                ConfigModuleForm f = Open(plc);
                Slot(f, 0, 0);
                Ui.Field<NumericUpDown>(f, "singleValueNumeric").Value = 5;
                Slot(f, 1, 3);
                Ui.Field<NumericUpDown>(f, "splitNumeric4").Value = 3;
                Slot(f, 2, 9);
                // OK stores the edits into plc.Data and disposes the form.
                Ui.Field<Button>(f, "actionButton1").PerformClick();
                Assert.True(f.IsDisposed);
                // Byte 0 is the slot number plus one, byte 1 the type and byte 2 the single value:
                // slot 0 with index 0 and value 5 gives {1, 1, 5}.
                Assert.Equal(new byte[] { 1, 1, 5 }, plc.Data.PLCExpMod[0].ConfModMessB.Take(3));
                // For type 4, the value of splitNumeric4 lands in byte 14.
                Assert.Equal(new byte[] { 2, 4, 3 }, new[] { plc.Data.PLCExpMod[1].ConfModMessB[0], plc.Data.PLCExpMod[1].ConfModMessB[1], plc.Data.PLCExpMod[1].ConfModMessB[14] });
                Assert.Equal(10, plc.Data.PLCExpMod[2].ConfModMessB[1]);
                // Slot 3 was never chosen, so after the reset it has no info text.
                Assert.Equal("", plc.Data.PLCExpMod[3].GetInfoStr());
            });
        }

        [Theory]
        [InlineData(808, 105, new short[] { 1, 4, 9, 10, 17, 18, 19, 0, 2 }, new short[] { 5, 18, 82, 0, 34, 44, 52, 0, 2 })]
        [InlineData(570, 16, new short[] { 11, 12, 13, 14, 15, 16, 5, 6, 7, 8 }, new short[] { 18, 5, 5, 7, 3, 4, 4, 5, 3, 4 })]
        [InlineData(314, 15, new short[] { 2, 3 }, new short[] { 5, 7 })]
        [InlineData(807, 105, new short[] { 1, 4 }, new short[] { 1, 4 })]
        [InlineData(569, 99, new short[] { 1, 4 }, new short[] { 1, 4 })]
        public void ModuleTypesBecomeDataLengthsOnNewFirmwareOnly(short model, short version, short[] types, short[] lengths)
        {
            PLCFWInfoStruct fw = new PLCFWInfoStruct { CurFWModelNo = model, CurSysFWVerNo = version };
            // The array is converted in place, which is why the assertion compares types itself
            // with the expected lengths.
            Ui.Run(() => ConfigModuleForm.moduleNo2Length(fw, types));
            Assert.Equal(lengths, types);
        }

        [Theory]
        [InlineData("101", 8, "10100000")]
        [InlineData("101", 4, "1010")]
        [InlineData("11110000", 4, "0000")]
        public void BinaryStringsListBitZeroFirst(string bits, byte len, string shown)
        {
            string s = null;
            // The input's last character is bit zero, so "101" lists as "101" padded with zeros to
            // "10100000". In "11110000" bits 0 to 3 are zero, giving "0000" for a length of 4.
            Ui.Run(() => s = ConfigModuleForm.FormatBinString(bits, len));
            Assert.Equal(shown, s);
        }

        [Fact]
        public void ModulesWrittenToTheControllerAreReadBack()
        {
            Online((plc, f) =>
            {
                Slot(f, 0, 0);
                Ui.Field<NumericUpDown>(f, "singleValueNumeric").Value = 10;
                Slot(f, 1, 3);
                Ui.Field<NumericUpDown>(f, "splitNumeric4").Value = 3;
                Ui.Field<NumericUpDown>(f, "splitNumeric1").Value = 7;
                Ui.ClickPastMessage(Ui.Field<Button>(f, "treeButton3").PerformClick);
                Assert.Equal(new byte[] { 1, 1, 10 }, ReadModule(plc, 1, 5).Take(3));
                // Of the 18 bytes, bytes 0 and 1 hold slot and type, byte 14 holds splitNumeric4
                // (3) and byte 17 holds splitNumeric1 (7).
                Assert.Equal(new byte[] { 2, 4, 3, 0, 0, 7 }, ReadModule(plc, 2, 18).Where((b, i) => i < 2 || i >= 14));

                Ui.Field<NumericUpDown>(f, "splitNumeric4").Value = 0;
                // After the field is cleared to 0, treeButton2 reads the controller and brings
                // back the written 3.
                Ui.Field<Button>(f, "treeButton2").PerformClick();
                Assert.Equal(3, Ui.Field<NumericUpDown>(f, "splitNumeric4").Value);
                // Passing -1 selects slot 0 without changing its type.
                Slot(f, 0, -1);
                Ui.Field<NumericUpDown>(f, "singleValueNumeric").Value = 0;
                Ui.Field<Button>(f, "treeButton2").PerformClick();
                Assert.Equal(10, Ui.Field<NumericUpDown>(f, "singleValueNumeric").Value);
            });
        }

        /// <summary>A reserve module (no data) in slot 1 leaves that slot empty; write all still
        /// writes the analog module after it.</summary>
        [Fact]
        public void WriteAllSkipsAnEmptySlotBeforeAModule()
        {
            Online((plc, f) =>
            {
                Assert.Equal(ErrCodeEnum.OK, plc.Comms.WritePLCReg(16584, (short)10));
                Slot(f, 1, 3);
                Ui.Field<NumericUpDown>(f, "splitNumeric1").Value = 7;
                Ui.ClickPastMessage(Ui.Field<Button>(f, "treeButton3").PerformClick);
                // Byte 17 of the analog slot carries the value of splitNumeric1, as in the
                // read-back test.
                Assert.Equal(7, ReadModule(plc, 2, 18)[17]);
            });
        }

        /// <summary>The module info page numbers a digital module's X/Y registers after those of the
        /// modules before it, for the types 12-16 too.</summary>
        [Fact]
        public void ModuleInfoNumbersRegistersAfterEarlierModules()
        {
            // The results are captured inside Ui.Run and asserted after it has returned.
            string x = null, y = null;
            Ui.Run(() =>
            {
                Ui.Start();
                PLCModuleInfoForm f = PLCModuleInfoForm.GetInstance(PLCProject.ActivePLC);
                // The form's own module array is set directly: a type 1 module in slot 0 and a
                // type 12 module in slot 1.
                PLCExpModStruct[] mods = Ui.Field<PLCExpModStruct[]>(f, "moduleInfo");
                mods[0].InitStruct();
                mods[0].ConfModMessB[1] = 1;
                mods[1].InitStruct();
                mods[1].ConfModMessB[1] = 12;
                x = f.GetRegNum(1, 0);
                y = f.GetRegNum(1, 1);
            });
            // Module index 1 is numbered after the type 1 module before it, giving the same range
            // for its X and Y registers.
            Assert.Equal("x=110~113", x);
            Assert.Equal("y=110~113", y);
        }

        [Fact]
        public void WriteAllSendsNothingWhenTheModulesDoNotMatchTheController()
        {
            Online((plc, f) =>
            {
                // Index 1 stores type 2, but the controller holds type 1 in that slot. The check
                // fails, so byte 2 on the controller stays 0 instead of 10.
                Slot(f, 0, 1);
                Ui.Field<NumericUpDown>(f, "singleValueNumeric").Value = 10;
                Ui.ClickPastMessage(Ui.Field<Button>(f, "treeButton3").PerformClick);
                Assert.Equal(new byte[] { 1, 1, 0 }, ReadModule(plc, 1, 5).Take(3));
            });
        }
    }
}
