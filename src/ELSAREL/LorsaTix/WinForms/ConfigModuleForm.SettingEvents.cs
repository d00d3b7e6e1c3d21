/*
 * Copies edits from the module configuration form's controls into a per-module byte array,
 * PLCExpMod[i].ConfModMessB, where i is the index of the node selected in moduleTreeView. Handlers
 * for fixed controls write fixed byte positions. The parameter grid instead maps each row to a
 * byte offset worked out from the data types of the rows above it, and writes the row's value
 * there in low-byte-first order. While monitoring is on, edited bytes are copied into
 * MonitorBuffer and passed to SendMonitorConfig. The read button turns monitoring on or off by
 * starting or stopping _monitorThread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ELSAREL.LorsaTix.Common;
using static ELSAREL.LorsaTix.Common.MultiLanguage;
using ELSAREL.LorsaTix.PLCforms;
 

namespace ELSAREL.LorsaTix.WinForms
{
    public partial class ConfigModuleForm : Form
    {
        #region 加载

        /// <summary>
        /// Ends monitoring when the form closes. IsMonitor is cleared first, and the thread is then
        /// aborted directly, not stopped through _monitorThread.Stop as in btn_read_Click.
        /// </summary>
        void ConfigModuleForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsMonitor)
            {
                IsMonitor = false;
                actionButton4.BackColor = System.Drawing.Color.White;
                _monitorThread.Thd.Abort();
            }
        }
        #endregion

        private void ModuleCombox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index of the selected tree node is the index into PLCExpMod, so a node must be
            // selected before this runs.
            byte Selidx = (byte)moduleTreeView.SelectedNode.Index;
            int selmodule = moduleComboBox.SelectedIndex;
            // Byte 1 is compared with the combo index plus one. For example, combo index 2 matches
            // a stored 3. On a match the bytes are left alone, so choosing the current type again
            // keeps its settings.
            if ((PLCExpMod[Selidx].ConfModMessB[1] != selmodule + 1))
            {
                int idx;
                // Every byte of the module's array is set to zero, byte 1 included, before the
                // defaults for the new type are filled in.
                for (idx = 0; idx < PLCExpMod[Selidx].ConfModMessB.Length; idx++)
                    PLCExpMod[Selidx].ConfModMessB[idx] = (byte)(0);

                // The combo index is used directly as the enum value, so the combo items must be
                // in the same order as ModuleTypeEnum.
                ModuleTypeEnum moduletype = (ModuleTypeEnum)selmodule;
                if (moduletype == ModuleTypeEnum.ONE_RG_BOARD)
                { 
                    // Each of bytes 34-37 starts at 6. comboBox4_SelectedIndexChanged later writes
                    // its own values into these four bytes.
                    PLCExpMod[Selidx].ConfModMessB[34] = 6;
                    PLCExpMod[Selidx].ConfModMessB[35] = 6;
                    PLCExpMod[Selidx].ConfModMessB[36] = 6;
                    PLCExpMod[Selidx].ConfModMessB[37] = 6;
                }
                else if (moduletype == ModuleTypeEnum.TWO_RG_BOARD)
                {
                     // Byte 32 starts at 1. update2panelselect_SelectedIndexChanged writes this
                     // same byte from cmbCpuMode.
                     PLCExpMod[Selidx].ConfModMessB[32] = 1;
                 }
            }
     
        }

        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // While _InUpdateForm is above zero these handlers return at once. This stops controls
            // being filled in by code from writing their values back into the bytes.
            if (_InUpdateForm > 0) return;
            // Each control's decimal Value is cast to byte. That explicit decimal conversion
            // throws OverflowException for values outside 0-255, so the control limits must stay
            // within that range.
            byte idx = (byte)moduleTreeView.SelectedNode.Index;
            byte temp;
            temp = (byte)QuacDeviceCode1.Value;
            PLCExpMod[idx].ConfModMessB[14] = temp;
            temp = (byte)QuacDeviceCode2.Value;
            PLCExpMod[idx].ConfModMessB[15] = temp;
            temp = (byte)QuacDeviceCode3.Value;
            PLCExpMod[idx].ConfModMessB[16] = temp;
            temp = (byte)QuacDeviceCode4.Value;
            PLCExpMod[idx].ConfModMessB[17] = temp;

            // The module is flagged as changed. If monitoring is on, the whole array is also sent
            // at once, not just the four edited bytes.
            _moduleChanged[idx] = true;
            if (IsMonitor)
            {
                // The entire module array is copied over MonitorBuffer starting at offset 0, so
                // MonitorBuffer must be at least as long as ConfModMessB.
                PLCExpMod[idx].ConfModMessB.CopyTo(MonitorBuffer, 0);
                SendMonitorConfig(idx, MonitorBuffer);
            }

        }


        private void updanpaneltextbox_ValueChanged(object sender, EventArgs e)//板子所有设定（没有皮重和零点）
        {
            if (_InUpdateForm > 0) return;
            byte ConfModIdx = (byte)moduleTreeView.SelectedNode.Index;
            byte temp;
            // DeviceCode1 to DeviceCode8 are written to the consecutive bytes 26 to 33. Part of
            // that span is shared with other handlers: byte 32 with cmbCpuMode, and bytes 26-31
            // with the cpuCode controls.
            temp = (byte)DeviceCode1.Value;
            PLCExpMod[ConfModIdx].ConfModMessB[26] = temp;
            temp = (byte)DeviceCode2.Value;
            PLCExpMod[ConfModIdx].ConfModMessB[27] = temp;
            temp = (byte)DeviceCode3.Value;
            PLCExpMod[ConfModIdx].ConfModMessB[28] = temp;
            temp = (byte)DeviceCode4.Value;
            PLCExpMod[ConfModIdx].ConfModMessB[29] = temp;
            temp = (byte)DeviceCode5.Value;
            PLCExpMod[ConfModIdx].ConfModMessB[30] = temp;
            temp = (byte)DeviceCode6.Value;
            PLCExpMod[ConfModIdx].ConfModMessB[31] = temp;
            temp = (byte)DeviceCode7.Value;
            PLCExpMod[ConfModIdx].ConfModMessB[32] = temp;
            temp = (byte)DeviceCode8.Value;
            PLCExpMod[ConfModIdx].ConfModMessB[33] = temp;

            
            // The change flag and the optional monitor send follow the same steps as
            // numericUpDown_ValueChanged.
            _moduleChanged[ConfModIdx] = true;
            if (IsMonitor)
            {
                PLCExpMod[ConfModIdx].ConfModMessB.CopyTo(MonitorBuffer, 0);
                SendMonitorConfig(ConfModIdx, MonitorBuffer);
            }
        }
        private void upanelalltextbox_ValueChanged(object sender, EventArgs e)
        {
            if (_InUpdateForm > 0) return;
            byte idx = (byte)moduleTreeView.SelectedNode.Index;
            byte[] temp;
            Int16 tempshort16;

            // temp refers to the module's own array, not a copy, so each write below changes
            // PLCExpMod[idx] directly.
            temp = PLCExpMod[idx].ConfModMessB;
            // Six 16-bit values go into bytes 14-25, low byte first. For example, 300 (0x012C)
            // gives 0x2C then 0x01, and -2 gives 0xFE then 0xFF. The decimal-to-Int16 cast throws
            // if a value is outside -32768..32767.
            tempshort16 = (Int16)cpuLine1.Value;
            temp[14] = (byte)tempshort16;
            temp[15] = (byte)(tempshort16 >> 8);
            tempshort16 = (Int16)(cpuLine2.Value);
            temp[16] = (byte)(tempshort16);
            temp[17] = (byte)(tempshort16 >> 8);
            tempshort16 = (Int16)(cpuLine3.Value);
            temp[18] = (byte)(tempshort16);
            temp[19] = (byte)(tempshort16 >> 8);
            tempshort16 = (Int16)(cpuLine4.Value);
            temp[20] = (byte)(tempshort16);
            temp[21] = (byte)(tempshort16 >> 8);
            tempshort16 = (Int16)(cpuLine5.Value);
            temp[22] = (byte)(tempshort16);
            temp[23] = (byte)(tempshort16 >> 8);
            tempshort16 = (Int16)(cpuLine6.Value);
            temp[24] = (byte)(tempshort16);
            temp[25] = (byte)(tempshort16 >> 8);

            // The six cpuCode values take bytes 26-31. Bytes 14-17 and 26-31 are also written by
            // the handlers above, so whichever handler runs last decides what those bytes hold.
            temp[26] = (byte)cpuCode1.Value;
            temp[27] = (byte)cpuCode2.Value;
            temp[28] = (byte)cpuCode3.Value;
            temp[29] = (byte)cpuCode4.Value;
            temp[30] = (byte)cpuCode5.Value;
            temp[31] = (byte)cpuCode6.Value;

            _moduleChanged[idx] = true;
            if (IsMonitor)
            {
                PLCExpMod[idx].ConfModMessB.CopyTo(MonitorBuffer, 0);
                SendMonitorConfig(idx, MonitorBuffer);
            }
        }
        private void update2panelselect_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte idx = (byte)moduleTreeView.SelectedNode.Index;
            // Stores the combo index plus one, so index 0 becomes 1, and no selection (-1) becomes
            // 0. Only the byte is written here. There is no _InUpdateForm check, no change flag
            // and no monitor send.
            PLCExpMod[idx].ConfModMessB[32] = (byte)(cmbCpuMode.SelectedIndex + 1);
        }
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The four range bytes are recomputed together from all four combos whenever any one
            // of them changes.
            byte Selectedidx = (byte)moduleTreeView.SelectedNode.Index;
            // Bytes 34-37 each hold the value that AD4_Code maps from its combo's selected
            // index.
            PLCExpMod[Selectedidx].ConfModMessB[34] = (byte)(AD4_Code(RangeChanged1.SelectedIndex));
            PLCExpMod[Selectedidx].ConfModMessB[35] = (byte)(AD4_Code(RangeChanged2.SelectedIndex));
            PLCExpMod[Selectedidx].ConfModMessB[36] = (byte)(AD4_Code(RangeChanged3.SelectedIndex));
            PLCExpMod[Selectedidx].ConfModMessB[37] = (byte)(AD4_Code(RangeChanged4.SelectedIndex));
   
        }

        /// <summary>
        /// 获取数据类型显示文本
        /// </summary>
        public static string GetDataType(DataTypeEnum DataType)
        {
            // A DataType outside the six listed cases falls through the switch and returns this
            // empty string.
            string typename = "";
            switch (DataType)
            {
                case DataTypeEnum.Bit:
                    typename = Lang.Bit;
                    break;
                case DataTypeEnum.Bit16Signed:
                    typename = Lang.Bit16Signed;
                    break;
                case DataTypeEnum.Bit16Unsigned:
                    typename = Lang.Bit16Unsigned;
                    break;
                case DataTypeEnum.Bit32Signed:
                    typename = Lang.Bit32Signed;
                    break;
                case DataTypeEnum.Bit32Unsigned:
                    typename = Lang.Bit32Unsigned;
                    break;
                case DataTypeEnum.Float32:
                    typename = Lang.Float32;
                    break;
            }
            return typename;
        }

        #region 空中下发参数以及保存读取参数

        #region 通信
  
        /// <summary>
        /// 开启线程
        /// </summary>
        private void btn_read_Click(object sender, EventArgs e)
        {

            // If monitoring is on, the button colour is reset and the thread is stopped. If it is
            // off, monitoring starts only after the PLC online check returns OK.
            if (IsMonitor) { actionButton4.BackColor = System.Drawing.Color.White; _monitorThread.Stop(); }
            else
            {
                bool IsOnline;
                ErrCodeEnum errcode;
                errcode = PLC.CheckIsOnLine(out IsOnline);
                // When the online check fails, the method returns before the flag is flipped, so
                // IsMonitor stays false and the button stays white.
                if (errcode != ErrCodeEnum.OK) return;
                actionButton4.BackColor = System.Drawing.Color.Green;
                _monitorThread.Start();
            }
            // The flag is flipped after the thread has been started or stopped.
            IsMonitor = !IsMonitor;
        }

        /// <summary>
        /// 更新界面
        /// </summary>
        private void Updatepanel()
        {
            #region MyRegion
            // Builds one grid row per entry in _WeihtModulClass. Column 0 holds the number, column
            // 1 the value, column 2 the data type text and column 3 the description.
            parameterGridView.RowCount = _WeihtModulClass.Count;
            for (int i = 0; i < _WeihtModulClass.Count; i++)
            {
                WeihtModulClass Valueshow = _WeihtModulClass[i];

                parameterGridView[0, i].Value = Valueshow.Number;
                parameterGridView[3, i].Value = Valueshow.Description;

                // Only column 1 stays editable, and only for cells not set read-only below. These
                // column settings are made again on each pass of the loop.
                parameterGridView.Columns[0].ReadOnly = true;
                parameterGridView.Columns[2].ReadOnly = true;
                parameterGridView.Columns[3].ReadOnly = true;
                parameterGridView[1, i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;//文本居中
                parameterGridView[2, i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;//文本居中

                if (Valueshow.IDType == 0)
                    parameterGridView[0, i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;//文本居中                
                else if (Valueshow.IDType == 1)//可展开项
                {
                    // IDType 1 rows are group headers. Tag = false marks the group as collapsed,
                    // and dataGridView2_CellContentClick reads that Tag as a bool.
                    parameterGridView[0, i].Value = Lang.TextGrps + Valueshow.Number;
                    parameterGridView[0, i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;//行列表头文本居中

                    parameterGridView[0, i].Style.ForeColor = System.Drawing.Color.Green;
                    parameterGridView.Rows[i].Tag = false;
                }
                else if (Valueshow.IDType == 2)//子级
                {
                    parameterGridView[0, i].Style.Alignment = DataGridViewContentAlignment.MiddleRight;//文本右对齐
                    // IDType 2 rows are children and start hidden until their header is clicked.
                    parameterGridView.Rows[i].Visible = false;
                }


                // Within a row's DataInt, entry 0 is the value shown in the grid.
                // IfValueChangedComobox uses entries 1 and 2 as its inclusive lower and upper
                // limits.
                if (Valueshow.Value.ValueType == ValueTypeEnum.No)
                {
                    parameterGridView[1, i].Value = 0;
                    parameterGridView[1, i].ReadOnly = true;
                    parameterGridView[1, i].Style.BackColor = System.Drawing.Color.Silver;
                }
                else if (Valueshow.Value.ValueType == ValueTypeEnum.Txtbox) //textbox，上下限
                {
                    // Only Txtbox rows can be typed into. Their edits are checked in
                    // dataGridView2_CellEndEdit.
                    parameterGridView[1, i].Value = Valueshow.Value.DataInt[0];
                }
                else
                {
                    // Rows of any other value type, such as Combobox, show 0 and are read-only.
                    // Their choice comes from the popup combo opened in dataGridView2_CellClick.
                    parameterGridView[1, i].Value = 0;
                    parameterGridView[1, i].ReadOnly = true;
                }
                parameterGridView[2, i].Value = GetDataType(Valueshow.DataType);
            }
            #endregion
        }
        /// <summary>
        /// 树状点击事件
        /// </summary>
        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The loop over all rows matches only row e.RowIndex, and only when that row is a
            // group header (IDType 1).
            if (_WeihtModulClass == null) return;
            if (e.ColumnIndex == 0)
            {
                WeihtModulClass eventmodule;
                for (int i = 0; i < _WeihtModulClass.Count; i++)
                {
                    eventmodule = _WeihtModulClass[i];
                    if (eventmodule.IDType == 1 && (e.RowIndex == i))//IDTYPE1为父级 2为子级
                    {

                        // Each group header is taken to be followed by exactly 16 child rows.
                        // Clicking the header flips its Tag and shows or hides rows i+1 to i+16.
                        if (((bool)parameterGridView.Rows[i].Tag) == false)
                        {
                            parameterGridView.Rows[i].Tag = true;
                            parameterGridView[0, i].Value = Lang.TextGrps + eventmodule.Number;
                            // Rows i+1 to i+16 must exist, otherwise Rows[i + k] throws.
                            for (int k = 1; k <= 16; k++)
                            {
                                parameterGridView.Rows[i + k].Visible = true;
                            }
                        }
                        else
                        {
                            parameterGridView.Rows[i].Tag = false; parameterGridView[0, i].Value = Lang.TextGrps + eventmodule.Number;
                            for (int k = 1; k <= 16; k++)
                            {
                                parameterGridView.Rows[i + k].Visible = false;
                            }
                        }

                    }

                }

            }
        }
        /// <summary>
        /// 按下下拉框
        /// </summary>
        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative row indexes, such as a click on a column header, are ignored. For rows
            // whose value type is not Combobox, the method returns before the popup is shown.
            if (_WeihtModulClass == null || e.RowIndex < 0) return;
            WeihtModulClass clickcur = _WeihtModulClass[e.RowIndex];
            if (e.ColumnIndex == 1)
            {
                if (clickcur.Value.ValueType == ValueTypeEnum.Combobox)
                {
                    // The popup lists the row's DataStr options in order, so option k has index k.
                    optionComboBox.Items.Clear();
                    for (int k = 0; k < clickcur.Value.DataStr.Length; k++)
                    {
                        optionComboBox.Items.Add(clickcur.Value.DataStr[k]);
                    }
                }
                else return;

                DataGridViewCell currentCell = this.parameterGridView.CurrentCell;
                // The cell's screen position is built from three parts: the group box's position,
                // the grid's position inside it, and the cell's rectangle inside the grid. For
                // example, a group box at (10,20), a grid at (5,15) and a cell at (100,40) put the
                // combo at (115,75).
                int currentCell_X = this.parameterGridView.Location.X + gridGroupBox.Location.X;//父控件的位置+dgv位置
                int currentCell_Y = this.parameterGridView.Location.Y + gridGroupBox.Location.Y;
                int cxiangdui = this.parameterGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).X;
                int cyiangdui = this.parameterGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Y;
                int popupComoboX = currentCell_X + cxiangdui;
                int popupComoboY = currentCell_Y + cyiangdui;
                //设置位置
                optionComboBox.Left = popupComoboX;
                optionComboBox.Top = popupComoboY;
                optionComboBox.Width = this.parameterGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width; //设置宽
                // Width comes from the visible part of the cell, and height from the cell with
                // overflow cut off.
                optionComboBox.Height = this.parameterGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height;//设置高
                optionComboBox.Visible = true;
                optionComboBox.DroppedDown = true;

            }

        }
        /// <summary>
        /// 离开下框
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)//选择项改变
        {
            if (parameterGridView.CurrentCell.ColumnIndex == 1)
            {
                // The selected option's index is stored, not its text. The index string is then
                // encoded by IfValueChangedComobox according to the row's data type. The boolean
                // it returns is not used here, and nothing is sent to the monitor.
                parameterGridView.CurrentCell.Value = optionComboBox.SelectedIndex;
                IfValueChangedComobox(optionComboBox.SelectedIndex.ToString(), parameterGridView.CurrentCell.RowIndex);
            }
            // The popup is hidden after every selection, whichever column is current.
            optionComboBox.Visible = false;
        }
        private void combobox3_Leave(object sender, EventArgs e)
        {
            // Leaving the popup hides it without writing any value.
            optionComboBox.Visible = false;
        }
        /// <summary>
        /// 编辑时检索值是否正确
        /// </summary>
        private unsafe bool IfValueChangedComobox(string str, int SelRow)
        {
            WeihtModulClass eventmodule;
            int Num = 0;
            float floatatemp = 0;

            // Parameter bytes begin at offset 2. Every earlier row adds 2 bytes for Bit16Unsigned
            // or 4 for Bit32Signed or Float32. Other types add nothing.
            int realnum = 2;      //对应字节数组参数个数   
            byte ConfModIdx = (byte)moduleTreeView.SelectedNode.Index;

            // For example, if rows 0 and 1 are Bit16Unsigned and Float32, row 2 starts at 2 + 2 +
            // 4 = 8. Group header rows count here too, by their own DataType.
            for (int k = 0; k < SelRow; k++)
            {
                eventmodule = _WeihtModulClass[k];
                if (eventmodule.DataType == DataTypeEnum.Bit16Unsigned)
                {
                    realnum += 2;
                }
                else if ((eventmodule.DataType == DataTypeEnum.Bit32Signed) || (eventmodule.DataType == DataTypeEnum.Float32))
                {
                    realnum += 4;
                }
            }
            eventmodule = _WeihtModulClass[SelRow];
            try
            {
                if (eventmodule.DataType == DataTypeEnum.Bit16Unsigned)
                {
                    // ushort.Parse throws on negative text, values above 65535 or non-numeric
                    // text. The catch below turns any of these into a false result.
                    Num = ushort.Parse(str);
                    if ((Num >= eventmodule.Value.DataInt[1]) && (Num <= eventmodule.Value.DataInt[2]))
                    {
                        byte[] buf = new byte[2];
                        // The value is stored low byte first. For example, 1000 (0x03E8) puts 0xE8
                        // at realnum and 0x03 at realnum + 1.
                        buf[0] = (byte)(Num >> 8);
                        buf[1] = (byte)Num;
                        PLCExpMod[ConfModIdx].ConfModMessB[realnum] = buf[1];
                        PLCExpMod[ConfModIdx].ConfModMessB[realnum + 1] = buf[0];
                        // When monitoring, the module array is copied into MonitorBuffer and the
                        // new bytes are placed there as well. The callers decide whether to send
                        // it.
                        if (IsMonitor)
                        {
                            PLCExpMod[ConfModIdx].ConfModMessB.CopyTo(MonitorBuffer, 0);
                            MonitorBuffer[realnum] = buf[1];
                            MonitorBuffer[realnum + 1] = buf[0];
                        }
                    }
                    else return false;
                }
                else if (eventmodule.DataType == DataTypeEnum.Bit32Signed)
                {
                    // int.Parse is followed by the same inclusive range check against DataInt[1]
                    // and DataInt[2], and the four bytes are stored lowest first.
                    Num = int.Parse(str);
                    if ((Num >= eventmodule.Value.DataInt[1]) && (Num <= eventmodule.Value.DataInt[2]))
                    {
                        byte[] buf = new byte[4];
                        buf[0] = (byte)(Num >> 24);
                        buf[1] = (byte)(Num >> 16);
                        buf[2] = (byte)(Num >> 8);
                        buf[3] = (byte)Num;
                        PLCExpMod[ConfModIdx].ConfModMessB[realnum] = buf[3];
                        PLCExpMod[ConfModIdx].ConfModMessB[realnum + 1] = buf[2];
                        PLCExpMod[ConfModIdx].ConfModMessB[realnum + 2] = buf[1];
                        PLCExpMod[ConfModIdx].ConfModMessB[realnum + 3] = buf[0];
                        if (IsMonitor)
                        {
                            PLCExpMod[ConfModIdx].ConfModMessB.CopyTo(MonitorBuffer, 0);
                            MonitorBuffer[realnum] = buf[3];
                            MonitorBuffer[realnum + 1] = buf[2];
                            MonitorBuffer[realnum + 2] = buf[1];
                            MonitorBuffer[realnum + 3] = buf[0];
                        }
                    }
                    else return false;
                }
                else if (eventmodule.DataType == DataTypeEnum.Float32)
                {
                    // The range check uses the value truncated toward zero. For example, 12.7 is
                    // tested as 12, so it passes an upper limit of 12. float.Parse follows the
                    // current culture's number format.
                    Num = (int)(float.Parse(str));
                    floatatemp = float.Parse(str);
                    if ((Num >= eventmodule.Value.DataInt[1]) && (Num <= eventmodule.Value.DataInt[2]))
                    {
                        // The pointer reads the float's raw IEEE 754 bit pattern; this is why the
                        // method is marked unsafe. For example, 1.0f is 0x3F800000, stored as 00
                        // 00 80 3F.
                        int temo = *((int*)(&floatatemp));

                        byte[] buf = new byte[4];
                        buf[0] = (byte)(temo >> 24);
                        buf[1] = (byte)(temo >> 16);
                        buf[2] = (byte)(temo >> 8);
                        buf[3] = (byte)temo;
                        PLCExpMod[ConfModIdx].ConfModMessB[realnum] = buf[3];
                        PLCExpMod[ConfModIdx].ConfModMessB[realnum + 1] = buf[2];
                        PLCExpMod[ConfModIdx].ConfModMessB[realnum + 2] = buf[1];
                        PLCExpMod[ConfModIdx].ConfModMessB[realnum + 3] = buf[0];
                        if (IsMonitor)
                        {
                            PLCExpMod[ConfModIdx].ConfModMessB.CopyTo(MonitorBuffer, 0);
                            MonitorBuffer[realnum] = buf[3];
                            MonitorBuffer[realnum + 1] = buf[2];
                            MonitorBuffer[realnum + 2] = buf[1];
                            MonitorBuffer[realnum + 3] = buf[0];
                        }

                    }
                    else return false;
                }

            }
            catch { return false; }
            // Rows whose DataType is Bit, Bit16Signed or Bit32Unsigned reach this point without
            // any byte being written, and still return true.
            return true;
        }
        /// <summary>
        /// 编辑框进入
        /// </summary>
        private void dataGridView2_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // The text shown before editing is kept so a rejected edit can be put back. A null
            // cell value is kept as an empty string.
            _cellValueBeforeEdit = (parameterGridView[e.ColumnIndex, e.RowIndex].Value == null) ? "" : parameterGridView[e.ColumnIndex, e.RowIndex].Value.ToString();//存储修改之前的值
        }

        /// <summary>
        /// 离开编辑框
        /// </summary>
        private void dataGridView2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only Txtbox rows are checked and encoded. Edits to any other row type are left as
            // typed in the cell.
            WeihtModulClass eventmodule = _WeihtModulClass[e.RowIndex];
            bool SettingAnwser;
            string changemsg = "";
            if (eventmodule.Value.ValueType == ValueTypeEnum.Txtbox) //textbox，上下限
            {
                try
                {
                    // A null cell value makes ToString throw. The catch then puts back the earlier
                    // text.
                    changemsg = parameterGridView[e.ColumnIndex, e.RowIndex].Value.ToString();
                    SettingAnwser = IfValueChangedComobox(changemsg, e.RowIndex);   //SettingAnwser:修改本地模块参数是否成功，如果成功后，待OK后一次下发 
                    if (SettingAnwser)
                    {
                        // The send happens only when _monitorModeIdx is zero or greater.
                        if (IsMonitor&&_monitorModeIdx > -1) SendMonitorConfig((byte)_monitorModeIdx, MonitorBuffer);
                    }
                    else
                    {
                        // A value that fails to parse, or falls outside DataInt[1]..DataInt[2], is
                        // replaced by the text saved in dataGridView2_CellBeginEdit.
                        parameterGridView[e.ColumnIndex, e.RowIndex].Value = _cellValueBeforeEdit;
                    }
                }
                catch { parameterGridView[e.ColumnIndex, e.RowIndex].Value = _cellValueBeforeEdit; }
            }
        }
        #endregion
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only components is disposed here. The base class disposes the form's own controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs whether or not disposing is true.
            base.Dispose(disposing);
        }
    }
}
