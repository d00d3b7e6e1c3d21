/*
 * Edits one EtherCAT slave's configuration in a docked form: which RxPDOs and TxPDOs are assigned
 * to the process-data sync managers, the entries of each PDO, the CoE init commands, and the
 * D-register address of each mapped entry, with optional live monitoring. initDevice takes the
 * slave from EthercatProClass.EthercatData into the static currDataDevice and its matching
 * description into currInfoDescriptionsDevice, then F_lvwSm fills the Sm and PDO lists. F_lvwSm
 * selects Sm row 2, which starts a chain: lvwSm_SelectedIndexChanged builds checkboxes,
 * F_lvwRXandTXPDO checks them and selects a PDO row, and lvwPDO_SelectedIndexChanged lists that
 * PDO's entries. Edits change currDataDevice and EthercatProClass.IOMaps directly, and
 * btnSave_Click writes EthercatProClass.EthercatData to file. A PDO's Sm value is 2 when it is an
 * assigned output, 3 when it is an assigned input, and 0 when it is unused.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using WeifenLuo.WinFormsUI.Docking;
using static ELSAREL.LorsaTix.NewFolder1.ethercat.EthercatDataSlavesClass;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.NewFolder1.CNC;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.NewFolder1.ethercat
{
    public partial class ConfigEthercatForm : DockContent
    {
        /// <summary>
        /// The designer reads these strings inside InitializeComponent for column headers, so the
        /// field must be filled before any instance is constructed; otherwise the headers get the
        /// struct's default field values.
        /// </summary>
        public static MultiLanguage.LangConfigEthercatFormStruct Lang;

        /// <summary>
        /// The description template that matches currDataDevice. It supplies the Sm count, the
        /// Exclude lists of each PDO, and the argument passed to ConfigPdoForm.
        /// </summary>
        public EtherCATInfoDescriptionsDevice currInfoDescriptionsDevice;//描述文件模板数据
        /// <summary>
        /// Static, so every instance of this form shares the one slave being edited. Its PDO lists,
        /// InitCmd list and info fields are changed in place by the handlers below.
        /// </summary>
        public static EthercatDataDeviceClass currDataDevice;//从站数据

        /// <summary>
        /// Backing field of IsMonitor; only the property setter changes it.
        /// </summary>
        bool is_mon = false;
        /// <summary>
        /// Owns the tree-list drawn in fpadPDO on the I/O Mapping tab. F_Link_Reset fills it and
        /// MonitorTimer_Tick refreshes it.
        /// </summary>
        private DataTreeListViewManager Data_TreeListView_Manager;
        /// <summary>
        /// Holds 2 or 3 while a process-data Sm row is selected. It decides whether the checkbox
        /// panel maps to rxPdos or txPdos, and it is the value written into a PDO's Sm when its box
        /// is checked.
        /// </summary>
        private byte i_SmSel = 0;//左侧Sm列表当前选中的序号
        /// <summary>
        /// True only while F_lvwRXandTXPDO sets checkboxes in code, so F_CheckBox_CheckedChanged
        /// does not move the lvwPDO selection once for every box.
        /// </summary>
        private bool b_inUpdatePDO = false;
        /// <summary>
        /// Set by lvwPDO_SelectedIndexChanged. Its type is the Rx class, but it also holds TxPDOs
        /// because both lists use that class. The entry toolbar acts on this PDO's Entry list.
        /// </summary>
        private EtherCATInfoDescriptionsDeviceRxPdo m_selectPdo;//当前选中的PDO
        /// <summary>
        /// Cell text saved in CellBeginEdit. CellEndEdit writes it back when the new input fails
        /// validation.
        /// </summary>
        private string bakStartParameter = "";
        /// <summary>
        /// Inline editor created by lviMappings_MouseDoubleClick. eventHander_leave reads its text
        /// and disposes it.
        /// </summary>
        private TextBox textBox;

        /// <summary>
        /// Win32 call. An nBar of 0 selects the horizontal scroll bar, whose position is added to
        /// the mouse X when hit-testing columns of lviMappings.
        /// </summary>
        [DllImport("user32", EntryPoint = "GetScrollPos")]
        public static extern int GetScrollPos(int hwnd, int nBar);

        /// <summary>
        /// Switching this value also switches the PLC register monitor and the form's MonitorTimer.
        /// Turning it off does not disable the main window's status timer again.
        /// </summary>
        public bool IsMonitor
        {
            get => is_mon;
            set
            {
                is_mon = value;
                if (value) PLCProject.ActivePLC.thisRegMoni.TimerStart();
                else PLCProject.ActivePLC.thisRegMoni.TimerStop();
                MonitorTimer.Enabled = value;
                // The main window's status polling is enabled only when monitoring turns on.
                if (value) MainForm.GetInstance().SetGetPLCStatusTimerEnable(value);//刷新主窗口状态信息
            }

        }
        public ConfigEthercatForm()
        {
            InitializeComponent();

            // Both lists get handlers that colour the selected row by hand and that reselect the
            // focused row after a click on blank space. Each list keeps the index of its last
            // coloured row in its Tag.
            lvwSm.ItemSelectionChanged += ListView_ItemSelectionChanged;
            lvwSm.MouseUp += ListView_MouseUp;
            lvwPDO.ItemSelectionChanged += ListView_ItemSelectionChanged;
            lvwPDO.MouseUp += ListView_MouseUp;
            // Mono reports no SelectedIndices for a ListView without a window (its tab page not
            // shown yet); these handlers and F_lvwSm rely on them, so both windows are made here.
            IntPtr handle = lvwSm.Handle;
            handle = lvwPDO.Handle;

            // The six headers come from Lang, so Lang must already be loaded at this point.
            Data_TreeListView_Manager = new DataTreeListViewManager(this);
            Data_TreeListView_Manager.InitDataTreeListView(fpadPDO, new string[]{
                Lang.Name, Lang.Belong, Lang.Addr, Lang.HexVal, Lang.BitLen, Lang.PDO
            });
        }
        #region 列表框辅助函数
        /// <summary>
        /// Clicking below the last row clears a ListView's selection. When that happens and a
        /// focused item exists, the focused item is selected again, so the dependent panels keep
        /// showing a row.
        /// </summary>
        void ListView_MouseUp(object sender, MouseEventArgs e)
        {
            ListView lvw = (ListView)sender;
            //选择一个空白的子项时，将此焦点设为选中状态
            if (lvw.SelectedItems.Count == 0 && lvw.FocusedItem != null)
            {
                // Only a click that hit no item counts. A click on a real row has already selected
                // that row.
                ListViewItem lvi = lvw.GetItemAt(e.X, e.Y);
                if (lvi == null)
                {
                    lvw.FocusedItem.Selected = true;
                }
            }
        }
        /// <summary>
        /// Paints the selected row with the Highlight colours and keeps its index in list.Tag, with
        /// -1 meaning none. Example: when row 0 is coloured and row 2 gets selected, row 0 returns
        /// to the list colours, Tag becomes 2, and row 2 is highlighted. When the selection is
        /// cleared, the row named by Tag is restored and Tag goes back to -1.
        /// </summary>
        void ListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            ListView list = (ListView)sender;

            int lastSelectIndex = -1;
            // The first call on a list finds Tag null and starts it at -1.
            if (list.Tag == null) list.Tag = lastSelectIndex;
            lastSelectIndex = (int)list.Tag;
            // A stored index can point past the end after the items are replaced with fewer rows.
            // Such a stale index is ignored.
            if (lastSelectIndex >= list.Items.Count) return;
            if (list.SelectedIndices.Count > 0)
            {
                if (lastSelectIndex == -1)
                {
                    list.Tag = lastSelectIndex = list.SelectedIndices[0];
                    list.Items[lastSelectIndex].BackColor = SystemColors.Highlight;
                    list.Items[lastSelectIndex].ForeColor = Color.White;
                }
                else if (list.SelectedIndices[0] != lastSelectIndex)
                {
                    list.Items[lastSelectIndex].BackColor = list.BackColor;
                    list.Items[lastSelectIndex].ForeColor = list.ForeColor;

                    list.Tag = lastSelectIndex = list.SelectedIndices[0];
                    list.Items[lastSelectIndex].BackColor = SystemColors.Highlight;
                    list.Items[lastSelectIndex].ForeColor = Color.White;
                }
            }
            else
            {
                list.Items[lastSelectIndex].BackColor = list.BackColor;
                list.Items[lastSelectIndex].ForeColor = list.ForeColor;
                list.Tag = lastSelectIndex = -1;
            }
        }
        #endregion 列表框辅助函数

        #region 底部按钮
        /// <summary>
        /// Copies the in-memory EthercatData into the F_EcData form before writing, so the file
        /// gets the current edits. Close hides the form, since the designer sets HideOnClose.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            EthercatProClass.F_EcData.EthercatDataClass2F_EthercatData(EthercatProClass.EthercatData);
            EthercatProClass.F_EcData.WriteToFile(SaveModeEnum.Editable, false);
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        /// <summary>
        /// AddSlavesForm opens modeless, so this form stays usable while it is open.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            AddSlavesForm form = new AddSlavesForm();
            form.Show();
        }

        /// <summary>
        /// Wired to the Click event of the button labelled "Reserved". It does nothing.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the first slave in the same way as initDevice(0), but it does not hide tabs,
        /// rebuild the mapping tree or set the General tab controls.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            //根据从站数据内的完整设备信息名，从描述文件模板内获取此从站的信息
            if (EthercatProClass.EthercatData.devices.Count > 0) currInfoDescriptionsDevice = EthercatProClass.EthercatData.devices[0].GetDescriptionsDevice();
            currDataDevice = EthercatProClass.EthercatData.devices[0];
            // When no description matched, the lists keep whatever they showed before.
            if (currInfoDescriptionsDevice == null) return;
            F_lvwSm();
            initStartParameters();
        }

        //配置某从站
        public void initDevice(int ind)
        {
            //根据从站数据内的完整设备信息名，从描述文件模板内获取此从站的信息
            if (EthercatProClass.EthercatData.devices.Count > ind)
            {
                // If ind is out of range, both current fields keep the slave from the previous
                // call, and that slave is shown again.
                currDataDevice = EthercatProClass.EthercatData.devices[ind];
                currInfoDescriptionsDevice = currDataDevice.GetDescriptionsDevice();
            }

            //没匹配到，就不显示从站TAB页
            if (currInfoDescriptionsDevice == null)
            {
                // Hides the whole tab control, so no page can edit a slave that has no matching
                // description.
                tcTabs.Visible = false;
                MessageBox.Show("没有匹配到对应配置的文件！请检查对应的ENI和对应的XML文件信息是否匹配！");
            }
            else
            {
                this.Text = Lang.EthercatSettingsOf + currDataDevice.info.name;
                tcTabs.Visible = true;
                // F_lvwSm runs first because it builds the Sm and PDO lists and their selection
                // chain. F_Link_Reset then builds the mapping tree from the resulting Sm
                // assignments.
                F_lvwSm();
                initStartParameters();

                F_Link_Reset();

                //从站只更新功能码编号和功能码编号的方式
                numUpDown_funMapNo.Value = currDataDevice.info.funMapNo;
                // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so
                // cmbBox_SelectedIndexChanged does not run here. Setting the numeric value does
                // raise num_ValueChanged, which writes the same value back.
                cmbBox_funModule.SelectedIndex = currDataDevice.info.funModule;
            }
        }

        #region 左侧 SmOutputs 等
        /// <summary>
        /// Builds one Sm row for each Sm in the description. Column 1 stays empty for F_TotalSize
        /// to fill, and column 2 gets a name for rows 0 to 3. The PDO list is then built with all
        /// RxPDOs followed by all TxPDOs, and F_UpdateLinkingStatus depends on that order.
        /// </summary>
        void F_lvwSm()
        {
            ListViewItem lvi;
            ListViewItem.ListViewSubItem lviSub;

            int selIndex = 0;
            //Inputs Outputs
            lvwSm.Items.Clear();
            // The old items are gone, so the highlight tracker used by
            // ListView_ItemSelectionChanged restarts.
            lvwSm.Tag = -1;//在ListView_ItemSelectionChanged里保存上一次选中的Item序号

            //与模板XML文件对应
            string[] sms = new string[]
            {
                Lang.smName0,//"邮箱输出"
                Lang.smName1,//"邮箱输入"
                Lang.smName2,//"过程数据输出"
                Lang.smName3 //"过程数据输入"
            };
            //模板XML文件的Sm序号始终为0，1，2，3，最多有4个。某些从站并无4个Sm
            //故在描述模板文件设备名font-bold后直接写4，表示最多显示4个
            //而XML内的Sm数量不固定。这就会造成下面数据分布不一样
            for (selIndex = 0; selIndex < currInfoDescriptionsDevice.Sm.Length; selIndex++)
            {
                //模板数据 新数据
                lvi = new ListViewItem(selIndex.ToString());
                lvi.Tag = selIndex;
                lviSub = new ListViewItem.ListViewSubItem(lvi, "");
                lviSub.Tag = selIndex;
                lvi.SubItems.Add(lviSub);
                lviSub = new ListViewItem.ListViewSubItem(lvi, "");
                // Sm rows past the fourth get a blank name, because only four names exist.
                if (selIndex < 4) lviSub.Text = sms[selIndex];
                lviSub.Tag = selIndex;
                lvi.SubItems.Add(lviSub);
                lvwSm.Items.Add(lvi);
            }

            //将XML里的RxPDO和TxPDO合并显示 Index Size Name SM
            lvwPDO.Items.Clear();
            lvwPDO.Tag = -1;//在ListView_ItemSelectionChanged里保存上一次选中的Item序号
            for (selIndex = 0; selIndex < currDataDevice.rxPdos.Count; selIndex++)
            {
                // The row text is the PDO's Index. F_lvwRXandTXPDO and F_CheckBox_CheckedChanged
                // find rows by this text, so when two PDOs share an Index the first row wins.
                lvi = new ListViewItem(currDataDevice.rxPdos[selIndex].Index);
                // lvwPDO_SelectedIndexChanged reads the PDO object back from this Tag.
                lvi.Tag = currDataDevice.rxPdos[selIndex];
                lviSub = new ListViewItem.ListViewSubItem(lvi, "");
                lvi.SubItems.Add(lviSub);
                lviSub = new ListViewItem.ListViewSubItem(lvi, currDataDevice.rxPdos[selIndex].Name);
                lvi.SubItems.Add(lviSub);
                lviSub = new ListViewItem.ListViewSubItem(lvi, "");
                // Unassigned PDOs (Sm 0) show a blank here. F_UpdateLinkingStatus later writes "0"
                // into the same column.
                if (currDataDevice.rxPdos[selIndex].Sm > 0) lviSub.Text = currDataDevice.rxPdos[selIndex].Sm.ToString();
                lvi.SubItems.Add(lviSub);
                lvwPDO.Items.Add(lvi);
            }

            for (selIndex = 0; selIndex < currDataDevice.txPdos.Count; selIndex++)
            {
                lvi = new ListViewItem(currDataDevice.txPdos[selIndex].Index);
                lvi.Tag = currDataDevice.txPdos[selIndex];
                lviSub = new ListViewItem.ListViewSubItem(lvi, "");
                lvi.SubItems.Add(lviSub);
                lviSub = new ListViewItem.ListViewSubItem(lvi, currDataDevice.txPdos[selIndex].Name);
                lvi.SubItems.Add(lviSub);
                lviSub = new ListViewItem.ListViewSubItem(lvi, "");
                if (currDataDevice.txPdos[selIndex].Sm > 0) lviSub.Text = currDataDevice.txPdos[selIndex].Sm.ToString();
                lvi.SubItems.Add(lviSub);
                lvwPDO.Items.Add(lvi);
            }

            // Selecting row 2 fires lvwSm_SelectedIndexChanged, which builds the output
            // checkboxes. Nothing is selected if the description has fewer than three Sm entries.
            if (lvwSm.Items.Count > 2)
            {
                lvwSm.Items[2].Selected = true;
                lvwSm.Items[2].Focused = true;
            }
            // F_TotalSize writes only when at least four Sm rows exist.
            F_TotalSize();
        }

        //切换本次PDO的监控情况，更新右侧的PDO和实际使用条目
        void lvwSm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event fires on deselection too. The panel is rebuilt only when a row is
            // selected. Mailbox rows 0 and 1 leave the panel empty.
            if (lvwSm.SelectedIndices.Count > 0)
            {
                panelSmPDOs_onoff.Controls.Clear();
                // Set before the checkboxes exist, because their handlers read it to pick rxPdos
                // or txPdos.
                i_SmSel = (byte)lvwSm.SelectedIndices[0];
                if (lvwSm.SelectedIndices[0] == 2)//过程数据输出
                {
                    CheckBox cbox = new CheckBox();


                    for (int i = 0; i < currDataDevice.rxPdos.Count; i++)
                    {
                        cbox = new CheckBox();
                        cbox.Text = currDataDevice.rxPdos[i].Index;
                        // The Tag is the PDO's position in rxPdos or txPdos. The handlers use the
                        // same position in the description's RxPdo or TxPdo array, so the two
                        // lists must stay parallel.
                        cbox.Tag = i;
                        // Boxes are stacked every 20 pixels. The third box (i = 2) sits at y = 3 +
                        // 2*20 = 43.
                        cbox.Location = new Point(5, 3 + i * 20);

                        // The handler is attached before any box is checked, so F_lvwRXandTXPDO's
                        // checking of boxes runs F_CheckBox_CheckedChanged for each one.
                        cbox.CheckedChanged += F_CheckBox_CheckedChanged;
                        panelSmPDOs_onoff.Controls.Add(cbox);
                    }
                }
                else if (lvwSm.SelectedIndices[0] == 3)//过程数据输入
                {
                    CheckBox cbox = new CheckBox();
                    for (int i = 0; i < currDataDevice.txPdos.Count; i++)
                    {
                        cbox = new CheckBox();
                        cbox.Text = currDataDevice.txPdos[i].Index;
                        cbox.Tag = i;
                        cbox.Location = new Point(5, 3 + i * 20);

                        cbox.CheckedChanged += F_CheckBox_CheckedChanged;
                        panelSmPDOs_onoff.Controls.Add(cbox);
                    }
                }

                //更新左拉面板的标题
                grpBox_SmPDOs_onoff.Text = Lang.DoPDO + i_SmSel;

                //本次加载不用触发选中情况下的实体使用的序号默认为第几个使用的实体
                b_inUpdatePDO = true;
                F_lvwRXandTXPDO();
                b_inUpdatePDO = false;
            }
        }

        //选中了LIST里的某个实体，比如选中了实体3 进行联动更改库内的PDO实体数据情况
        void F_lvwRXandTXPDO()
        {
            //和描述文件不一样，lvwPDO的键排布没有0存在
            //同时，RxPDO和TxPDO只可能有一个被使用，在被使用的数据内显示为起始实体序号
            string sharePdoEntry = "";
            // Checks every box whose PDO already has Sm 2 or 3. It then selects in lvwPDO the
            // first checked PDO, or the first PDO in the panel when none is checked.
            string firstEntry = "";

            //lvwPDO的  2--2   3--3   
            foreach (CheckBox cb in panelSmPDOs_onoff.Controls)
            {
                EtherCATInfoDescriptionsDeviceRxPdo pdoOne;
                if (i_SmSel == 2)//左侧哪个面板被选中，但是操作权会在CheckBox_CheckChanged监听本函数时强制设定
                    pdoOne = currDataDevice.rxPdos[(int)cb.Tag];
                else
                    pdoOne = currDataDevice.txPdos[(int)cb.Tag];
                //设备描述文件第一个实体的Index
                if (firstEntry == "")
                    firstEntry = pdoOne.Index;
                //设备信息里当前的PDO使用情况关联
                if (pdoOne.Sm == 2 || pdoOne.Sm == 3)//OUT 2 IN 3
                {
                    // Setting Checked runs F_CheckBox_CheckedChanged. When the PDO's Sm already
                    // equals i_SmSel, that handler skips IOMaps and only applies exclusions and
                    // refreshes the sizes.
                    cb.Checked = true;
                    //当前使用的PDO获取关联信息的开始实体Index
                    if (sharePdoEntry == "")
                        sharePdoEntry = pdoOne.Index;
                }
            }
            // With an empty panel (mailbox rows), both strings stay empty.
            if (sharePdoEntry == "")
                sharePdoEntry = firstEntry;

            //确定了起始位置的实体PDO信息-也是OUT/IN单独的序号
            //下文在lvwPDO中选中此PDO，联动右边下的PDO实体
            int ii;
            for (ii = 0; ii < lvwPDO.Items.Count; ii++)
            {
                // Rows are matched by their displayed text, which is the PDO Index.
                if (sharePdoEntry == lvwPDO.Items[ii].Text)
                {
                    //选中触发事件
                    lvwPDO.Items[ii].Selected = true;
                    lvwPDO.Items[ii].Focused = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Assigns or releases one PDO. Checking sets its Sm to i_SmSel and registers it with
        /// IOMaps under the device ID; unchecking sets Sm to 0 and removes it. Both happen only
        /// when the Sm actually changes, so a repeated event never adds a PDO twice. The handler
        /// then updates which boxes are enabled, follows the PDO in lvwPDO, and refreshes the
        /// sizes.
        /// </summary>
        void F_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;

            EtherCATInfoDescriptionsDeviceRxPdo rxTxPdo, rxTxPdoDesP;
            //选中时，i_SmSel表示左侧Sm列表当前选中的序号，哪边PDO被使用，哪边要被禁用
            if (i_SmSel == 2)//过程数据输出
            {
                rxTxPdo = currDataDevice.rxPdos[(int)checkBox.Tag];
                // The description PDO at the same position supplies the Exclude list for this box.
                rxTxPdoDesP = currInfoDescriptionsDevice.RxPdo[(int)checkBox.Tag];
            }
            else
            {
                rxTxPdo = currDataDevice.txPdos[(int)checkBox.Tag];
                rxTxPdoDesP = currInfoDescriptionsDevice.TxPdo[(int)checkBox.Tag];
            }
            if (checkBox.Checked)
            {
                //当前支持使用的状态 i_SmSel是左侧Sm列表当前选中的序号！
                if (rxTxPdo.Sm != i_SmSel)
                {
                    rxTxPdo.Sm = i_SmSel;
                    EthercatProClass.IOMaps.AddPDO(rxTxPdo, currDataDevice.ID);
                }
            }
            else
            {
                if (rxTxPdo.Sm != 0)
                {
                    rxTxPdo.Sm = 0;
                    EthercatProClass.IOMaps.DelPDO(rxTxPdo);
                }
            }

            //不使用某个PDO时，使能另一个重叠排斥的PDO的使用权限
            foreach (CheckBox cbOne in panelSmPDOs_onoff.Controls)
            {
                // Unchecking a box enables every box that no other checked PDO excludes.
                if (!checkBox.Checked)
                    cbOne.Enabled = !IsExcludedByChecked(cbOne);
                else//选中，那么就检查能不能选?
                {
                    //所有实体暂且为可选
                    if (rxTxPdoDesP.Exclude != null)
                    {
                        //名字中不含有对应的匹配实体的查找方式
                        foreach (string ar in rxTxPdoDesP.Exclude)
                        {
                            // Exclude names are compared with the checkbox text, which is the PDO
                            // Index.
                            if (ar == cbOne.Text)
                                cbOne.Enabled = false;
                        }
                    }
                }
            }

            //选中了某个PDO流，那么PDO列表联动选中此PDO
            if (!b_inUpdatePDO)
            {
                // Skipped during F_lvwRXandTXPDO's bulk update, so the user's own click moves the
                // PDO list to the PDO that was just toggled.
                for (int ii = 0; ii < lvwPDO.Items.Count; ii++)
                {
                    if (rxTxPdo.Index == lvwPDO.Items[ii].Text)
                    {
                        //选中触发事件
                        lvwPDO.Items[ii].Selected = true;
                        lvwPDO.Items[ii].Focused = true;
                        break;
                    }
                }
            }

            // Recomputes both process-data totals, because assigning or releasing a PDO changes
            // them.
            F_TotalSize();

            //更新link
            F_UpdateLinkingStatus();
        }

        /// <summary>
        /// Returns true when any other checked box's description lists the target's text in its
        /// Exclude list. Unchecked boxes and the target itself are not counted.
        /// </summary>
        private bool IsExcludedByChecked(CheckBox target)
        {
            foreach (CheckBox cb in panelSmPDOs_onoff.Controls)
            {
                if (!cb.Checked || cb == target) continue;
                EtherCATInfoDescriptionsDeviceRxPdo desP = i_SmSel == 2
                    ? currInfoDescriptionsDevice.RxPdo[(int)cb.Tag]
                    : currInfoDescriptionsDevice.TxPdo[(int)cb.Tag];
                if (desP.Exclude == null) continue;
                foreach (string ar in desP.Exclude)
                {
                    if (ar == target.Text) return true;
                }
            }
            return false;
        }

        //整体统计所有被PDO使用部分的实体用到的字节和位，并显示到左侧
        void F_TotalSize()
        {
            //验证是否已经顺利地从描述文件读取了数据并显示到了本窗口的控件内
            if (lvwSm.Items.Count > 3)
            {
                //统计使用的输出Output
                int iTotalSize = 0;
                //RxPdoEntry RxPdo
                EtherCATInfoDescriptionsDeviceRxPdo pdo;
                // Sums the BitLen of every entry in the RxPDOs with Sm 2 into Sm row 2, and in the
                // TxPDOs with Sm 3 into Sm row 3. Example: entries of 16 and 8 bits give 24 bits,
                // shown by BitLenToBytes as "3", Lang.Byte, then "0".
                EtherCATInfoDescriptionsDeviceRxPdoEntry entry;
                foreach (EtherCATInfoDescriptionsDeviceRxPdo pdos in currDataDevice.rxPdos)//一定要放在getDescriptionsDevice后
                {
                    pdo = pdos;
                    if (pdo.Sm == 2)
                    {
                        foreach (EtherCATInfoDescriptionsDeviceRxPdoEntry entrys in pdo.Entry)
                        {
                            entry = entrys;
                            iTotalSize = iTotalSize + entry.BitLen;
                        }
                    }
                }
                lvwSm.Items[2].SubItems[1].Text = BitLenToBytes(iTotalSize);

                //统计使用的输入Input
                iTotalSize = 0;
                foreach (EtherCATInfoDescriptionsDeviceRxPdo pdos in currDataDevice.txPdos)//一定要放在getDescriptionsDevice后
                {
                    pdo = pdos;
                    if (pdo.Sm == 3)
                    {
                        foreach (EtherCATInfoDescriptionsDeviceRxPdoEntry entrys in pdo.Entry)
                        {
                            entry = entrys;
                            iTotalSize = iTotalSize + entry.BitLen;
                        }
                    }
                }
                lvwSm.Items[3].SubItems[1].Text = BitLenToBytes(iTotalSize);

                //清空左侧邮箱用任何数据
                lvwSm.Items[0].SubItems[1].Text = "";
            }
        }

        //刷新PDO列表中每个PDO的Sm和大小
        void F_UpdateLinkingStatus()
        {
            EtherCATInfoDescriptionsDeviceRxPdo pdo;
            // Relies on F_lvwSm's order: rows below rxHave are RxPDOs and the rest are TxPDOs.
            // With 3 Rx and 2 Tx, row 4 maps to txPdos[1].
            int rxHave = currDataDevice.rxPdos.Count;
            for (int ii = 0; ii < lvwPDO.Items.Count; ii++)
            {
                //前面是RxPDO，后面是TxPDO
                if (ii < rxHave)
                    pdo = currDataDevice.rxPdos[ii];
                else
                    pdo = currDataDevice.txPdos[ii - rxHave];

                // Unlike F_lvwSm, this writes the Sm value even when it is 0.
                lvwPDO.Items[ii].SubItems[3].Text = pdo.Sm.ToString();//Sm OUT2 IN3
                //统计bit位数并转换为字节加位
                int iTotalSize = 0;
                foreach (EtherCATInfoDescriptionsDeviceRxPdoEntry entry in pdo.Entry)
                    iTotalSize = iTotalSize + entry.BitLen;
                lvwPDO.Items[ii].SubItems[1].Text = BitLenToBytes(iTotalSize);
            }
        }


        /// <summary>
        /// Integer division splits the bits into whole bytes and leftover bits. 20 bits gives "2" +
        /// Lang.Byte + "4".
        /// </summary>
        private string BitLenToBytes(int bitA)
        {
            string temp = "";
            temp = ((bitA / 8).ToString() + Lang.Byte + (bitA % 8).ToString());
            return temp;
        }

        #endregion 左侧 SmOutputs 等

        #region 右侧PDO mappings 数据处理
        /// <summary>
        /// Acts only while a row is selected, so m_selectPdo keeps the last PDO when the selection
        /// is cleared.
        /// </summary>
        void lvwPDO_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwPDO.SelectedIndices.Count > 0)
            {
                EtherCATInfoDescriptionsDeviceRxPdo pdo = (EtherCATInfoDescriptionsDeviceRxPdo)lvwPDO.SelectedItems[0].Tag;
                m_selectPdo = pdo;
                grpBox_PDO.Text = Lang.Entries + pdo.Index;
                lvwPDO_Entry_Changed();
            }
        }

        /// <summary>
        /// Rebuilds the entry rows from m_selectPdo. The size and offset columns are left blank
        /// here, and PLCfun_SubIndex_Size fills them.
        /// </summary>
        public void lvwPDO_Entry_Changed()
        {
            ListViewItem lvi = null;

            lvwPDO_Entry.Items.Clear();
            EtherCATInfoDescriptionsDeviceRxPdo pdo = m_selectPdo;
            foreach (EtherCATInfoDescriptionsDeviceRxPdoEntry entry in pdo.Entry)
            {
                // The sub-index is shown as two uppercase hex digits; for example, 10 becomes
                // "0A".
                lvi = new ListViewItem(entry.Index + ":" + entry.SubIndex_tmp.ToString("X2"));
                lvi.Tag = entry;
                lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, ""));
                lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, ""));
                lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, entry.Name));
                lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, entry.DataType));
                lvwPDO_Entry.Items.Add(lvi);
            }
            PLCfun_SubIndex_Size();
        }

        //某一个实体可能超出一个字，或者几个字节
        void PLCfun_SubIndex_Size()
        {
            // Reads the selected lvwPDO row rather than m_selectPdo. Each entry row lines up with
            // pdo.Entry by position.
            if (lvwPDO.SelectedIndices.Count > 0)
            {
                EtherCATInfoDescriptionsDeviceRxPdo pdo = (EtherCATInfoDescriptionsDeviceRxPdo)lvwPDO.SelectedItems[0].Tag;
                int ind = 0;
                for (int ii = 0; ii < pdo.Entry.Count; ii++)
                {
                    lvwPDO_Entry.Items[ii].SubItems[1].Text = BitLenToBytes(pdo.Entry[ii].BitLen);
                    lvwPDO_Entry.Items[ii].SubItems[2].Text = BitLenToBytes(ind);
                    // Added after the offset is written, so each offset is where its entry starts.
                    // With entries of 16, 8 and 1 bits, the offsets are 0, 16 and 24 bits, shown
                    // as 0/0, 2/0 and 3/0.
                    ind += pdo.Entry[ii].BitLen;
                }
            }
        }

        //PDO Mapping左侧添加实体
        void btnAdd_Click(object sender, EventArgs e)
        {
            // The dialog gets index -1 and the selected PDO. When it closes, the entry list, the
            // per-PDO sizes and (for an assigned PDO) the Sm totals are rebuilt from the model.
            ConfigPdoForm pdoForm = new ConfigPdoForm(true, true, -1,
                currInfoDescriptionsDevice, m_selectPdo, null);
            pdoForm.SetConfigEthercatForm(this);
            pdoForm.ShowDialog();
            lvwPDO_Entry_Changed();
            F_UpdateLinkingStatus();
            // The Sm totals count only assigned PDOs, so they change only when this PDO has Sm 2
            // or 3.
            if (m_selectPdo.Sm == 2 || m_selectPdo.Sm == 3) F_TotalSize();
        }

        void btnEdit_Click(object sender, EventArgs e)
        {
            if (lvwPDO_Entry.SelectedIndices.Count > 0)
            {
                // Only the first selected entry is passed to the dialog.
                ConfigPdoForm pdoForm = new ConfigPdoForm(true, false, lvwPDO_Entry.SelectedIndices[0],
                    currInfoDescriptionsDevice, m_selectPdo, null);
                pdoForm.SetConfigEthercatForm(this);
                pdoForm.ShowDialog();
                lvwPDO_Entry_Changed();
                F_UpdateLinkingStatus();
                if (m_selectPdo.Sm == 2 || m_selectPdo.Sm == 3) F_TotalSize();
            }
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            // For an assigned PDO, an entry's IO mapping is removed before the entry leaves the
            // PDO. The list view is rebuilt only after the loop, so SelectedItems stays stable
            // while the model shrinks.
            if (lvwPDO_Entry.SelectedIndices.Count > 0)
            {
                EtherCATInfoDescriptionsDeviceRxPdoEntry entry;
                for (int ii = 0; ii < lvwPDO_Entry.SelectedItems.Count; ii++)
                {
                    entry = (EtherCATInfoDescriptionsDeviceRxPdoEntry)lvwPDO_Entry.SelectedItems[ii].Tag;
                    if (m_selectPdo.Sm == 2 || m_selectPdo.Sm == 3)
                    {
                        if (entry.IOMap_tmp != null)
                            EthercatProClass.IOMaps.DelEntry(entry);
                    }
                    m_selectPdo.Entry.Remove(entry);
                }
                lvwPDO_Entry_Changed();
                F_UpdateLinkingStatus();
                if (m_selectPdo.Sm == 2 || m_selectPdo.Sm == 3) F_TotalSize();
            }
            else
            {
                MessageBox.Show(Lang.LineSelect);
            }
        }

        void lvwPDO_Entry_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key runs the same path as the toolbar button, with null arguments.
            if (e.KeyCode == Keys.Delete) btnDelete_Click(null, null);
        }

        void btnUp_Click(object sender, EventArgs e)
        {
            if (lvwPDO_Entry.SelectedIndices.Count > 0)
            {
                if (lvwPDO_Entry.SelectedIndices.Count > 1)
                {
                    MessageBox.Show(Lang.OneLineCanMove);
                }
                else
                {
                    int sel = lvwPDO_Entry.SelectedIndices[0];
                    // The top row cannot move up.
                    if (sel > 0)
                    {
                        EtherCATInfoDescriptionsDeviceRxPdoEntry tmpRxPdoEntry = m_selectPdo.Entry[sel];
                        m_selectPdo.Entry.RemoveAt(sel);
                        m_selectPdo.Entry.Insert(sel - 1, tmpRxPdoEntry);

                        lvwPDO_Entry.BeginUpdate();
                        // The same ListViewItem object is reinserted, so its Tag and selection
                        // move with it and the view stays parallel to m_selectPdo.Entry.
                        ListViewItem lvi = lvwPDO_Entry.SelectedItems[0];
                        lvwPDO_Entry.Items.RemoveAt(sel);
                        lvwPDO_Entry.Items.Insert(sel - 1, lvi);
                        lvwPDO_Entry.EndUpdate();

                        lvi.Focused = true;
                        lvi.EnsureVisible();
                    }
                }
            }
        }

        void btnDown_Click(object sender, EventArgs e)
        {
            if (lvwPDO_Entry.SelectedIndices.Count > 0)
            {
                if (lvwPDO_Entry.SelectedIndices.Count > 1)
                {
                    MessageBox.Show(Lang.OneLineCanMove);
                }
                else
                {
                    int sel = lvwPDO_Entry.SelectedIndices[0];
                    // The last row cannot move down.
                    if (sel < lvwPDO_Entry.Items.Count - 1)
                    {
                        EtherCATInfoDescriptionsDeviceRxPdoEntry tmpRxPdoEntry = m_selectPdo.Entry[sel];
                        m_selectPdo.Entry.RemoveAt(sel);
                        m_selectPdo.Entry.Insert(sel + 1, tmpRxPdoEntry);

                        lvwPDO_Entry.BeginUpdate();
                        ListViewItem lvi = lvwPDO_Entry.SelectedItems[0];
                        lvwPDO_Entry.Items.RemoveAt(sel);
                        lvwPDO_Entry.Items.Insert(sel + 1, lvi);
                        lvwPDO_Entry.EndUpdate();

                        lvi.Focused = true;
                        lvi.EnsureVisible();
                    }
                }
            }
        }
        #endregion 右侧PDO mappings 数据处理

        #region 备用从站参数
        /// <summary>
        /// A RowCount of 0 clears the grid. When InitCmd is null, the grid stays empty. Otherwise
        /// row i shows InitCmd[i], and the edit, move and delete handlers keep that pairing.
        /// </summary>
        public void initStartParameters()
        {
            dataGridView1.RowCount = 0;
            if (currDataDevice.mailbox.CoE.InitCmd != null)
            {
                dataGridView1.RowCount = currDataDevice.mailbox.CoE.InitCmd.Count;
                EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd initCmd_temp;
                for (int ii = 0; ii < currDataDevice.mailbox.CoE.InitCmd.Count; ii++)
                {
                    initCmd_temp = currDataDevice.mailbox.CoE.InitCmd[ii];
                    setRow(dataGridView1.Rows[ii], initCmd_temp);
                }
            }
        }

        //设置DATAGRIDVIEW的某一行值
        public void setRow(DataGridViewRow row, EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd iCmd)
        {
            // The row Tag holds the command object that the cell handlers edit. Cells 0 to 6
            // follow the designer's column order.
            row.Tag = iCmd;
            // Shown as Index, a colon, then the sub-index as two hex digits.
            row.Cells[0].Value = iCmd.Index + ":" + iCmd.SubIndex.ToString("X2");//0x20:3e
            row.Cells[1].Value = iCmd.name;
            row.Cells[2].Value = iCmd.Data;
            row.Cells[3].Value = iCmd.bitSize;
            row.Cells[4].Value = iCmd.errExit;
            row.Cells[5].Value = iCmd.errJump;
            row.Cells[6].Value = iCmd.nextLine;
        }

        //不生效，需要自己另写控件显示相关值
        public void initStartParameters_b()
        {
            // Fills the hidden lvwStartParameters. Rows are numbered from 1, and the PDO name and
            // bit length are looked up in the description by Index_tmp and SubIndex.
            lvwStartParameters.Items.Clear();

            ListViewItem lvi = null;
            string pdoName;
            string dataType;
            string bitSize;
            ushort bitLength;

            EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd iCmd;
            for (int i3 = 0; i3 < currDataDevice.mailbox.CoE.InitCmd.Count; i3++)
            {
                iCmd = currDataDevice.mailbox.CoE.InitCmd[i3];
                //根据设备文件模板，找到上一层PDO Entity 的描述
                currInfoDescriptionsDevice.GetPdoInfo(iCmd.Index_tmp, iCmd.SubIndex, out pdoName, out dataType, out bitSize, out bitLength);

                lvi = new ListViewItem((i3 + 1).ToString());
                lvi.Tag = iCmd;
                lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, iCmd.Index + ":" + iCmd.SubIndex.ToString("X2")));
                lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, pdoName));
                lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, iCmd.Data.ToString()));
                lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, bitLength.ToString()));
                lvwStartParameters.Items.Add(lvi);
            }
        }


        void btnAdd_b1_Click(object sender, EventArgs e)
        {
            // Startup commands pass no PDO but the device's mailbox. The grid is not rebuilt after
            // the dialog closes.
            ConfigPdoForm pdoForm = new ConfigPdoForm(false, true, -1,
                currInfoDescriptionsDevice, null, currDataDevice.mailbox);
            pdoForm.SetConfigEthercatForm(this);
            pdoForm.ShowDialog();
        }

        void btnEdit_b1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                // The row index equals the InitCmd index because the grid and the list are kept in
                // the same order. After the dialog, that row is redrawn from the list.
                int ind = dataGridView1.SelectedRows[0].Index;
                ConfigPdoForm pdoForm = new ConfigPdoForm(false, false, ind,
                    currInfoDescriptionsDevice, null, currDataDevice.mailbox);
                pdoForm.SetConfigEthercatForm(this);
                pdoForm.ShowDialog();
                setRow(dataGridView1.Rows[ind], currDataDevice.mailbox.CoE.InitCmd[ind]);
            }
        }



        void btnDelete_b1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd initCmd;
                // Counts down because each removed row also leaves SelectedRows, so the remaining
                // lower positions stay valid. Each command is removed from the model by reference
                // through the row's Tag.
                for (int ii = dataGridView1.SelectedRows.Count - 1; ii >= 0; ii--)
                {
                    initCmd = (EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd)dataGridView1.SelectedRows[ii].Tag;
                    currDataDevice.mailbox.CoE.InitCmd.Remove(initCmd);
                    dataGridView1.Rows.RemoveAt(dataGridView1.SelectedRows[ii].Index);
                }
            }
            else
            {
                MessageBox.Show(Lang.LineSelect);
            }
        }

        void lvwStartParameters_KeyDown(object sender, KeyEventArgs e)
        {
            // The handler is on the hidden list view, but it deletes the grid's selected rows.
            if (e.KeyCode == Keys.Delete) btnDelete_b1_Click(null, null);
        }

        void btnUp_b1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                if (dataGridView1.SelectedRows.Count > 1)
                {
                    MessageBox.Show(Lang.OneLineCanMove);
                }
                else
                {
                    // The command moves in the model first, then the same row object moves in the
                    // grid. The selection is then cleared and the moved row selected again, so the
                    // next click acts on it.
                    int sel = dataGridView1.SelectedRows[0].Index;
                    if (sel > 0)
                    {
                        EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd initCmd = currDataDevice.mailbox.CoE.InitCmd[sel];
                        currDataDevice.mailbox.CoE.InitCmd.RemoveAt(sel);
                        currDataDevice.mailbox.CoE.InitCmd.Insert(sel - 1, initCmd);

                        dataGridView1.SuspendLayout();
                        DataGridViewRow row = dataGridView1.SelectedRows[0];
                        dataGridView1.Rows.RemoveAt(sel);
                        dataGridView1.Rows.Insert(sel - 1, row);
                        dataGridView1.ClearSelection();
                        dataGridView1.ResumeLayout();
                        row.Selected = true;
                    }
                }
            }
        }

        void btnDown_b1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                if (dataGridView1.SelectedRows.Count > 1)
                {
                    MessageBox.Show(Lang.OneLineCanMove);
                }
                else
                {
                    int sel = dataGridView1.SelectedRows[0].Index;
                    // The last row cannot move down.
                    if (sel < dataGridView1.Rows.Count - 1)
                    {
                        EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd initCmd = currDataDevice.mailbox.CoE.InitCmd[sel];
                        currDataDevice.mailbox.CoE.InitCmd.RemoveAt(sel);
                        currDataDevice.mailbox.CoE.InitCmd.Insert(sel + 1, initCmd);

                        dataGridView1.SuspendLayout();
                        DataGridViewRow row = dataGridView1.SelectedRows[0];
                        dataGridView1.Rows.RemoveAt(sel);
                        dataGridView1.Rows.Insert(sel + 1, row);
                        dataGridView1.ClearSelection();
                        dataGridView1.ResumeLayout();
                        row.Selected = true;
                    }
                }
            }
        }

        void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Numbers are drawn in the header's fore colour, so they match the header text.
            Color lineColor = dataGridView1.RowHeadersDefaultCellStyle.ForeColor;
            using (SolidBrush lineBrush = new SolidBrush(lineColor))
            {
                // Draws a one-based row number in the row header. The header's 60-pixel left
                // padding keeps it clear of the header glyph. Mono leaves InheritedRowStyle.Font
                // null, so the grid's font stands in there.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font ?? dataGridView1.Font, lineBrush,
                   e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 6);
            }
        }

        //修改exit和jump
        void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Columns 4 and 5 hold the checkboxes, and row -1 is the header. EditedFormattedValue
            // holds the new tick state before the cell commits it, and it is stored as 1 or 0.
            if ((e.ColumnIndex == 4 || e.ColumnIndex == 5) && e.RowIndex != -1)
            {
                EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd initCmd = (EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd)dataGridView1.Rows[e.RowIndex].Tag;
                DataGridViewCell cell = dataGridView1.CurrentCell;
                //按键确认改动数据
                int bv = (bool)cell.EditedFormattedValue ? 1 : 0;
                if (e.ColumnIndex == 4)
                    initCmd.errExit = (byte)bv;
                else
                    initCmd.errJump = (byte)bv;
            }
        }

        //修改数据前保留下来
        void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // A null cell is saved as an empty string, so the restore in CellEndEdit always has
            // text.
            bakStartParameter = dataGridView1[e.ColumnIndex, e.RowIndex].Value == null ?
                "" : dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString();
        }

        void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd initCmd = (EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd)dataGridView1.Rows[e.RowIndex].Tag;
                // Column 1 is stored as typed. Column 2 must pass strIsTrueByBits for the
                // command's bit size. Column 6 must parse as an int. Columns 0 and 3 are
                // read-only, and columns 4 and 5 are handled on click.
                if (e.ColumnIndex == 1)
                {
                    initCmd.name = dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString();
                }
                else if (e.ColumnIndex == 2)
                {
                    string value = dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString();
                    if (ConfigPdoForm.strIsTrueByBits(value, initCmd.bitSize))
                    {
                        initCmd.Data = value;
                    }
                    else
                    {
                        MessageBox.Show(Lang.ValWrong);
                        // Rejected data restores the text from before the edit, and the command
                        // keeps its old Data.
                        dataGridView1[e.ColumnIndex, e.RowIndex].Value = bakStartParameter;
                    }
                }
                else if (e.ColumnIndex == 6)
                {
                    int value;
                    if (int.TryParse(dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString(), out value))
                    {
                        initCmd.nextLine = value;
                        // The parsed number is written back, so " 007" shows as 7.
                        dataGridView1[e.ColumnIndex, e.RowIndex].Value = initCmd.nextLine;
                    }
                    else
                    {
                        MessageBox.Show(Lang.ValWrong);
                        dataGridView1[e.ColumnIndex, e.RowIndex].Value = bakStartParameter;
                    }
                }
            }
        }
        #endregion 备用从站参数

        void btnRefreshLink_Click(object sender, EventArgs e)
        {
            F_Link_Reset();
        }

        /// <summary>
        /// Rebuilds the mapping tree from the assigned PDOs only: entries of RxPDOs with Sm 2
        /// first, then entries of TxPDOs with Sm 3. Each row shows the address held in the entry's
        /// IOMap_tmp, so every entry of an assigned PDO needs IOMap_tmp set before this runs.
        /// </summary>
        void F_Link_Reset()
        {
            Data_TreeListView_Manager.PerformLayout();
            Data_TreeListView_Manager.Clear();

            //显示当前EC设备下所使用的不同数量的PDO实体的情况
            lviMappings.Items.Clear();
            foreach (EtherCATInfoDescriptionsDeviceRxPdo Tx_Rx in currDataDevice.rxPdos)
            {
                //只获取使用了的参与监控，数据库的数据是从描述文件拍平的，并不是显示当前有效信息
                if (Tx_Rx.Sm == 2)
                {
                    foreach (EtherCATInfoDescriptionsDeviceRxPdoEntry entry in Tx_Rx.Entry)
                    {
                        Data_TreeListView_Manager.AddRow(entry.Index + ":" + entry.SubIndex_tmp.ToString("X2"), entry.Name, entry.IOMap_tmp.Value, entry.DataType, entry.BitLen, entry);
                    }
                }
            }
            foreach (EtherCATInfoDescriptionsDeviceRxPdo Tx_Rx in currDataDevice.txPdos)
            {
                if (Tx_Rx.Sm == 3)
                {
                    foreach (EtherCATInfoDescriptionsDeviceRxPdoEntry entry in Tx_Rx.Entry)
                    {
                        Data_TreeListView_Manager.AddRow(entry.Index + ":" + entry.SubIndex_tmp.ToString("X2"), entry.Name, entry.IOMap_tmp.Value, entry.DataType, entry.BitLen, entry);
                    }
                }
            }


            Data_TreeListView_Manager.ResumeLayout();
        }

        /// <summary>
        /// Fills the hidden lviMappings with the same rows as F_Link_Reset. Each address sub-item
        /// carries its entry in Tag, which eventHander_leave reads.
        /// </summary>
        void F_Link_Single()
        {
            ListViewItem lvi = null;
            ListViewItem.ListViewSubItem lviSub = null;
            lviMappings.Items.Clear();
            foreach (EtherCATInfoDescriptionsDeviceRxPdo Tx_Rx in currDataDevice.rxPdos)
            {
                if (Tx_Rx.Sm == 2)
                {
                    foreach (EtherCATInfoDescriptionsDeviceRxPdoEntry entry in Tx_Rx.Entry)
                    {
                        lvi = new ListViewItem(entry.Index + ":" + entry.SubIndex_tmp.ToString("X2"));
                        lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, entry.Name));
                        lviSub = new ListViewItem.ListViewSubItem(lvi, entry.IOMap_tmp.Value);
                        lviSub.Tag = entry;
                        lvi.SubItems.Add(lviSub);
                        lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, entry.DataType));
                        lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, entry.BitLen.ToString()));
                        lviMappings.Items.Add(lvi);
                    }
                }
            }
            foreach (EtherCATInfoDescriptionsDeviceRxPdo Tx_Rx in currDataDevice.txPdos)
            {
                if (Tx_Rx.Sm == 3)
                {
                    foreach (EtherCATInfoDescriptionsDeviceRxPdoEntry entry in Tx_Rx.Entry)
                    {
                        lvi = new ListViewItem(entry.Index + ":" + entry.SubIndex_tmp.ToString("X2"));
                        lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, entry.Name));
                        lviSub = new ListViewItem.ListViewSubItem(lvi, entry.IOMap_tmp.Value);
                        lviSub.Tag = entry;
                        lvi.SubItems.Add(lviSub);
                        lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, entry.DataType));
                        lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, entry.BitLen.ToString()));
                        lviMappings.Items.Add(lvi);
                    }
                }
            }
        }

        void tcTabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 3 is the I/O Mapping page. The tree is rebuilt on each visit, so assignment
            // changes made on other tabs appear.
            if (tcTabs.SelectedIndex == 3) F_Link_Reset();
        }

        /// <summary>
        /// Finds the clicked column by adding up column widths, with the horizontal scroll position
        /// added to the mouse X. With widths 77, 210, 72 and no scrolling, a click at x = 300
        /// passes 77 and 287 but not 359, giving column 2, the address column.
        /// </summary>
        void lviMappings_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListView lvi = (ListView)sender;

            ListViewItem lvSelect = lvi.GetItemAt(e.X, e.Y);
            Rectangle colSubItem;
            if (lvSelect == null) return;

            colSubItem = lvSelect.GetBounds(ItemBoundsPortion.Entire);

            int columIndex, x;
            x = colSubItem.Left;
            columIndex = 0;

            int nScrollPos = GetScrollPos(lvi.Handle.ToInt32(), 0);   // Get nPos.
            foreach (ColumnHeader col in lvi.Columns)
            {
                if (e.X + nScrollPos >= x + col.Width)//横轴减去偏移记录，移除部分被隐藏的ColumnHeader
                {
                    x += col.Width;
                    columIndex++;
                }
            }

            // Only the address column can be edited.
            if (columIndex != 2) return;
            textBox = new TextBox();
            // The text box is a child of the list view, so the bounds computed above are in list
            // coordinates.
            textBox.Parent = lvi;

            if (lvSelect != null)
            {
                int index = lvi.Items[lvi.SelectedIndices[0]].Index;
                colSubItem.X = x;
                colSubItem.Width = lvi.Columns[columIndex].Width;
                textBox.Bounds = colSubItem;
                textBox.Multiline = true;
                textBox.Text = lvSelect.SubItems[columIndex].Text;
                textBox.Tag = lvSelect.SubItems[columIndex];
                // Enter and loss of focus both commit through eventHander_leave.
                textBox.KeyPress += eventHander_text_over;
                textBox.Leave += eventHander_leave;
                textBox.Focus();
            }
        }

        void eventHander_text_over(object sender, KeyPressEventArgs e)
        {
            // '\r' is the character produced by the Enter key.
            try { if (e.KeyChar == '\r') { eventHander_leave(sender, null); return; } } catch (Exception) { }
        }

        /// <summary>
        /// Accepts text that, after uppercasing and trimming, is "D" followed by an integer from 0
        /// to 7999; for example, "d12" becomes "D12". Any other text only shows a message and
        /// changes nothing. In every shown path the text box is then disposed.
        /// </summary>
        void eventHander_leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox != null)
                {
                    ListViewItem.ListViewSubItem lvSubItem = (ListViewItem.ListViewSubItem)textBox.Tag;
                    EtherCATInfoDescriptionsDeviceRxPdoEntry pdoEntry = (EtherCATInfoDescriptionsDeviceRxPdoEntry)lvSubItem.Tag;

                    string text = textBox.Text.ToUpper().Trim();
                    if (text.Length > 1 && text[0] == 'D')
                    {
                        //数字合法性
                        int t;
                        if (int.TryParse(text.Substring(1), out t))
                        {
                            // D8000 and above are rejected, as is any negative number.
                            if (t >= 0 && t < 8000)
                            {
                                //没有改数据不提示已存在，不会自己刷新自己
                                if (pdoEntry.IOMap_tmp.No == t)
                                {
                                    lvSubItem.Text = text;
                                    pdoEntry.IOMap_tmp.Value = text;
                                }
                                //定义了新数据而且已经存在的D数据了不再更改
                                else
                                {
                                    // A number already used by another mapping is refused, so no
                                    // two entries share a D address.
                                    if (EthercatProClass.IOMaps.NoExisted(t))//存在已有数据确定！
                                    {
                                        MessageBox.Show(Lang.VarInt12Exist);
                                    }
                                    else
                                    {
                                        lvSubItem.Text = text;
                                        pdoEntry.IOMap_tmp.Value = text;
                                        pdoEntry.IOMap_tmp.No = t;
                                    }
                                }
                            }
                            else MessageBox.Show(Lang.Int12Not1and6000);
                        }
                        else
                        {
                            MessageBox.Show(Lang.Int12Not1and6000);
                        }
                    }
                    else
                    {
                        MessageBox.Show(Lang.Int12Not1and6000);
                    }
                    textBox.Dispose();
                }
            }
            catch (Exception)
            {
            }
        }

        void num_ValueChanged(object sender, EventArgs e)
        {
            // The designer sets no range, so the control's default of 0 to 100 keeps the value
            // within a byte.
            currDataDevice.info.funMapNo = (byte)numUpDown_funMapNo.Value;
        }

        void cmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The three items give indexes 0 to 2. This event fires only on user changes.
            currDataDevice.info.funModule = (byte)cmbBox_funModule.SelectedIndex;
        }

        void btnMonitor_Click(object sender, EventArgs e)
        {
            // The PLC must be online to start monitoring, but monitoring can always be stopped.
            if (!IsMonitor)
            {
                bool err;
                if (PLCProject.ActivePLC.CheckIsOnLine(out err) != ErrCodeEnum.OK)
                {
                    MessageBox.Show(AxisConfigForm.Lang.OfflineCannotMoni);
                    return;
                }
            }
            IsMonitor = !IsMonitor;
            if (IsMonitor)
            {
                // The button colour shows the state: green while monitoring, white when stopped.
                btnMonitor.BackColor = Color.Green;
            }
            else
            {
                btnMonitor.BackColor = Color.White;
            }
        }

        void MonitorTimer_Tick(object sender, EventArgs e)
        {
            // The timer is paused during the update and restarted afterwards, so the next refresh
            // comes 200 ms after this one ends. If monitoring was switched off in the meantime,
            // the timer stays off.
            MonitorTimer.Enabled = false;
            Data_TreeListView_Manager.Update_dt();
            if (IsMonitor) MonitorTimer.Enabled = true;
        }


        public List<ELSAREL.LorsaTix.PLCforms.MonitorCommStruct> GetMonitorCommStructList()
        {
            // Returns the manager's monitor list itself, not a copy.
            return Data_TreeListView_Manager.MonitorCommStructList;
        }

        void ConfigEthercatForm_Load(object sender, EventArgs e)
        {
            // Detaching HSEditTabPage leaves the first four pages, so index 3 in
            // tcTabs_SelectedIndexChanged still means I/O Mapping. The buttons on that page are
            // not shown.
            HSEditTabPage.Parent = null;
        }
    }
}
