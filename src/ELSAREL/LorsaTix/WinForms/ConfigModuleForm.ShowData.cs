/*
 * Fills the module configuration form's controls from each slot's raw configuration bytes.
 * ShowCfgModData and refreshData both branch on the module type picked in moduleComboBox and pass
 * the slot's byte array to a per-type display routine. ShowCfgModData also titles and enables the
 * matching group box, while refreshData first stops monitoring once the error count passes 2.
 * ShowNoneMod puts one byte into a clamped numeric control through UpdateUpDown, turns further
 * bytes into bit strings with FormatBinString, and appends the slot's I/O address range from
 * RackInfoData. RackInfoData works that range out by walking every slot up to the given one,
 * because a slot's addresses depend on what the slots before it use up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.Common;

namespace ELSAREL.LorsaTix.WinForms {
    public partial class ConfigModuleForm : Form {

        #region [刷新数据]

        /// <summary>
        /// 显示通信模块参数
        /// </summary>
        /// <param name="slot">模块槽位</param>
        /// <param name="Lmodules">通信模块列表</param>
        private void ShowCfgModData(int slot, PLCExpModStruct[] Lmodules) {

            // _InUpdateForm stays raised while controls are written, so code that reads it can
            // tell these values come from this routine and not from the user. The decrement at the
            // end is not in a finally block, so an exception thrown by a Show call leaves the
            // counter raised.
            _InUpdateForm++;

            ModuleStateChecked();

            // Titles show the slot one-based, followed by the raw combo index; for example, slot 2
            // gives "槽3类型配置:" plus the index. An index that matches none of the cases updates no
            // group box.
            switch (moduleComboBox.SelectedIndex) {
            case (int)ConfigModuleEnum.eApnet:        // Apnet
            case (int)ConfigModuleEnum.eMasterPd:     // MasterPd
            case (int)ConfigModuleEnum.eSlavePd:      // SlavePd
            case (int)ConfigModuleEnum.eComu232:    // 232
            case (int)ConfigModuleEnum.eComu485:    // 485
            case (int)ConfigModuleEnum.eEncoder:      // Encoder
            case (int)ConfigModuleEnum.eModbusRTU:    // ModbusRTU
            case (int)ConfigModuleEnum.eEthercat:    // EtherCAT主
            case (int)ConfigModuleEnum.eEthercatSlave:     // EtherCAT从
            case (int)ConfigModuleEnum.eProfibus:     // Profibus
            case (int)ConfigModuleEnum.eAdDa:    // AdDa
            case (int)ConfigModuleEnum.eCan:    // Can
                singleValueGroupBox.Text = "槽" + (slot + 1) +
                    "类型配置:" + moduleComboBox.SelectedIndex.ToString();
                ShowNoneMod(slot, Lmodules);
                GroupBoxEnable(singleValueGroupBox);
                break;
            case (int)ConfigModuleEnum.eCanOpen:   // CANOpen
            case (int)ConfigModuleEnum.eCanOpenSlave:   // CANOpenSlave
                splitGroupBox.Text = "槽" + (slot + 1) +
                    "类型配置:" + moduleComboBox.SelectedIndex.ToString();
                ShowServiceMod(slot, Lmodules);
                GroupBoxEnable(splitGroupBox);
                break;
            case (int)ConfigModuleEnum.ePID:	// PID
                gridGroupBox.Text = "槽" + (slot + 1) +
                    "类型配置:" + moduleComboBox.SelectedIndex.ToString();
                ShowPIDMod(slot, Lmodules);
                GroupBoxEnable(gridGroupBox);
                break;
            // For SmartProbe and USB motion, this routine shows data only through ShowServiceMod,
            // while refreshData calls both ShowServiceMod and ShowSmartMod for them.
            case (int)ConfigModuleEnum.eSmartProbe:     // SmartProbe
            case (int)ConfigModuleEnum.eUsbMotion:		// USB运动控制器
                detailGroupBox.Text = "槽" + (slot + 1) +
                    "类型配置:" + moduleComboBox.SelectedIndex.ToString();
                ShowServiceMod(slot, Lmodules);
                GroupBoxEnable(detailGroupBox);
                break;
            case (int)ConfigModuleEnum.eCamera:     // Camera
                advancedGroupBox.Text = "槽" + (slot + 1) +
                    "类型配置:" + moduleComboBox.SelectedIndex.ToString();
                ShowSmartMod(slot, Lmodules);
                GroupBoxEnable(advancedGroupBox);
                break;
            }

            _InUpdateForm--;
        }

        /// <summary>
        /// 通讯服务配置刷新数据
        /// </summary>
        /// <param name="slot"></param>
        /// <param name="Lmodules"></param>
        private void refreshData(int slot, PLCExpModStruct[] Lmodules) {

            // Once _errModCnt reaches 3, monitoring is switched off: the count is reset, IsMonitor
            // is cleared, actionButton4 turns red and _monitorThread is stopped. The value refresh
            // below still runs for this call.
            if(_errModCnt > 2) {
                _errModCnt = 0;
                IsMonitor = false;
                actionButton4.BackColor = Color.Red;
                _monitorThread.Stop();
            }

            _InUpdateForm++;

            // Uses the same type dispatch as ShowCfgModData but does not retitle or enable any
            // group box, so it only rewrites values in the panel already on screen.
            switch (moduleComboBox.SelectedIndex) {
            case (int)ConfigModuleEnum.eApnet:        // Apnet
            case (int)ConfigModuleEnum.eMasterPd:    // MasterPd
            case (int)ConfigModuleEnum.eSlavePd:    // SlavePd
            case (int)ConfigModuleEnum.eComu232:    // 232
            case (int)ConfigModuleEnum.eComu485:    // 485
            case (int)ConfigModuleEnum.eEncoder:    // Encoder
            case (int)ConfigModuleEnum.eModbusRTU:    // ModbusRTU
            case (int)ConfigModuleEnum.eEthercat:    // EtherCat
            case (int)ConfigModuleEnum.eEthercatSlave:     // EtherCAT从
            case (int)ConfigModuleEnum.eProfibus:    // Profibus
            case (int)ConfigModuleEnum.eAdDa:   // AdDa
            case (int)ConfigModuleEnum.eCan:   // Can
                ShowNoneMod(slot, Lmodules);
                break;
            case (int)ConfigModuleEnum.eCanOpen:   // CANOpen
            case (int)ConfigModuleEnum.eCanOpenSlave:   // CANOpenSlave
                ShowServiceMod(slot, Lmodules);
                break;
            case (int)ConfigModuleEnum.ePID:   // PID
                ShowPIDMod(slot, Lmodules);
                break;
            case (int)ConfigModuleEnum.eSmartProbe:   // SmartProbe
            case (int)ConfigModuleEnum.eUsbMotion:   // USB运动控制器
                ShowServiceMod(slot, Lmodules);
                ShowSmartMod(slot, Lmodules);
                break;
            case (int)ConfigModuleEnum.eCamera:   // Camera
                ShowSmartMod(slot, Lmodules);
                break;
            }

            _InUpdateForm--;
        }

        /// <summary>
        /// 给数值控件赋值，超出范围时取边界值
        /// </summary>
        /// <param name="updown">数值控件</param>
        /// <param name="value">值</param>
        private void UpdateUpDown(NumericUpDown updown, byte value) {
            // Clamps instead of assigning directly, because NumericUpDown.Value throws
            // ArgumentOutOfRangeException outside Minimum..Maximum. Example: with Minimum 1 and
            // Maximum 32, a value of 0 gives 1, 40 gives 32 and 5 stays 5.
            if (value < updown.Minimum) {
                updown.Value = updown.Minimum;
            }
            else if (value > updown.Maximum) {
                updown.Value = updown.Maximum;
            }
            else {
                updown.Value = value;
            }
        }

        /// <summary>
        /// 给数值控件赋值，超出范围时取边界值
        /// </summary>
        /// <param name="updown">数值控件</param>
        /// <param name="value">值</param>
        private void UpdateUpDown(NumericUpDown updown, int value) {
            // Int overload with the same clamping as the byte version, so negative values or
            // values above 255 also land on a bound and never throw.
            if (value < updown.Minimum) {
                updown.Value = updown.Minimum;
            }
            else if (value > updown.Maximum) {
                updown.Value = updown.Maximum;
            }
            else {
                updown.Value = value;
            }
        }

        /// <summary>
        /// 显示无参数通信模块参数到界面
        /// </summary>
        /// <param name="slot">槽位</param>
        /// <param name="Lmodules">通信模块列表</param>
        private void ShowNoneMod(int slot, PLCExpModStruct[] Lmodules) {

            // slot must be a valid index into Lmodules. When the byte array is missing, or byte 0
            // marks an empty slot, the controls keep whatever the previous call left in them.
            if (Lmodules[slot].ConfModMessB == null) {
                return;
            }
            else if (Lmodules[slot].ConfModMessB[0] == 0) {     // 槽位无模块
                return;
            }

            // Every control is made visible first so that hiding done for another module type in
            // an earlier call does not carry over. The serial, Encoder/AdDa and ModbusRTU/Can
            // branches then hide the controls they don't use.
            actionButton3.Visible = true;
            singleValueNumeric.Visible = true;
            singleValueLabel6.Visible = true;
            singleValueLabel1.Visible = true;
            singleValueLabel5.Visible = true;
            singleValueLabel3.Visible = true;
            singleValueLabel4.Visible = true;
            singleValueLabel2.Visible = true;
            switch (moduleComboBox.SelectedIndex) {
            case (int)ConfigModuleEnum.eApnet:    // Apnet
            case (int)ConfigModuleEnum.eEthercat:    // EtherCAT主
                // Byte 2 is the numeric setting and bytes 3 and 4 are bit patterns. Apnet and
                // EtherCAT master show only the low four bits of each; the other types show all
                // eight.
                UpdateUpDown(singleValueNumeric, Lmodules[slot].ConfModMessB[2]);     /* 给控件赋初值 */
                singleValueLabel3.Text = FormatBinString(Convert.ToString((Int16)Lmodules[slot].ConfModMessB[3], 2), 4);
                // RackInfoData with 0 returns the "I" range and with 1 the "O" range. So
                // singleValueLabel3 ends with input addresses and singleValueLabel2 ends with
                // output addresses.
                singleValueLabel3.Text += " (" + RackInfoData(slot, 0);
                singleValueLabel2.Text = FormatBinString(Convert.ToString((int)Lmodules[slot].ConfModMessB[4], 2), 4);
                singleValueLabel2.Text += " (" + RackInfoData(slot, 1);
                break;
            case (int)ConfigModuleEnum.eMasterPd:    // MasterPd
            case (int)ConfigModuleEnum.eEthercatSlave:     // EtherCAT从
                UpdateUpDown(singleValueNumeric, Lmodules[slot].ConfModMessB[2]);     /* 给控件赋初值 */
                singleValueLabel3.Text = FormatBinString(Convert.ToString((Int16)Lmodules[slot].ConfModMessB[3], 2), 8);
                singleValueLabel3.Text += " (" + RackInfoData(slot, 0);
                singleValueLabel2.Text = FormatBinString(Convert.ToString((int)Lmodules[slot].ConfModMessB[4], 2), 8);
                singleValueLabel2.Text += " (" + RackInfoData(slot, 1);
                break;
            // These types pack two bytes per label: bytes 3 and 4 in singleValueLabel3, and bytes
            // 5 and 6 in singleValueLabel2, joined by the "类型配置:" text.
            case (int)ConfigModuleEnum.eSlavePd:// Profinet从
            case (int)ConfigModuleEnum.eProfibus:    // Profibus
                UpdateUpDown(singleValueNumeric, Lmodules[slot].ConfModMessB[2]);     /* 给控件赋初值 */
                singleValueLabel3.Text = FormatBinString(Convert.ToString((Int16)Lmodules[slot].ConfModMessB[3], 2), 8);
                singleValueLabel3.Text += "类型配置:" + FormatBinString(Convert.ToString((Int16)Lmodules[slot].ConfModMessB[4], 2), 8);
                singleValueLabel3.Text += " (" + RackInfoData(slot, 0);
                singleValueLabel2.Text = FormatBinString(Convert.ToString((int)Lmodules[slot].ConfModMessB[5], 2), 8);
                singleValueLabel2.Text += "类型配置:" + FormatBinString(Convert.ToString((int)Lmodules[slot].ConfModMessB[6], 2), 8);
                singleValueLabel2.Text += " (" + RackInfoData(slot, 1);
                break;
            case (int)ConfigModuleEnum.eComu232:    // 232
                UpdateUpDown(singleValueNumeric, Lmodules[slot].ConfModMessB[2]);     /* 给控件赋初值 */
                singleValueLabel3.Text = FormatBinString(Convert.ToString((Int16)Lmodules[slot].ConfModMessB[3], 2), 8);
                singleValueLabel3.Text += " (" + RackInfoData(slot, 0);
                // The 232 module has only one bit pattern with an input range, so the second label
                // pair is hidden.
                singleValueLabel4.Visible = false;
                singleValueLabel2.Visible = false;
                break;
            case (int)ConfigModuleEnum.eComu485:    // 485
                UpdateUpDown(singleValueNumeric, Lmodules[slot].ConfModMessB[2]);     /* 给控件赋初值 */
                singleValueLabel3.Text = FormatBinString(Convert.ToString((Int16)Lmodules[slot].ConfModMessB[3], 2), 8);
                singleValueLabel3.Text += "类型配置:" + FormatBinString(Convert.ToString((Int16)Lmodules[slot].ConfModMessB[4], 2), 8);
                singleValueLabel3.Text += " (" + RackInfoData(slot, 0);
                singleValueLabel4.Visible = false;
                singleValueLabel2.Visible = false;
                break;
            case (int)ConfigModuleEnum.eEncoder:    // Encoder
            case (int)ConfigModuleEnum.eAdDa:    // AdDa
                // Encoder and AdDa have no numeric setting. Only singleValueLabel2 stays in use,
                // showing byte 2 as bits followed by the slot's output range.
                actionButton3.Visible = false;
                singleValueNumeric.Visible = false;
                singleValueLabel6.Visible = false;
                singleValueLabel1.Visible = false;
                singleValueLabel5.Visible = false;
                singleValueLabel3.Visible = false;
                singleValueLabel2.Text = FormatBinString(Convert.ToString((Int16)Lmodules[slot].ConfModMessB[2], 2), 8);
                singleValueLabel2.Text += " (" + RackInfoData(slot, 1);
                break;
            case (int)ConfigModuleEnum.eModbusRTU:    // ModbusRTU
            case (int)ConfigModuleEnum.eCan:    // Can
                actionButton3.Visible = false;
                singleValueNumeric.Visible = false;
                singleValueLabel6.Visible = false;
                singleValueLabel1.Visible = false;
                singleValueLabel5.Visible = false;
                singleValueLabel3.Visible = false;
                // ModbusRTU and Can show bytes 2 and 3 side by side in singleValueLabel2, then the
                // output range.
                singleValueLabel2.Text = FormatBinString(Convert.ToString((Int16)Lmodules[slot].ConfModMessB[2], 2), 8);
                singleValueLabel2.Text += "类型配置:" + FormatBinString(Convert.ToString((Int16)Lmodules[slot].ConfModMessB[3], 2), 8);
                singleValueLabel2.Text += " (" + RackInfoData(slot, 1);
                break;
            }
        }

        /// <summary>
        /// 转成8位2进制数
        /// </summary>
        /// <param name="s"></param>
        /// <param name="plen"></param>
        /// <returns></returns>
        public static string FormatBinString(string s, byte plen) {
            // s must not be null. For byte input, Convert.ToString(x, 2) yields at most eight
            // characters.
            int len = s.Length;
            char[] chars;
            // Left-pads with zeros to eight characters. A string that is already eight or longer
            // is not padded, and only its first eight characters are read below.
            for (int i = len; i < 8; i++) {
                s = "0" + s;
            }
            chars = s.ToCharArray();
            // s is reset to null so the loops can build a new string. Appending to null in C#
            // yields just the appended text.
            s = null;
            // Reading from index 7 downward reverses the order, so bit 0 comes first. Example: 5
            // gives "101", padded to "00000101"; plen 8 then returns "10100000" and plen 4 returns
            // "1010". Any plen other than 4 gives eight bits.
            if (plen == 4) {
                for (int i = 7; i > 3; i--) {
                    s += chars[i].ToString();
                }
            }
            else {
                for (int i = 7; i > -1; i--) {
                    s += chars[i].ToString();
                }
            }
            return s;
        }

        /// <summary>
        /// 读机架信息参数
        /// </summary>
        /// <param name="slot">槽位</param>
        /// <param name="b">0:输出；1:输入</param>
        /// <returns></returns>
        private string RackInfoData(int slot, byte b) {

            // szbi[0] holds the input range text and szbi[1] the output range text. b selects one
            // of them, so only 0 and 1 are valid.
            string[] szbi = new string[2];
            // Both address counters start at 100. Each module advances them by 10 when it uses up
            // to eight points, and by 20 when it uses eighteen.
            int addinput = 100;
            int addoutput = 100;
            int Hiaddinput = 100;
            int Hiaddoutput = 100;

            // Covers slots 0 through slot inclusive. Earlier iterations only move the counters
            // forward, and the strings end up describing the last slot. Example: slot 0 has type 2
            // and slot 1 has type 3. Slot 0 gives I100~107 and moves the counter to 110, so
            // RackInfoData(1, 0) returns "I110~127".
            for (int i = 0; i <= slot; i++) {
                // The type code is read from byte 1 of PLCExpMod, not from a Lmodules argument.
                switch (PLCExpMod[i].ConfModMessB[1]) {
                // Type 0 blanks both strings, so an empty slot reports no range.
                case 0:
                    szbi[0] = "";
                    szbi[1] = "";
                    break;
                // Types 1 and 12 span only four addresses (for example I100~103) but still use up
                // a step of 10.
                case 1:
                case 12:
                    Hiaddinput = addinput + 3;
                    Hiaddoutput = addoutput + 3;
                    szbi[0] = "I" + addinput.ToString() + "~" + Hiaddinput.ToString();
                    szbi[1] = "O" + addoutput.ToString() + "~" + Hiaddoutput.ToString();
                    addinput += 10;
                    addoutput += 10;
                    break;
                case 2:
                case 13:
                    Hiaddinput = addinput + 7;
                    Hiaddoutput = addoutput + 7;
                    szbi[0] = "I" + addinput.ToString() + "~" + Hiaddinput.ToString();
                    szbi[1] = "O" + addoutput.ToString() + "~" + Hiaddoutput.ToString();
                    addinput += 10;
                    addoutput += 10;
                    break;
                case 3:
                case 14:
                    Hiaddinput = addinput + 17;
                    Hiaddoutput = addoutput + 17;
                    szbi[0] = "I" + addinput.ToString() + "~" + Hiaddinput.ToString();
                    szbi[1] = "O" + addoutput.ToString() + "~" + Hiaddoutput.ToString();
                    addinput += 20;
                    addoutput += 20;
                    break;
                // Types 5 and 6 are input-only and types 7, 8, 15 and 16 are output-only. Each
                // leaves the other string as an earlier slot set it. Codes not listed, such as 4
                // or 9, change nothing at all.
                case 5:
                    Hiaddinput = addinput + 7;
                    szbi[0] = "I" + addinput.ToString() + "~" + Hiaddinput.ToString();
                    addinput += 10;
                    break;
                case 6:
                    Hiaddinput = addinput + 17;
                    szbi[0] = "I" + addinput.ToString() + "~" + Hiaddinput.ToString();
                    addinput += 20;
                    break;
                case 7:
                case 15:
                    Hiaddoutput = addoutput + 7;
                    szbi[1] = "O" + addoutput.ToString() + "~" + Hiaddoutput.ToString();
                    addoutput += 10;
                    break;
                case 8:
                case 16:
                    Hiaddoutput = addoutput + 17;
                    szbi[1] = "O" + addoutput.ToString() + "~" + Hiaddoutput.ToString();
                    addoutput += 20;
                    break;
                }
            }
            // If the requested entry was never set by any slot up to this one, null is returned,
            // and string concatenation in the caller treats it as empty.
            return szbi[b];
        }
        #endregion
    }
}
