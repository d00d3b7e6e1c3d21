/*
 * Shows EtherCAT PDO entries and their single bits as a two-level tree bound to a DataTable.
 * Alongside the table it keeps a list of per-row info and a per-entry list of monitor records.
 * AddRow appends an entry row with a consecutive id and one child row per bit. Ids start at 1, so
 * id minus one is both the table row index and the infoList index. Update_dt reads the PLC's
 * D-register word buffer and refreshes the value cell of the rows OnVisible found on screen. A
 * double-click opens a TextBox over the address or value cell; its Leave handler checks the text
 * and writes the new mapping, or the value, to the PLC. InitDataTreeListView must run before
 * AddRow and Update_dt.
 */
using BrightIdeasSoftware;
using ELSAREL.LorsaTix;
using ELSAREL.LorsaTix.PLCforms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.NewFolder1.ethercat
{
    public class DataTreeListViewManager
    {
        private DataTreeListView dataTreeListView1;
        private OLVColumn objectListViewColumn1;
        private ConfigEthercatForm _configEthercatForm;
        private DataSet dataSet1;
        /// <summary>
        /// The bound table. Rows are in id order, each entry row followed by its bit rows, and row
        /// i matches infoList[i].
        /// </summary>
        private DataTable slavesTable;
        /// <summary>
        /// Id of the last added row. Ids are taken by pre-increment, so the first row gets 1 and 0
        /// stays free as the root parent key.
        /// </summary>
        private uint zindex = 0;
        /// <summary>
        /// One DataTreeInfo per table row, in the same order. Rows whose bit is -1 stand for a
        /// whole entry; the others stand for one bit of it.
        /// </summary>
        private List<DataTreeInfo> infoList;
        /// <summary>
        /// One record per entry row, not per bit row, in the order entries were added.
        /// mTextBox_Leave finds an entry's record by counting the bit -1 rows before it.
        /// </summary>
        public List<MonitorCommStruct> MonitorCommStructList;
        /// <summary>
        /// The editor currently laid over a cell. A new one is created on each double-click and
        /// disposed when editing ends.
        /// </summary>
        private TextBox mTextBox;
        /// <summary>
        /// The integer types by the codes the value editor switches on (1 = SINT ... 8 = ULINT).
        /// </summary>
        private static readonly string[] IntTypeCodes = { "", "SINT", "USINT", "INT", "UINT", "DINT", "UDINT", "LINT", "ULINT" };
        #region 获得MES滚动条的位置
        [DllImport("user32", EntryPoint = "SendMessage")]
        public static extern int SendMessage(
            IntPtr hwnd, // handle to destination window
            int wMsg, // message
            int wParam, // first message parameter
            IntPtr lParam // second message parameter
            );
        /// <summary>
        /// Called with nBar 0, the Win32 horizontal scroll bar, so the double-click x coordinate
        /// can be shifted by the horizontal scroll offset.
        /// </summary>
        [DllImport("user32", EntryPoint = "GetScrollPos")]
        public static extern int GetScrollPos(int hwnd, int nBar);
        #endregion


        /// <summary>
        /// Builds only empty containers; the view and the table columns come from
        /// InitDataTreeListView.
        /// </summary>
        public DataTreeListViewManager(ConfigEthercatForm configEthercatForm)
        {
            dataSet1 = new DataSet();
            slavesTable = new DataTable();
            infoList = new List<DataTreeInfo>();
            MonitorCommStructList = new List<MonitorCommStruct>();
            _configEthercatForm = configEthercatForm;
        }
        public void InitDataTreeListView(Panel pal, string[] colName)
        {
            // Creates the tree view and its first column inside the panel, with colName[0] as the
            // column title.
            Gel.EzListView.Instance.InitDataTreeListView(
                out dataTreeListView1, out objectListViewColumn1, pal, colName[0]);

            // Table columns 0 to 2 hold an index text, the row id and the parent id. The ids are
            // uint because RootKeyValue is 0U and the double-click handler unboxes them as uint,
            // so any other type would break both.
            slavesTable.Columns.Add(new DataColumn(LanguageInfo.str0054, typeof(string)));
            slavesTable.Columns.Add(new DataColumn(LanguageInfo.str0056, typeof(uint)));
            slavesTable.Columns.Add(new DataColumn(LanguageInfo.str0055, typeof(uint)));
            // colName[1] onward become table columns 3 and up. AddRow writes up to column 6 and
            // Update_dt writes column 7, so colName needs at least six names.
            for (int i = 1; i < colName.Length; i++)
            {
                slavesTable.Columns.Add(new DataColumn(colName[i], typeof(string)));
            }
            slavesTable.TableName = LanguageInfo.str0057;
            dataSet1.Tables.Add(slavesTable);
            // DataMember must equal the table name set above for the view to find its rows.
            dataTreeListView1.DataMember = LanguageInfo.str0057;
            dataTreeListView1.DataSource = new DataViewManager(dataSet1);
            // Rows whose parent id is 0, which is every entry row, are shown at top level. Bit
            // rows hang under the entry whose id they carry.
            dataTreeListView1.RootKeyValue = 0U;


            dataTreeListView1.AutoResizeColumns();
            dataTreeListView1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            dataTreeListView1.SelectColumnsOnRightClick = false;
            // Fixed widths for six view columns. The double-click hit test adds up these widths to
            // find the clicked column.
            dataTreeListView1.Columns[0].Width = 100;
            dataTreeListView1.Columns[1].Width = 200;
            dataTreeListView1.Columns[2].Width = 80;
            dataTreeListView1.Columns[3].Width = 60;
            dataTreeListView1.Columns[4].Width = 60;
            dataTreeListView1.Columns[5].Width = 100;

            dataTreeListView1.MouseDoubleClick += DataTreeListView1_MouseDoubleClick;

        }

        /// <summary>
        /// Adds one entry row plus size child rows, one per bit. Example on an empty table with
        /// size 2 and addr "D10": the entry gets id 1 and parent 0; the bit rows get ids 2 and 3,
        /// parent 1, addresses "D10.0" and "D10.1", type "Bool" and size 1.
        /// </summary>
        public void AddRow(string ind, string name, string addr, string dType, int size, EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry entry)
        {
            zindex++;
            System.Data.DataRow row;
            row = slavesTable.NewRow();
            row[0] = ind;
            row[1] = zindex;
            row[2] = 0;
            row[3] = name;
            row[4] = addr;
            row[5] = dType;
            row[6] = size;
            slavesTable.Rows.Add(row);
            // infoList and the monitor list grow together with the table, so index i stays aligned
            // with row i and with the order of entries.
            infoList.Add(new DataTreeInfo(entry));
            MonitorCommStruct mcs = new MonitorCommStruct();
            // Only entry rows get a monitor record, registered on the entry's D-register number.
            mcs.Init(addr, InternalRegTypeEnum.D, false, entry.IOMap_tmp.No, 2);
            MonitorCommStructList.Add(mcs);

            // Bit rows point to this entry's id, so the tree nests them under it.
            var parentIndex = zindex;
            for (int j = 0; j < size; j++)
            {
                zindex++;
                row = slavesTable.NewRow();
                row[0] = "";
                row[1] = zindex;
                row[2] = parentIndex;
                // The child label is a shared text followed by the bit number.
                row[3] = LanguageInfo.str0058 + j;
                row[4] = string.Format("{0}.{1}", addr, j);
                row[5] = "Bool";
                row[6] = 1;
                slavesTable.Rows.Add(row);
                infoList.Add(new DataTreeInfo(entry, j));
            }
        }
        public void Clear()
        {
            // Resetting the id counter keeps "id minus one equals row index" true for rows added
            // afterwards.
            zindex = 0;
            slavesTable.Rows.Clear();
            infoList.Clear();
            MonitorCommStructList.Clear();
        }

        /// <summary>
        /// Refreshes the value cell (table column 7) of the rows flagged by OnVisible from the
        /// D-register word buffer. An entry starts at word IOMap_tmp.No, and multiword values are
        /// stored low word first.
        /// </summary>
        public void Update_dt()
        {
            var mem = PLCProject.ActivePLC.thisRegMoni.GetPLCWordMemBuf(InternalRegTypeEnum.D);
            // Flags only the rows now on screen, so rows off screen keep their last shown value.
            OnVisible();
            for (int i = 0; i < infoList.Count; i++)
            {
                var info = infoList[i];
                if (info.update == false)
                    continue;
                string sValue="";
                // An entry row is decoded by its data type; an unknown type leaves the text empty.
                if (info.bit == -1)
                {
                    switch (info.Entry.DataType)
                    {
                        case "SINT":
                            // The low byte is read as signed: a word of 0x00FF gives -1.
                            sValue = ((sbyte)(mem[info.Entry.IOMap_tmp.No] & 0xFF)).ToString();
                            break;
                        case "USINT":
                            // The low byte is read unsigned: 0x01FF gives 255.
                            sValue = (((byte)(mem[info.Entry.IOMap_tmp.No] & 0xFF))).ToString();
                            break;
                        case "INT":
                            sValue = (mem[info.Entry.IOMap_tmp.No]).ToString();
                            break;
                        case "UINT":
                            // The signed word is reinterpreted as unsigned: -1 gives 65535.
                            sValue = ((((ushort)mem[info.Entry.IOMap_tmp.No]))).ToString();
                            break;
                        case "DINT":
                            short rd = (short)(mem[info.Entry.IOMap_tmp.No]);
                            // The high word is shifted up and the low word is masked so its sign
                            // does not spread. Low 1 and high 2 give 131073; low -1 and high 0
                            // give 65535.
                            int iX = (((short)mem[info.Entry.IOMap_tmp.No + 1] << 16) | ((ushort)rd & 0xFFFF));
                            sValue = (iX).ToString();
                            break;
                        case "UDINT":
                            // The same layout read unsigned. High 1 and low -1 give 65536 | 65535
                            // = 131071.
                            sValue = ((uint)((short)mem[info.Entry.IOMap_tmp.No + 1] << 16)
                                | (ushort)mem[info.Entry.IOMap_tmp.No]).ToString();
                            break;
                        case "LINT":
                            // Four words, low first. Only the top word keeps its sign; the others
                            // are masked to 16 bits.
                            sValue = ((((long)mem[info.Entry.IOMap_tmp.No + 3]) << 48)
                                | (((long)mem[info.Entry.IOMap_tmp.No + 2] & 0xFFFF) << 32)
                                | ((long)((ushort)mem[info.Entry.IOMap_tmp.No + 1]) << 16)
                                | ((long)((ushort)mem[info.Entry.IOMap_tmp.No]) & 0xFFFFL)).ToString();
                            break;
                        case "ULINT":
                            // All four words are taken as unsigned 16-bit pieces, so the result is
                            // never negative.
                            sValue = ((((ulong)((ushort)mem[info.Entry.IOMap_tmp.No + 3])) << 48)
                                | (((ulong)((ushort)mem[info.Entry.IOMap_tmp.No + 2])) << 32)
                                | (((ulong)((ushort)mem[info.Entry.IOMap_tmp.No + 1])) << 16)
                                | ((ulong)((ushort)mem[info.Entry.IOMap_tmp.No]))
                                ).ToString();
                            break;
                        case "BOOL":
                            // Only bit 0 of the entry's word counts.
                            int mask = ((int)mem[info.Entry.IOMap_tmp.No]) & 0x0001;
                            sValue= mask.ToString();
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // For a bit row, the same 64-bit value is built from four words starting at
                    // the entry's word and the row's bit is extracted. For example, bit 17 is bit
                    // 1 of word No+1.
                    long value = (((long)mem[info.Entry.IOMap_tmp.No + 3]) << 48)
                        | (((long)mem[info.Entry.IOMap_tmp.No + 2] & 0xFFFF) << 32)
                        | ((long)((ushort)mem[info.Entry.IOMap_tmp.No + 1]) << 16)
                        | ((long)((ushort)mem[info.Entry.IOMap_tmp.No]) & 0xFFFFL);
                    sValue = ((value >> info.bit) & 0x01).ToString();
                }

                // Writing only changed text avoids raising a row change on the bound table, and a
                // redraw, for cells whose value did not move.
                if (sValue != slavesTable.Rows[i][7].ToString())
                    slavesTable.Rows[i][7] = sValue;
            }
        }
        /// <summary>
        /// Clearing DataMember unbinds the view from the table. Until ResumeLayout restores it, the
        /// view shows none of the table's rows.
        /// </summary>
        public void PerformLayout()
        {
            dataTreeListView1.DataMember = "";
        }
        public void ResumeLayout()
        {
            // Rebinds by the table's name, undoing PerformLayout.
            dataTreeListView1.DataMember = LanguageInfo.str0057;
        }
        /// <summary>
        /// Marks which infoList rows are on screen. The item at pixel (10,30) is taken as the top
        /// and the item 10 pixels above the bottom edge as the last. If no item lies at the top
        /// probe, the flags stay as they were.
        /// </summary>
        private void OnVisible()
        {
            int top = -1;
            int bottom = -1;
            var item = dataTreeListView1.GetItemAt(10, 30);
            if (item != null)
            {
                top = item.Index;

                item = dataTreeListView1.GetItemAt(10, dataTreeListView1.Height - 10);
                if (item != null)
                {
                    bottom = item.Index;
                }
                else
                    bottom = dataTreeListView1.Items.Count - 1;
                // All flags are cleared first, so rows scrolled out of view stop being refreshed.
                foreach (var info in infoList)
                {
                    info.update = false;
                }
                // j holds the position after the previous match, so the scan moves forward through
                // the table once, as long as the shown items follow table order.
                int j = 0;
                for (int i = top; i <= bottom; i++)
                {
                    // View column 2 shows the address, which table column 4 holds. Rows are
                    // matched by address text, so of two rows with equal addresses the first
                    // unmatched one is flagged.
                    var s = dataTreeListView1.Items[i].SubItems[2].Text;
                    for (int k = j; k < infoList.Count; k++)
                    {
                        if (s == slavesTable.Rows[k][4].ToString())
                        {
                            infoList[k].update = true;
                            j = k + 1;
                            break;
                        }
                    }


                }
            }
        }
        /// <summary>
        /// 双击单元格编辑
        /// </summary>
        private void DataTreeListView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Works out which cell was double-clicked, then either toggles a bit in monitor mode
            // or opens an editor over the cell.
            ListViewItem lvItem = dataTreeListView1.GetItemAt(e.X, e.Y);
            if (lvItem == null)
                return;
            OLVListItem selectedItem = this.dataTreeListView1.SelectedItem;
            DataRowView selectedRow = (DataRowView)selectedItem.RowObject;
            DataViewManager dv = (DataViewManager)dataTreeListView1.DataSource;

            int rowIndex = lvItem.Index;
            Rectangle cellBounds = lvItem.GetBounds(ItemBoundsPortion.Entire);
            // columnIndex starts at the row's left edge and grows by each column width passed;
            // colIndex counts those columns.
            int columnIndex = cellBounds.Left;
            int colIndex = 0;
            int nPos = 0;

            //获得滚动条的位置
            nPos = Environment.OSVersion.Platform == PlatformID.Win32NT ? DataTreeListViewManager.GetScrollPos(dataTreeListView1.Handle.ToInt32(), 0) : 0;
            //通过比对被双击的位置计算那个单元格被按下了
            foreach (ColumnHeader ch in this.dataTreeListView1.Columns)
            {
                // Stops at the first column whose right edge lies past the scrolled click x.
                // Example with widths 100, 200 and 80 and no scroll: x = 330 passes 100 and 300
                // and stops before 380, giving colIndex 2, the address column.
                if ((e.X + nPos) < ((columnIndex + ch.Width)))
                {
                    break;
                }
                else
                {
                    columnIndex += ch.Width;
                    colIndex++;
                }

            }
            string temp = dv.DataSet.Tables[0].Rows[rowIndex][0].ToString();
            mTextBox = new TextBox();
            if (lvItem != null)
            {
                // Parent id 0 marks an entry row; any other value marks a bit row.
                uint parentID = (uint)selectedRow.Row.ItemArray[2];
                // Row id minus one is the infoList index, since ids start at 1 in table order.
                int rowIndex1 = (int)((uint)selectedRow.Row.ItemArray[1] - 1);
                var info = infoList[rowIndex1];
                if (parentID != 0)
                {
                    // On a bit row, only the value column in monitor mode does anything. Every
                    // other click on a bit row returns without opening an editor.
                    if (colIndex == 5 && _configEthercatForm.IsMonitor)//Switch bool
                    {
                        //如果在监控状态则可以双击切换数据的值
                        var mem1 = PLCProject.ActivePLC.thisRegMoni.GetPLCWordMemBuf(InternalRegTypeEnum.D);

                        // The write address is the base of register area 7, plus the entry's word
                        // number, plus the word holding the bit. Example for bit 18: offset 1 and
                        // mask 2, so bit 2 of word No+1 is read from the buffer, flipped, and
                        // written to StartAddr + No + 1.
                        int inputAddr = RegInfo.InterRegInfo[7].StartAddr + info.Entry.IOMap_tmp.No;
                        int mask = info.bit % 16;
                        int offset = info.bit / 16;
                        inputAddr += offset;

                        short value = mem1[info.Entry.IOMap_tmp.No + offset];
                        if (BitOperation.GetBitValue(value, mask) == 1)
                            value = (short)BitOperation.SetBitValue(value, 0, mask);
                        else
                            value = (short)BitOperation.SetBitValue(value, 1, mask);

                        PLCProject.ActivePLC.Comms.WritePLCReg(inputAddr, value);
                    }
                    return;
                }
                // The row and column travel with the info in Tag, so the Leave handler knows which
                // cell and which entry to update.
                info.rowIndex = rowIndex1;
                info.colIndex = colIndex;
                mTextBox.Tag = info;
                //只有IO地址列和过程值列才能双击编辑
                if (colIndex == 2 || (colIndex == 5 && _configEthercatForm.IsMonitor))
                {
                    mTextBox.Parent = this.dataTreeListView1;
                    int temINT = (int)this.dataTreeListView1.Items[this.dataTreeListView1.SelectedIndices[0]].Index;
                    // The box takes the clicked cell's x and width and the row's height, so it
                    // covers exactly that cell.
                    cellBounds.X = columnIndex;
                    cellBounds.Width = this.dataTreeListView1.Columns[colIndex].Width;
                    mTextBox.Bounds = cellBounds;
                    mTextBox.Text = lvItem.SubItems[colIndex].Text;
                    // Enter and losing focus both end the edit; checking and writing the text
                    // happen in the Leave handler.
                    mTextBox.KeyPress += new KeyPressEventHandler(mTextBox_KeyPress);
                    mTextBox.Leave += new EventHandler(mTextBox_Leave);
                    mTextBox.Focus(); //获得焦点   
                }
            }
        }
        /// <summary>
        /// 获得值之后，按Enter键
        /// </summary>
        private void mTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only Enter (13) is handled here. The typed text itself is processed only in
                // mTextBox_Leave.
                if (e.KeyChar == (char)13)
                {
                    if (mTextBox != null)
                    {
                        //编辑完成后销毁TextBox
                        mTextBox.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Textbox显示之后，离开按键使其
        /// </summary>
        private void mTextBox_Leave(object sender, EventArgs e)
        {
            // Applies the edited text by the column stored when the box opened. Column 2 remaps
            // the entry's D register; column 5 writes a new value to the PLC.
            DataTreeInfo info = (DataTreeInfo)mTextBox.Tag;
            if (info.colIndex == 2)//IO 地址
            {
                try
                {
                    if (mTextBox != null)
                    {
                        // Case and surrounding spaces are ignored, so " d120 " becomes "D120" with
                        // number 120.
                        var value = mTextBox.Text.ToUpper().Trim();
                        if (value.Length > 1 && value[0] == 'D')
                        {
                            //get No
                            int no;
                            if (int.TryParse(value.Substring(1), out no))
                            {
                                // Only register numbers 0 to 7999 are accepted. Any other number,
                                // or text not of the form D plus an integer, shows the same
                                // message.
                                if (no >= 0 && no < 8000)
                                {
                                    // The same number as before leaves everything unchanged.
                                    if (info.Entry.IOMap_tmp.No == no)
                                    {

                                    }
                                    else
                                    {
                                        // A number already used by another mapping is refused.
                                        if (EthercatProClass.IOMaps.NoExisted(no))
                                        {
                                            MessageBox.Show(LanguageInfo.str0062);
                                        }
                                        else
                                        {
                                            // Table column colIndex + 2 is the address cell that
                                            // the view shows in column 2.
                                            dataSet1.Tables[0].Rows[info.rowIndex][info.colIndex + 2] = value;
                                            info.Entry.IOMap_tmp.Value = value;
                                            info.Entry.IOMap_tmp.No = no;
                                            // The entry's monitor record (one per entry row) follows the new address.
                                            int mcsIndex = infoList.GetRange(0, info.rowIndex).FindAll(x => x.bit == -1).Count;
                                            MonitorCommStruct mcs = MonitorCommStructList[mcsIndex];
                                            mcs.Init(value, InternalRegTypeEnum.D, false, no, 2);
                                            MonitorCommStructList[mcsIndex] = mcs;
                                            // Bit rows follow their entry directly, so rows
                                            // rowIndex+1 onward get "D120.0", "D120.1" and so on,
                                            // BitLen of them.
                                            for (int i = 0; i < info.Entry.BitLen; i++)
                                            {
                                                dataSet1.Tables[0].Rows[info.rowIndex + 1 + i][info.colIndex + 2] = value + "." + i;
                                            }
                                        }
                                    }
                                }
                                else
                                    MessageBox.Show(LanguageInfo.str0059);
                            }
                            else
                            {
                                MessageBox.Show(LanguageInfo.str0059);
                            }
                        }
                        else
                        {
                            MessageBox.Show(LanguageInfo.str0059);
                        }
                        //编辑完成后销毁TextBox
                        mTextBox.Dispose();
                    }
                }
                catch (Exception ex)
                {
                }
            }
            else if (info.colIndex == 5)
            {
                try
                {
                    if (mTextBox != null)
                    {
                        // Values go to the base of register area 7 plus the entry's word number,
                        // low word first.
                        int addr = RegInfo.InterRegInfo[7].StartAddr + info.Entry.IOMap_tmp.No;
                        var value = mTextBox.Text.ToUpper().Trim();
                        //无符号整形
                        switch (Array.IndexOf(IntTypeCodes, info.Entry.DataType))
                        {
                            case 8:
                                {
                                    ulong u64Value;
                                    if (ulong.TryParse(value, out u64Value))
                                    {
                                        // The value is split into four 16-bit words, low first:
                                        // 65537 gives 1, 1, 0, 0.
                                        var mem = new short[4]{
                                            (short)u64Value,
                                            (short)(u64Value >> 16),
                                            (short)(u64Value >> 32),
                                            (short)(u64Value >> 48)
                                        };
                                        PLCProject.ActivePLC.Comms.WritePLCReg(addr, 4, mem);
                                    }
                                    else
                                    {
                                        MessageBox.Show(LanguageInfo.str0060);
                                    }
                                }
                                break;
                            default:
                                {
                                    long i32Value;
                                    // The text is parsed as 64-bit, then range-checked against the
                                    // entry's type. A value out of range shows the same message as
                                    // text that cannot be parsed.
                                    if (long.TryParse(value, out i32Value))
                                    {
                                        var mem = new short[4];
                                        int count = 0;
                                        bool isValueOk = true;
                                        switch (Array.IndexOf(IntTypeCodes, info.Entry.DataType))
                                        {
                                            case 1:
                                                if (i32Value < sbyte.MinValue || i32Value > sbyte.MaxValue)
                                                {
                                                    isValueOk = false;
                                                    // This break leaves the inner switch with isValueOk
                                                    // false, so nothing is written.
                                                    break;
                                                }
                                                count = 1;
                                                // Stored sign-extended in one word: -5 becomes
                                                // 0xFFFB.
                                                mem[0] = (short)(sbyte)i32Value;
                                                break;
                                            case 2:
                                                if (i32Value < byte.MinValue || i32Value > byte.MaxValue)
                                                {
                                                    isValueOk = false;
                                                    break;
                                                }
                                                count = 1;
                                                mem[0] = (byte)i32Value;
                                                break;
                                            case 3:
                                                if (i32Value < short.MinValue || i32Value > short.MaxValue)
                                                {
                                                    isValueOk = false;
                                                    break;
                                                }
                                                count = 1;
                                                mem[0] = (short)i32Value;
                                                break;
                                            case 4:
                                                if (i32Value < 0 || i32Value > ushort.MaxValue)
                                                {
                                                    isValueOk = false;
                                                    break;
                                                }
                                                count = 1;
                                                // 65535 is stored as the word -1, which has the same
                                                // 16 bits.
                                                mem[0] = (short)(ushort)i32Value;
                                                break;
                                            case 5:
                                                if (i32Value < int.MinValue || i32Value > int.MaxValue)
                                                {
                                                    isValueOk = false;
                                                    break;
                                                }
                                                count = 2;
                                                // Example for -2: the low word is -2 (0xFFFE) and
                                                // the high word is -1 (0xFFFF).
                                                mem[0] = (short)i32Value;
                                                mem[1] = (short)(i32Value >> 16);
                                                break;
                                            case 6:
                                                if (i32Value < 0 || i32Value > uint.MaxValue)
                                                {
                                                    isValueOk = false;
                                                    break;
                                                }
                                                count = 2;
                                                mem[0] = (short)i32Value;
                                                mem[1] = (short)(i32Value >> 16);
                                                break;
                                            case 7:
                                                if (i32Value < long.MinValue || i32Value > long.MaxValue)
                                                {
                                                    isValueOk = false;
                                                    break;
                                                }
                                                // Any long fits, so a LINT value is not refused
                                                // here; it takes four words.
                                                count = 4;
                                                mem[0] = (short)i32Value;
                                                mem[1] = (short)(i32Value >> 16);
                                                mem[2] = (short)(i32Value >> 32);
                                                mem[3] = (short)(i32Value >> 48);
                                                break;
                                            default:
                                                break;
                                        }
                                        if (isValueOk)
                                        {
                                            // count stays 0 for a type without a case, such as
                                            // BOOL or an unlisted name, so such entries are left
                                            // unwritten and no message is shown.
                                            if (count > 0)
                                                PLCProject.ActivePLC.Comms.WritePLCReg(addr, count, mem);
                                        }
                                        else
                                            MessageBox.Show(LanguageInfo.str0060);
                                    }
                                    else
                                    {
                                        MessageBox.Show(LanguageInfo.str0060);
                                    }
                                }
                                break;
                        }

                    }
                }
                catch (Exception ex)
                {
                }
            }
            // The box is disposed after either column, including after an exception is swallowed.
            mTextBox.Dispose();
        }
    }
}
