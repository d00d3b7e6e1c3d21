/*
 * Fills the configuration form's controls from each expansion slot's configuration bytes
 * (ConfModMessB) and handles the read, write and view-switch actions. The show methods decode
 * little-endian values at fixed byte offsets into text boxes, combos, grid cells and device-code
 * controls. While they do this, they raise the shared _InUpdateForm counter, and change handlers
 * such as txt_SENum_ValueChanged ignore events while that counter is above zero. Before anything
 * is written, the write handlers check each slot of the working list against the slot data read
 * from the PLC. The radio-button handlers point PLCExpMod at either the read list or the edit list
 * and swap the visible panels to match.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.Common;

namespace ELSAREL.LorsaTix.WinForms
{
    public partial class ConfigModuleForm : Form
    {
        /// <summary>
        /// The switch keys on the module type chosen in CMBnmod, not on any byte in the buffer.
        /// Buffer length must cover the highest offset used: 18 bytes for the Quac types, 34 for
        /// FinMAIQua8Chl and 39 for the enhanced type.
        /// </summary>
        void StaticConfigFormShow(int modelind, PLCExpModStruct[] lccmb)
        {
            // A null buffer returns before the counter is raised, so the increment and decrement
            // stay paired.
            if (lccmb[modelind].ConfModMessB == null)
                return;
            // Raised so that handlers that test _InUpdateForm skip the control changes made here.
            _InUpdateForm++;
            // Types not listed in the switch only get the common reset that follows it.
            switch ((PLCExpMoudleStruct)CMBnmod.SelectedIndex)
            {
                case PLCExpMoudleStruct.FinAIQuac8Chl:
                    {
                        // Swaps the NotSelected and PositiveVoltage texts for their "only"
                        // variants. The FinDAQuac8Chl case applies the reverse swap, so moving
                        // between the two types restores the text.
                        CMBch1Value.Text = CMBch1Value.Text.Replace(Lang.NotSelected, Lang.PositiveOnly).Replace(Lang.PositiveVoltage, Lang.PositiveVoltageOnly); ;
                        CMBch2Value.Text = CMBch2Value.Text.Replace(Lang.NotSelected, Lang.PositiveOnly).Replace(Lang.PositiveVoltage, Lang.PositiveVoltageOnly);
                        CMBch3Value.Text = CMBch3Value.Text.Replace(Lang.NotSelected, Lang.PositiveOnly).Replace(Lang.PositiveVoltage, Lang.PositiveVoltageOnly);
                        CMBch4Value.Text = CMBch4Value.Text.Replace(Lang.NotSelected, Lang.PositiveOnly).Replace(Lang.PositiveVoltage, Lang.PositiveVoltageOnly);

                        // Channels 5 and 6 swap the PositiveElectric text instead of the
                        // PositiveVoltage text.
                        CMBch5Value.Text = CMBch5Value.Text.Replace(Lang.NotSelected, Lang.PositiveOnly).Replace(Lang.PositiveElectric, Lang.PositiveElectricOnly);
                        CMBch6Value.Text = CMBch6Value.Text.Replace(Lang.NotSelected, Lang.PositiveOnly).Replace(Lang.PositiveElectric, Lang.PositiveElectricOnly);

                        // Bytes 14 to 17 hold one device code each, shown in the four Quac code
                        // controls.
                        ShowDeviceCode(this.QuacDeviceCode1, lccmb[modelind].ConfModMessB[14]); ShowDeviceCode(this.QuacDeviceCode2, lccmb[modelind].ConfModMessB[15]);
                        ShowDeviceCode(this.QuacDeviceCode3, lccmb[modelind].ConfModMessB[16]); ShowDeviceCode(this.QuacDeviceCode4, lccmb[modelind].ConfModMessB[17]);
                        cmd_scan.Visible = false;
                        cmd_frame.Visible = false;
                    }
                    break;
                case PLCExpMoudleStruct.FinDAQuac8Chl:
                    {
                        // Runs the reverse of the replacement above. PositiveOnly is replaced
                        // first, before PositiveVoltageOnly.
                        CMBch1Value.Text = CMBch1Value.Text.Replace(Lang.PositiveOnly, Lang.NotSelected).Replace(Lang.PositiveVoltageOnly, Lang.PositiveVoltage); ;
                        CMBch2Value.Text = CMBch2Value.Text.Replace(Lang.PositiveOnly, Lang.NotSelected).Replace(Lang.PositiveVoltageOnly, Lang.PositiveVoltage);
                        CMBch3Value.Text = CMBch3Value.Text.Replace(Lang.PositiveOnly, Lang.NotSelected).Replace(Lang.PositiveVoltageOnly, Lang.PositiveVoltage);
                        CMBch4Value.Text = CMBch4Value.Text.Replace(Lang.PositiveOnly, Lang.NotSelected).Replace(Lang.PositiveVoltageOnly, Lang.PositiveVoltage);

                        CMBch5Value.Text = CMBch5Value.Text.Replace(Lang.PositiveOnly, Lang.NotSelected).Replace(Lang.PositiveElectricOnly, Lang.PositiveElectric);
                        CMBch6Value.Text = CMBch6Value.Text.Replace(Lang.PositiveOnly, Lang.NotSelected).Replace(Lang.PositiveElectricOnly, Lang.PositiveElectric);

                        ShowDeviceCode(this.QuacDeviceCode1, lccmb[modelind].ConfModMessB[14]); ShowDeviceCode(this.QuacDeviceCode2, lccmb[modelind].ConfModMessB[15]);
                        ShowDeviceCode(this.QuacDeviceCode3, lccmb[modelind].ConfModMessB[16]); ShowDeviceCode(this.QuacDeviceCode4, lccmb[modelind].ConfModMessB[17]);
                        cmd_scan.Visible = false;
                        cmd_frame.Visible = false;
                    }
                    break;
                case PLCExpMoudleStruct.FinMAIQua8Chl:
                case PLCExpMoudleStruct.FinMAIQua8ChlEnhanced:
                    {
                        // Bytes 26 to 33 hold the eight device codes, one byte per channel.
                        ShowDeviceCode(this.DeviceCode1, lccmb[modelind].ConfModMessB[26]); ShowDeviceCode(this.DeviceCode2, lccmb[modelind].ConfModMessB[27]);
                        ShowDeviceCode(this.DeviceCode3, lccmb[modelind].ConfModMessB[28]); ShowDeviceCode(this.DeviceCode4, lccmb[modelind].ConfModMessB[29]);
                        ShowDeviceCode(this.DeviceCode5, lccmb[modelind].ConfModMessB[30]); ShowDeviceCode(this.DeviceCode6, lccmb[modelind].ConfModMessB[31]);
                        ShowDeviceCode(this.DeviceCode7, lccmb[modelind].ConfModMessB[32]); ShowDeviceCode(this.DeviceCode8, lccmb[modelind].ConfModMessB[33]);
                        // Each parameter is two bytes, low byte first: bytes 2k+2 and 2k+3 for
                        // txtParam(k+1). For example, 0x10 and 0x27 give 0x2710 = 10000. There is
                        // no cast to short, so values show in the range 0 to 65535.
                        txtParam1.Text = (lccmb[modelind].ConfModMessB[3] << 8 | lccmb[modelind].ConfModMessB[2]).ToString();
                        txtParam2.Text = (lccmb[modelind].ConfModMessB[5] << 8 | lccmb[modelind].ConfModMessB[4]).ToString();
                        txtParam3.Text = (lccmb[modelind].ConfModMessB[7] << 8 | lccmb[modelind].ConfModMessB[6]).ToString();
                        txtParam4.Text = (lccmb[modelind].ConfModMessB[9] << 8 | lccmb[modelind].ConfModMessB[8]).ToString();
                        txtParam5.Text = (lccmb[modelind].ConfModMessB[11] << 8 | lccmb[modelind].ConfModMessB[10]).ToString();
                        txtParam6.Text = (lccmb[modelind].ConfModMessB[13] << 8 | lccmb[modelind].ConfModMessB[12]).ToString();
                        txtParam7.Text = (lccmb[modelind].ConfModMessB[15] << 8 | lccmb[modelind].ConfModMessB[14]).ToString();
                        txtParam8.Text = (lccmb[modelind].ConfModMessB[17] << 8 | lccmb[modelind].ConfModMessB[16]).ToString();
                        txtParam9.Text = (lccmb[modelind].ConfModMessB[19] << 8 | lccmb[modelind].ConfModMessB[18]).ToString();
                        txtParam10.Text = (lccmb[modelind].ConfModMessB[21] << 8 | lccmb[modelind].ConfModMessB[20]).ToString();
                        txtParam11.Text = (lccmb[modelind].ConfModMessB[23] << 8 | lccmb[modelind].ConfModMessB[22]).ToString();
                        txtParam12.Text = (lccmb[modelind].ConfModMessB[25] << 8 | lccmb[modelind].ConfModMessB[24]).ToString();
                    }
                    break;
            }
            // This reset runs for every module type. Range combos are disabled and set to their
            // first entry, the first four boxes take txtParam5's colour, and the labels get the
            // Exception1 text. The enhanced branch below overrides these.
            RangeChanged1.Enabled = false; RangeChanged2.Enabled = false; RangeChanged3.Enabled = false; RangeChanged4.Enabled = false;
            RangeChanged1.SelectedIndex = 0; RangeChanged2.SelectedIndex = 0; RangeChanged3.SelectedIndex = 0; RangeChanged4.SelectedIndex = 0;
            txtParam1.BackColor = txtParam5.BackColor; txtParam2.BackColor = txtParam5.BackColor; txtParam3.BackColor = txtParam5.BackColor; txtParam4.BackColor = txtParam5.BackColor;
            lblChannel1.Text = lblChannel1.Text.Replace(Lang.Disconnection, Lang.Exception1);
            lblChannel2.Text = lblChannel2.Text.Replace(Lang.Disconnection, Lang.Exception1);
            lblChannel3.Text = lblChannel3.Text.Replace(Lang.Disconnection, Lang.Exception1);
            lblChannel4.Text = lblChannel4.Text.Replace(Lang.Disconnection, Lang.Exception1);
            lblChannel5.Text = lblChannel5.Text.Replace(Lang.Disconnection, Lang.Exception1);
            lblChannel6.Text = lblChannel6.Text.Replace(Lang.Disconnection, Lang.Exception1);
            if (PLCExpMoudleStruct.FinMAIQua8ChlEnhanced == (PLCExpMoudleStruct)CMBnmod.SelectedIndex)
            {
                lblChannel1.Text = lblChannel1.Text.Replace(Lang.Exception1, Lang.Disconnection);
                lblChannel2.Text = lblChannel2.Text.Replace(Lang.Exception1, Lang.Disconnection);
                lblChannel3.Text = lblChannel3.Text.Replace(Lang.Exception1, Lang.Disconnection);
                lblChannel4.Text = lblChannel4.Text.Replace(Lang.Exception1, Lang.Disconnection);
                lblChannel5.Text = lblChannel5.Text.Replace(Lang.Exception1, Lang.Disconnection);
                lblChannel6.Text = lblChannel6.Text.Replace(Lang.Exception1, Lang.Disconnection);

                // AD4_Change returns -1 for an unknown code, which leaves the combo with no
                // selection.
                RangeChanged1.SelectedIndex = AD4_Change(lccmb[modelind].ConfModMessB[34]);
                RangeChanged2.SelectedIndex = AD4_Change(lccmb[modelind].ConfModMessB[35]);
                RangeChanged3.SelectedIndex = AD4_Change(lccmb[modelind].ConfModMessB[36]);
                RangeChanged4.SelectedIndex = AD4_Change(lccmb[modelind].ConfModMessB[37]);
                // Bit n of byte 38 colours txtParam(n+1). For example, 0x05 makes boxes 1 and 3
                // red and boxes 2 and 4 the Control colour.
                if (NoPowerOff)
                {
                    txtParam1.BackColor = AD4_Color(lccmb[modelind].ConfModMessB[38], 0);
                    txtParam2.BackColor = AD4_Color(lccmb[modelind].ConfModMessB[38], 1);
                    txtParam3.BackColor = AD4_Color(lccmb[modelind].ConfModMessB[38], 2);
                    txtParam4.BackColor = AD4_Color(lccmb[modelind].ConfModMessB[38], 3);
                }
            }
            _InUpdateForm--;
        }
        /// <summary>
        /// Tests bit ind of bt and returns red when it is set, otherwise the system Control colour.
        /// The initial green is always overwritten. For example, bt = 0x04 and ind = 2 gives red.
        /// </summary>
        public static System.Drawing.Color AD4_Color(byte bt, int ind)
        {
            System.Drawing.Color cd4_color = System.Drawing.Color.Green;
            cd4_color = (((bt >> ind) & 0x01) == 1) ? System.Drawing.Color.Red : System.Drawing.SystemColors.Control;
            return cd4_color;
        }
        /// <summary>
        /// Maps a range code to a combo index: 6→0, 7→1, 1→2, 2→3, and any other byte to -1.
        /// AD4_Code is its inverse for indices 0 to 3 and returns 5 for any other index; AD4_Change
        /// maps 5 back to -1.
        /// </summary>
        public static int AD4_Change(byte bt)
        {
            int ind = -1;
            switch (bt)
            {
                case 6: ind = 0; break;
                case 7: ind = 1; break;
                case 1: ind = 2; break;
                case 2: ind = 3; break;
            }
            return ind;
        }
        byte AD4_Code(int ind)
        {
            byte bt = 5;
            switch (ind)
            {
                case 0: bt = 6; break;
                case 1: bt = 7; break;
                case 2: bt = 1; break;
                case 3: bt = 2; break;
            }
            return bt;
        }
        /// <summary>
        /// Runs only when CMBnmod selects FinWeigh. It walks _WeihtModulClass in order and reads
        /// each entry's value from consecutive bytes starting at offset 2, with the width set by
        /// its DataType. The list order must therefore match the buffer layout. An entry of any
        /// other type leaves its grid cell unchanged and does not advance the offset.
        /// </summary>
        unsafe void StaticConfigFormShowWeigth(int modelind, PLCExpModStruct[] lccmb)
        {
            if (lccmb[modelind].ConfModMessB == null)
                return;
            _InUpdateForm++;

            // Index 0 is read before the type check, so the collection needs at least one entry
            // even when the branch is skipped.
            WeihtModulClass weitmodcla = _WeihtModulClass[0];
            short dataindx = 2;

            if (CMBnmod.SelectedIndex == (byte)PLCExpMoudleStruct.FinWeigh)
            {
                for (int i = 0; i < _WeihtModulClass.Count; i++)
                {
                    weitmodcla = _WeihtModulClass[i];
                    if (weitmodcla.DataType == DataTypeEnum.Bit16Unsigned)
                    {
                        // Two bytes, low byte first, shown as unsigned: 0xE8 and 0x03 give 1000.
                        WdmkValue[1, i].Value = (ushort)((lccmb[modelind].ConfModMessB[dataindx + 1] << 8) | (lccmb[modelind].ConfModMessB[dataindx]));
                        dataindx += 2;
                    }
                    else if (weitmodcla.DataType == DataTypeEnum.Bit32Signed)
                    {
                        // Four bytes, low byte first. Because the top byte is shifted into the
                        // sign bit, bytes FF FF FF FF give -1.
                        WdmkValue[1, i].Value = ((lccmb[modelind].ConfModMessB[dataindx + 3] << 24) | (lccmb[modelind].ConfModMessB[dataindx + 2] << 16) | (lccmb[modelind].ConfModMessB[dataindx + 1] << 8) | (lccmb[modelind].ConfModMessB[dataindx]));
                        dataindx += 4;
                    }
                    else if (weitmodcla.DataType == DataTypeEnum.Float32)
                    {
                        // The four bytes are packed into an int and its bits are reinterpreted as
                        // an IEEE float through a pointer, which needs the unsafe context. For
                        // example, bytes 00 00 80 3F form 0x3F800000, which reads as 1.0.
                        int val = (lccmb[modelind].ConfModMessB[dataindx + 3] << 24) | (lccmb[modelind].ConfModMessB[dataindx + 2] << 16) | (lccmb[modelind].ConfModMessB[dataindx + 1] << 8) | (lccmb[modelind].ConfModMessB[dataindx]);
                        float* pt = (float*)&val;
                        WdmkValue[1, i].Value = *pt;
                        dataindx += 4;
                    }
                }
            }
            _InUpdateForm--;
        }

        /// <summary>
        /// Decodes a fixed layout: bytes 2 to 13 are six signed 16-bit values for the text boxes,
        /// bytes 14 to 25 are six more passed to SetLine, bytes 26 to 31 are device codes and byte
        /// 32 is the mode.
        /// </summary>
        void StaticConfigFormShowCPU(int modelind, PLCExpModStruct[] lccmb)
        {
            if (lccmb[modelind].ConfModMessB == null)
                return;
            _InUpdateForm++;
            byte[] senbt = lccmb[modelind].ConfModMessB;
            // The cast to short makes values signed: 0x38 and 0xFF form 0xFF38, which shows as
            // -200.
            txtCpu1.Text = ((short)((senbt[3] << 8) | (senbt[2]))).ToString();
            txtCpu2.Text = ((short)((senbt[5] << 8) | (senbt[4]))).ToString();
            txtCpu3.Text = ((short)((senbt[7] << 8) | (senbt[6]))).ToString();
            txtCpu4.Text = ((short)((senbt[9] << 8) | (senbt[8]))).ToString();
            txtCpu5.Text = ((short)((senbt[11] << 8) | (senbt[10]))).ToString();
            txtCpu6.Text = ((short)((senbt[13] << 8) | (senbt[12]))).ToString();

            SetLine(cpuLine1, ((short)((senbt[15] << 8) | (senbt[14]))));
            SetLine(cpuLine2, ((short)((senbt[17] << 8) | (senbt[16]))));
            SetLine(cpuLine3, ((short)((senbt[19] << 8) | (senbt[18]))));
            SetLine(cpuLine4, ((short)((senbt[21] << 8) | (senbt[20]))));
            SetLine(cpuLine5, ((short)((senbt[23] << 8) | (senbt[22]))));
            SetLine(cpuLine6, ((short)((senbt[25] << 8) | (senbt[24]))));

            ShowDeviceCode(cpuCode1, senbt[26]);
            ShowDeviceCode(cpuCode2, senbt[27]);
            ShowDeviceCode(cpuCode3, senbt[28]);
            ShowDeviceCode(cpuCode4, senbt[29]);
            ShowDeviceCode(cpuCode5, senbt[30]);
            ShowDeviceCode(cpuCode6, senbt[31]);

            // Only the value 2 selects the second mode entry; 0 or any other value selects the
            // first.
            if (senbt[32] == 2)
            {
                cmbCpuMode.SelectedIndex = 1;
            }
            else
            {
                cmbCpuMode.SelectedIndex = 0;
            }
            _InUpdateForm--;
            return;
        }

        /// <summary>
        /// When the tree has a selected node, sets the module-type combo to -1, which clears its
        /// selection.
        /// </summary>
        void Outri_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ModuleTree.SelectedNode != null && ModuleTree.SelectedNode.Index != -1)
            {
                CMBnmod.SelectedIndex = -1;
            }
            return;
        }

        /// <summary>
        /// Writes only the slot of the selected tree node. nodmod adds 1 to the index and the call
        /// subtracts it again, so the slot written equals the node index. The result is reported in
        /// a message box.
        /// </summary>
        void WriteModelRang(object sender, EventArgs e)
        {
            ELSAREL.LorsaTix.Common.ErrCodeEnum ret = ELSAREL.LorsaTix.Common.ErrCodeEnum.OK;
            if (ModuleTree.SelectedNode == null)
                return;
            byte nodmod = (byte)(ModuleTree.SelectedNode.Index + 1);

            byte[] recbt = new byte[1];
            ret = WriteModelConfDT((byte)(nodmod - 1));
            if (ret == ELSAREL.LorsaTix.Common.ErrCodeEnum.OK)
            {
                MessageBox.Show(Lang.WriteSuccess);
            }
            else
            {
                MessageBox.Show(Lang.WriteFailed);
            }
            return;
        }
        /// <summary>
        /// Passes PLCExpMod to CopyListToEditList together with the main PLC data and then with
        /// EditExpMod, and flags the project's ConfModMessB data as needing a save.
        /// </summary>
        void ReplaceModulist(object sender, EventArgs e)
        {
            CopyListToEditList(PLCExpMod, MainPLC.Data.PLCExpMod);
            CopyListToEditList(PLCExpMod, EditExpMod);
            PLCProject.SetNeedSave_Backup(PrjChangeEnum.ConfModMessB, true);
        }
        void btncanl_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copies the working list to the main PLC data before closing. Unlike ReplaceModulist, it
        /// sets no save flag; the cancel handler closes without copying.
        /// </summary>
        void bnt_ok_Click(object sender, EventArgs e)
        {
            CopyListToEditList(PLCExpMod, MainPLC.Data.PLCExpMod);
            Close();
        }
        /// <summary>
        /// Checks every slot before anything is written, so one mismatch returns with no slot
        /// written.
        /// </summary>
        void WriteModelRan(object sender, EventArgs e)
        {
            ELSAREL.LorsaTix.Common.ErrCodeEnum ret = ELSAREL.LorsaTix.Common.ErrCodeEnum.OK;
            byte[] recbt = new byte[1];
            int numofm = 0;

            // Reads the PLC only once per form session. A failed read leaves the flag false, so
            // the next attempt reads again.
            if (InciltModLis == false)
            {
                if (!ReadDataFromPLC())
                {
                    MessageBox.Show(Lang.ReadInfoFailed);
                    return;
                }
                InciltModLis = true;
            }

            // The bound is ReadExpModPLC.Length, so PLCExpMod and PLCExportModInfo must be at
            // least that long. A slot passes when the configured and present modules agree in byte
            // 1, when both are empty, or when a buffer exists for an absent module with byte 0
            // equal to 0. A present module with no buffer fails.
            for (int i = 0; i < ReadExpModPLC.Length; i++)
            {
                if ((PLCExpMod[i].ConfModMessB != null) && (PLCExportModInfo[i] != 0))
                {
                    if (PLCExpMod[i].ConfModMessB[1] == ReadExpModPLC[i].ConfModMessB[1])
                    {
                        numofm++;
                    }
                    else
                    {
                        MessageBox.Show(Lang.SchemesNotMatch);
                        return;
                    }

                }
                else if ((PLCExpMod[i].ConfModMessB == null) && (PLCExportModInfo[i] == 0))
                {
                    continue;
                }
                else if ((PLCExpMod[i].ConfModMessB != null) && (PLCExportModInfo[i] == 0))
                {
                    // A buffer whose byte 0 is 0 is treated as an empty slot.
                    if (PLCExpMod[i].ConfModMessB[0] != 0)
                    {
                        MessageBox.Show(Lang.SchemesNotMatch);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(Lang.SchemesNotMatch);
                    return;
                }
            }

            bool answer = true;
            // Writes every slot that holds a matching module, skipping empty slots.
            // The loop stops at the first failure.
            for (int i = 0; i < ReadExpModPLC.Length; i++)
            {
                if ((PLCExpMod[i].ConfModMessB == null) || (PLCExportModInfo[i] == 0))
                    continue;
                recbt[0] = PLCExpMod[i].ConfModMessB[2];
                ret = WriteModelConfDT((byte)i);
                if (ret != ELSAREL.LorsaTix.Common.ErrCodeEnum.OK)
                {
                    answer = false;
                    // Slot numbers in the message are one-based, matching the tree labels.
                    MessageBox.Show(Lang.Module + (i + 1).ToString() + Lang.WriteFailed);
                    break;
                }
            }
            if (answer)
            {
                MessageBox.Show(Lang.WriteSuccess);
            }
            return;
        }

        void ldel_Click(object sender, EventArgs e)
        {
            ReadModel_Click(sender, e);
        }
        void ReadModel_Click(object sender, EventArgs e)
        {
            // Checks the connection first, so no read is attempted while the PLC is unreachable.
            if (MainPLC.Comms.GetPLCStatus() != ELSAREL.LorsaTix.Common.ErrCodeEnum.OK)
            {
                MessageBox.Show(Lang.ConnectionFailed);
                return;
            }
            if (!ReadDataFromPLC())
            {
                MessageBox.Show(Lang.ReadInfoFailed);
            }
            else
            {
                InciltModLis = true;
                // With no node selected, the read still counts and the flag stays set, but nothing
                // is copied.
                if (ModuleTree.SelectedNode == null)
                    return;
                byte nodn = (byte)ModuleTree.SelectedNode.Index;

                CopyEditListToPLCList(nodn, PLCExpMod);
                RefreshNodModel[nodn] = true;
            }
        }

        /// <summary>
        /// Switches to the read-only view of the PLC's data. If the connection check or the read
        /// fails, the radio pair is set back to events2.
        /// </summary>
        void events1_CheckedChanged(object sender, EventArgs e)
        {
            if (MainPLC.Comms.GetPLCStatus() != ELSAREL.LorsaTix.Common.ErrCodeEnum.OK)
            {
                events1.Checked = false;
                events2.Checked = true;
                MessageBox.Show(Lang.ConnectionFailed);
                return;
            }
            if (!ReadDataFromPLC())
            {
                events1.Checked = false;
                events2.Checked = true;
                MessageBox.Show(Lang.ReadInfoFailed);
            }
            else
            {
                InciltModLis = true;
                NoPowerOff = events1.Checked;
                // Plain array assignment, so PLCExpMod and ReadExpModPLC now refer to the same
                // array. Edits in this view change the read data.
                PLCExpMod = ReadExpModPLC;
                InitStaticList();
                SetStaticView(true);
                show_ModelList(PLCExpMod);
            }
        }
        /// <summary>
        /// Points PLCExpMod back at EditExpMod and shows the edit panels.
        /// </summary>
        void events_CheckedChanged(object sender, EventArgs e)
        {
            NoPowerOff = events1.Checked;
            PLCExpMod = EditExpMod;
            SetStaticView(false);
            show_ModelList(PLCExpMod);
        }
        /// <summary>
        /// true shows the static-view controls and hides the editing controls; false does the
        /// reverse.
        /// </summary>
        void SetStaticView(bool fg)
        {
            GroupeditList.Visible = !fg;
            Grpshowlist.Visible = !fg;
            CMBnmod.Visible = !fg;
            toolStripCombo.Visible = !fg;
            StaticshowList.Visible = fg;
            staticList.Visible = fg;
            Wdmk_value.Visible = fg;
            StaticshowPanel.Visible = fg;
        }

        /// <summary>
        /// Ignored while a show method is filling the form. It assumes a node is selected and that
        /// node's buffer is not null.
        /// </summary>
        void txt_SENum_ValueChanged(object sender, EventArgs e)
        {
            if (_InUpdateForm > 0)
                return;
            byte nodmod = (byte)ModuleTree.SelectedNode.Index;
            byte[] recbt = new byte[1];
            // The cast to byte keeps only the low 8 bits of the value.
            recbt[0] = (byte)txt_SENum.Value;
            PLCExpMod[nodmod].ConfModMessB[2] = recbt[0];
            RefreshNodModel[nodmod] = true;
            if (IsMonitor)
            {
                // CopyTo needs MonitorBuffer to be at least as long as the slot buffer. The whole
                // buffer is sent on each change.
                PLCExpMod[nodmod].ConfModMessB.CopyTo(MonitorBuffer, 0);
                SendMonitorConfig(nodmod, MonitorBuffer);
            }
        }
    }
}
