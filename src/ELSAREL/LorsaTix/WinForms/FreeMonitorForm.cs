/*
 * Shows and edits a PLC's free-monitor tables: four lists of register entries kept on the PLC
 * object, one of which is bound to the grid at a time. Rows are added, edited, reordered or
 * deleted through toolbar buttons and double-clicks that go through EditFreeMoniForm and
 * AddFreeMoni, and UpdateRow turns each entry into grid text. While monitoring is on, the PLC's
 * register-monitor timer polls the device and this form's 10 ms timer repaints the visible rows in
 * blue from the PLC memory cache; once monitoring stops the rows are painted red. Initial values
 * typed into the grid are checked, stored on the entries and can be written to the device through
 * WriterReg. Entries are updated by reading an element, changing it and storing it back into the
 * list.
 */
namespace ELSAREL.LorsaTix.WinForms {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ELSAREL.LorsaTix.Common;
    using static ELSAREL.LorsaTix.Common.MultiLanguage;
    using ELSAREL.LorsaTix.PLCforms;
    using WeifenLuo.WinFormsUI.Docking;

    /// <summary>
    /// 自由监控器窗口
    /// </summary>
    public class FreeMonitorForm : DockContent {
        /// <summary>
        /// Shared text table for headers, cell labels and messages; it is read once when the class
        /// is first used, so it follows whatever language was loaded at that time.
        /// </summary>
        private static LangFreeMonitorFormStruct lang = LangStaticClass.LangFreeMonitorForm;

        /// <summary>表格列序号</summary>
        private enum DGC {
            /// <summary>
            /// Column indices used everywhere as (int)DGC.X; DG_InitFormat creates exactly Count
            /// columns in this order, so a new column needs a new member before Count.
            /// </summary>
            RegCol = 0,
            MoniCol = 1,
            LenghCol = 2,
            NumFormatCol = 3,
            /// <summary>注释列</summary>
            CheckCol = 4,
            /// <summary>初始值列</summary>
            CommentCol = 5,
            /// <summary>
            /// Number of columns, used as the grid's ColumnCount and as the loop bound when
            /// formatting columns.
            /// </summary>
            Count = 6
        }

        /// <summary>
        /// Comparer handed to the sort of the PLC's register comment list after a comment cell is
        /// edited.
        /// </summary>
        private IComparerComment SortComment = new IComparerComment();
        /// <summary>
        /// Backing field of IsMonitor; read directly only by the getter.
        /// </summary>
        private bool bMonitor = false;
        /// <summary>
        /// Set when the form is hidden while monitoring, so that showing it again restarts
        /// monitoring; cleared once that restart happens.
        /// </summary>
        bool needFreshMenu = false;
        private PLC plc = null;
        /// <summary>
        /// The entry list currently shown in the grid, one of plc.FreeMoniLists; grid row i always
        /// shows element i, and the grid keeps one extra blank row after the last entry for adding.
        /// </summary>
        public List<RegMoniStruct> FreeMoniList = null;
        public List<string> RegValueList = null;

        private IContainer components = null;
        private ToolStripContainer toolStripContainer1;
        /// <summary>
        /// Public so other code can reach the grid; DataGridViewSetColor reads the visible range
        /// through plc.FreeMoniFrm.DG.
        /// </summary>
        public DataGridView DG;
        private ToolStrip toolStrip1;
        private ToolStripButton btMonitor;
        /// <summary>
        /// Repaint timer; IsMonitor only switches it on, and timer1_Tick switches it off itself
        /// after a final red repaint.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private ToolStripButton addRow;
        private ToolStripButton changeRow;
        private ToolStripButton delRow;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        /// <summary>
        /// Drop-down laid over a length cell on double-click; its index 0 to 3 selects bit, word,
        /// double word or long display.
        /// </summary>
        private ComboBox CBB_ShowBitLength;
        /// <summary>
        /// Drop-down laid over a number-format cell on double-click; filled by
        /// ShowStyleEnumAddComboBox.
        /// </summary>
        private ComboBox CBB_ShowStyle;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton saveInitVal;
        private ToolStripButton DownLoad;
        private ToolStripDropDownButton ToolStripDropDownButton_ChangeMonitor;
        private ToolStripMenuItem listSelect0;
        private ToolStripMenuItem listSelect1;
        private ToolStripMenuItem listSelect2;
        private ToolStripMenuItem listSelect3;

        /// <summary>是否监控</summary>
        public bool IsMonitor {
            get { return bMonitor; }
            // Turning monitoring on starts the PLC poll timer, the repaint timer and the main
            // form's status timer; turning it off only stops the poll timer, leaving the repaint
            // timer to notice the change on its next tick.
            set {
                //设置监控
                bMonitor = value;
                if (value) {
                    plc.thisRegMoni.TimerStart();
                } else {
                    plc.thisRegMoni.TimerStop();
                }

                //更改Timer
                if (value) timer1.Enabled = value;

                //更改监控菜单状态
                btMonitor.Checked = value;

                //更改主界面菜单按钮
                if (value) MainForm.GetInstance().SetGetPLCStatusTimerEnable(value);
            }
        }

        /// <summary>
        /// 窗口构造函数
        /// </summary>
        /// <param name="mPLC">PLC参数</param>
        public FreeMonitorForm(PLC mPLC) {
            // The grid layout is built before plc is stored; DG_InitFormat does not touch plc, so
            // this order is allowed.
            InitializeComponent();

            DG_InitFormat();


            plc = mPLC;
        }

        private void FreeMonitorForm_Load(object sender, EventArgs e) {

            // These tags are the list indices read by UpdateMoniListMenu through (int)mi.Tag, so
            // each menu item must keep an int tag from 0 to 3.
            listSelect0.Tag = 0;
            listSelect1.Tag = 1;
            listSelect2.Tag = 2;
            listSelect3.Tag = 3;

            // The four lists are created lazily here and in UpdateMoniList, whichever runs first,
            // so a PLC loaded without free-monitor data still gets four empty lists.
            if (plc.FreeMoniLists == null) {
                plc.FreeMoniLists = new List<RegMoniStruct>[4];
                for (int i = 0; i < plc.FreeMoniLists.Length; i++) {
                    plc.FreeMoniLists[i] = new List<RegMoniStruct>();
                }
            }

            // The form always opens on list 0; the drop-down button text is not changed here.
            FreeMoniList = plc.FreeMoniLists[0];


            ShowStyleEnumAddComboBox();

            ChangeFormText();

            // Replaces the 10 placeholder rows made by DG_InitFormat with exactly one row per
            // entry.
            DG.RowCount = FreeMoniList.Count;
            for (int i = 0; i < FreeMoniList.Count; i++)
                UpdateRow(i, FreeMoniList[i]);

            //设置注释列的对齐方式
            DG.Columns[(int)DGC.CheckCol].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// 初始化表格格式
        /// </summary>
        private void DG_InitFormat() {
            // Header texts go by content: CheckCol shows the comment and CommentCol shows the
            // initial value, matching what UpdateRow writes into them.
            DG.ColumnCount = (int)DGC.Count;

            DG.Columns[(int)DGC.RegCol].HeaderCell.Value = lang.Reg;
            DG.Columns[(int)DGC.MoniCol].HeaderCell.Value = lang.MoniValue;
            DG.Columns[(int)DGC.LenghCol].HeaderCell.Value = lang.WordLen;
            DG.Columns[(int)DGC.NumFormatCol].HeaderCell.Value = lang.NumFormat;
            DG.Columns[(int)DGC.CommentCol].HeaderCell.Value = lang.InitVal;
            DG.Columns[(int)DGC.CheckCol].HeaderCell.Value = lang.Comment;

            DG.Columns[(int)DGC.RegCol].Width = 50;
            DG.Columns[(int)DGC.MoniCol].Width = 80;
            DG.Columns[(int)DGC.LenghCol].Width = 50;
            DG.Columns[(int)DGC.NumFormatCol].Width = 50;
            DG.Columns[(int)DGC.CommentCol].Width = 80;
            // The comment column is three times the register column, 150 pixels with the widths
            // above.
            DG.Columns[(int)DGC.CheckCol].Width = DG.Columns[(int)DGC.RegCol].Width * 3;

            for (int i = 0; i < (int)DGC.Count; i++) {
                // Sorting is turned off because grid row i must stay aligned with list element i;
                // a sorted grid would write edits to the wrong entry.
                DG.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Placeholder row count until Load sizes the grid from the chosen list.
            DG.RowCount = 10;
        }

        /// <summary>
        /// 获得软元件监控命令
        /// </summary>
        /// <param name="sOperand">软元件选项</param>
        /// <param name="MoniComm">软元件监控命令</param>
        /// <returns>转换成功标志</returns>
        public bool GetFreeMoniComm(string sOperand, out MonitorCommStruct MoniComm) {
            // Thin wrapper: parses a register text such as a device name plus address into monitor
            // info and reports whether the text was understood.
            return RegMonitor.ConvertRegStr2RegMoniInfo(sOperand, out MoniComm);
        }

        /// <summary>
        /// GridView的CellDoubleClick事件
        /// </summary>
        /// <param name="sender">GridView</param>
        /// <param name="ee">参数</param>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs ee) {
            // Header double-clicks arrive with row -1 and have no entry behind them.
            if (ee.RowIndex == -1)
                return;

            // In the monitor column a double-click on a bit cell writes the opposite of what is
            // shown, so "☑" clears the coil and "☐" sets it; word cells are edited through
            // CellBeginEdit instead.
            if (ee.ColumnIndex == (int)DGC.MoniCol && ee.RowIndex < FreeMoniList.Count && DG[ee.ColumnIndex, ee.RowIndex].Value != null) {
                if (!IsMonitor) {
                    MessageUtil.ShowTips(lang.FreeMoniStop);
                    return;
                }

                if (DG[ee.ColumnIndex, ee.RowIndex].Value.ToString() == "☑") {
                    plc.thisRegMoni.SetBitOfReg_Coil(FreeMoniList[ee.RowIndex].RegMoniInfo, false);
                } else if (DG[ee.ColumnIndex, ee.RowIndex].Value.ToString() == "☐") {
                    plc.thisRegMoni.SetBitOfReg_Coil(FreeMoniList[ee.RowIndex].RegMoniInfo, true);
                }
            } else if (DG[0, ee.RowIndex].Value == null || DG[0, ee.RowIndex].Value.ToString() == "") {
                if (EditFreeMoniForm.GetInstance(true).ShowDialog() == DialogResult.OK) {
                    AddFreeMoni(ee.RowIndex, true);
                    PLCProject.SetNeedSave_Backup(PrjChangeEnum.FreeMoni, true);
                }
            } else {
                // The length drop-down is moved over the clicked cell, using the cell's display
                // rectangle plus an offset taken from the grid location, and opened at once; the
                // choice is applied in CBB_ShowBitLength_SelectedIndexChanged.
                if (ee.ColumnIndex == (int)DGC.LenghCol && ee.RowIndex < FreeMoniList.Count) {
                    DataGridViewCell cell = DG.CurrentCell;
                    int iOffSetX = DG.Location.X + DG.Location.X;
                    int iOffSetY = DG.Location.Y + DG.Location.Y;
                    int col = DG.GetCellDisplayRectangle(ee.ColumnIndex, ee.RowIndex, false).X;
                    int row = DG.GetCellDisplayRectangle(ee.ColumnIndex, ee.RowIndex, false).Y;
                    int x = iOffSetX + col;
                    int y = iOffSetY + row;

                    CBB_ShowBitLength.Left = x;
                    CBB_ShowBitLength.Top = y;
                    CBB_ShowBitLength.Width = DG.GetCellDisplayRectangle(ee.ColumnIndex, ee.RowIndex, false).Width;
                    CBB_ShowBitLength.Height = DG.GetCellDisplayRectangle(ee.ColumnIndex, ee.RowIndex, true).Height;
                    CBB_ShowBitLength.Visible = true;
                    CBB_ShowBitLength.DroppedDown = true;
                } else if (ee.ColumnIndex == (int)DGC.NumFormatCol && ee.RowIndex < FreeMoniList.Count) {
                    // Bit registers shown as bits have no number format, so no format drop-down is
                    // offered for them.
                    RegMoniStruct rmStruct = FreeMoniList[DG.CurrentCell.RowIndex];
                    if (rmStruct.RegMoniInfo.Bit_Word && rmStruct.RegMoniInfo.ShowBit_Word) return;

                    DataGridViewCell cell = DG.CurrentCell;
                    int iOffSetX = DG.Location.X + DG.Location.X;
                    int iOffSetY = DG.Location.Y + DG.Location.Y;
                    int col = DG.GetCellDisplayRectangle(ee.ColumnIndex, ee.RowIndex, false).X;
                    int row = DG.GetCellDisplayRectangle(ee.ColumnIndex, ee.RowIndex, false).Y;
                    int x = iOffSetX + col;
                    int y = iOffSetY + row;

                    CBB_ShowStyle.Left = x;
                    CBB_ShowStyle.Top = y;
                    CBB_ShowStyle.Width = DG.GetCellDisplayRectangle(ee.ColumnIndex, ee.RowIndex, false).Width;
                    CBB_ShowStyle.Height = DG.GetCellDisplayRectangle(ee.ColumnIndex, ee.RowIndex, true).Height;
                    CBB_ShowStyle.Visible = true;
                    CBB_ShowStyle.DroppedDown = true;
                } else if (ee.ColumnIndex == (int)DGC.RegCol && ee.RowIndex < FreeMoniList.Count) {
                    // The editor is preloaded with the current entry and opened in edit mode; on
                    // OK the entry at this row is overwritten rather than inserted.
                    EditFreeMoniForm.FreeMoni = FreeMoniList[ee.RowIndex];

                    if (EditFreeMoniForm.GetInstance(false).ShowDialog() == DialogResult.OK) {
                        AddFreeMoni(ee.RowIndex, false);
                    }
                }
            }

            // Keeps a blank row after the last entry so there is always a row to double-click for
            // adding.
            if (DG.RowCount == FreeMoniList.Count) DG.RowCount += 1;
        }

        /**
        * 添加自由监控列表的固定监控
        * @param int row,当前的行
        * @param bool isInsert,是否为插入非覆盖
        */
        private void AddFreeMoni(int row, bool isInsert) {
            // EditFreeMoniForm.Count is how many consecutive registers the editor asked for; zero
            // means nothing to add, and one means just the edited entry.
            if (EditFreeMoniForm.Count == 0)
                return;
            // rowIndex keeps the first affected row for the redraw at the end, while row advances
            // as entries are placed.
            int rowIndex = row;
            if (rowIndex < 0)
                rowIndex = 0;

            if (row < 0)
                row = 0;
            if (EditFreeMoniForm.Count == 1) {
                if (isInsert) {
                    // Inserting shifts every later entry down by one, so all rows from the insert
                    // point to the end are redrawn.
                    FreeMoniList.Insert(row, EditFreeMoniForm.FreeMoni);
                    if (!(DG.RowCount > FreeMoniList.Count)) DG.RowCount = FreeMoniList.Count + 1;
                    for (int j = row; j < FreeMoniList.Count; j++)
                        UpdateRow(j, FreeMoniList[j]);
                } else {
                    FreeMoniList[row] = EditFreeMoniForm.FreeMoni;
                    UpdateRow(rowIndex, EditFreeMoniForm.FreeMoni);
                }
                if (!(DG.RowCount > FreeMoniList.Count)) DG.RowCount = FreeMoniList.Count + 1;
            } else {
                int startIndex;
                bool Bit_Word;
                bool IsFloat;
                int Count_;
                string strReg = EditFreeMoniForm.FreeMoni.RegStr;
                string strBefore, strLast;
                // Bit-of-word form such as D0.5: the text after the dot is the first bit offset,
                // and each further entry takes the next bit of the same word, so D0.5 with a count
                // of 3 gives D0.5, D0.6 and D0.7.
                if (EditFreeMoniForm.FreeMoni.RegMoniInfo.ShowBit_Word && !EditFreeMoniForm.FreeMoni.RegMoniInfo.Bit_Word)///D0.5形式
                {
                    startIndex = int.Parse(strReg.Substring(strReg.IndexOf('.') + 1));
                    strBefore = strReg.Substring(0, strReg.IndexOf('.'));
                    for (int i = startIndex; i < startIndex + EditFreeMoniForm.Count; i++) {
                        EditFreeMoniForm.FreeMoni.RegStr = strBefore + "." + i.ToString();
                        EditFreeMoniForm.FreeMoni.RegMoniInfo.BitOffSet = i;
                        if (isInsert) {
                            FreeMoniList.Add(EditFreeMoniForm.FreeMoni);
                            row++;
                        } else {
                            // In overwrite mode, running past the end of the list appends first so
                            // the indexed store that follows has a slot to write to.
                            if (FreeMoniList.Count == row) {
                                FreeMoniList.Add(EditFreeMoniForm.FreeMoni);
                            }
                            FreeMoniList[row] = EditFreeMoniForm.FreeMoni;
                            row++;
                        }
                    }
                    if (DG.RowCount < FreeMoniList.Count) DG.RowCount = FreeMoniList.Count + 1;
                    for (int i = rowIndex; i < FreeMoniList.Count; i++)
                        UpdateRow(i, FreeMoniList[i]);
                } else {
                    //暂时当二三十进制都能连续递增，八进制特殊处理
                    int j = 0;
                    int tempStart = 0;
                    int tempEnd = 0;
                    // Finds the first run of digits in the register text; for "D100" the run
                    // starts at 1 and the loop ends with no trailing text, so tempEnd stays 0.
                    while (j < strReg.Length) {
                        if (char.IsDigit(strReg[j])) {
                            if (tempStart == 0) tempStart = j;
                        } else {
                            if (tempStart != 0) {
                                tempEnd = j;
                                break;
                            }
                        }
                        j++;
                    }
                    //获得元件类型的开始位置
                    if (tempEnd == 0) {
                        startIndex = int.Parse(strReg.Substring(tempStart));
                        strBefore = strReg.Substring(0, tempStart);
                        strLast = "";
                    } else {
                        startIndex = int.Parse(strReg.Substring(tempStart, tempEnd - tempStart));
                        strBefore = strReg.Substring(0, tempStart);
                        strLast = strReg.Substring(tempEnd);
                    }
                    if (EditFreeMoniForm.FreeMoni.RegMoniInfo.RegType == InternalRegTypeEnum.X || EditFreeMoniForm.FreeMoni.RegMoniInfo.RegType == InternalRegTypeEnum.Y) {
                        // X and Y addresses are written in octal, so the digits are reread in base
                        // 8: "X10" gives startIndex 8, and each generated address is written back
                        // in base 8.
                        startIndex = Convert.ToInt32(startIndex.ToString(), 8);
                    }

                    Bit_Word = EditFreeMoniForm.FreeMoni.RegMoniInfo.ShowBit_Word;
                    IsFloat = EditFreeMoniForm.FreeMoni.RegMoniInfo.IsFloat;
                    // Count_ is the width of one entry, so addresses step by it: D100 with a
                    // double-word width of 2 and a count of 3 yields D100, D102 and D104, while
                    // X10 with a width of 1 yields X10, X11 and X12.
                    Count_ = EditFreeMoniForm.FreeMoni.RegMoniInfo.Count;
                    for (int i = startIndex; i < startIndex + EditFreeMoniForm.Count; i++) {
                        if (EditFreeMoniForm.FreeMoni.RegMoniInfo.RegType == InternalRegTypeEnum.X || EditFreeMoniForm.FreeMoni.RegMoniInfo.RegType == InternalRegTypeEnum.Y)
                            EditFreeMoniForm.FreeMoni.RegStr = strBefore + Convert.ToString(startIndex + (i - startIndex) * Count_, 8) + strLast;
                        else
                            EditFreeMoniForm.FreeMoni.RegStr = strBefore + (startIndex + (i - startIndex) * Count_).ToString() + strLast;

                        // Each generated text is parsed again to get fresh register info; a text
                        // that fails to parse is skipped without a message, and the template's
                        // width, float flag and bit display are copied back because the parse
                        // replaces the whole info.
                        if (RegMonitor.ConvertRegStr2RegMoniInfo(EditFreeMoniForm.FreeMoni.RegStr, out EditFreeMoniForm.FreeMoni.RegMoniInfo)) {
                            EditFreeMoniForm.FreeMoni.RegMoniInfo.Count = Count_;
                            EditFreeMoniForm.FreeMoni.RegMoniInfo.IsFloat = IsFloat;
                            EditFreeMoniForm.FreeMoni.RegMoniInfo.ShowBit_Word = Bit_Word;
                            if (isInsert) {
                                FreeMoniList.Insert(row, EditFreeMoniForm.FreeMoni);
                                row++;
                            } else {
                                if (FreeMoniList.Count == row) {
                                    FreeMoniList.Add(EditFreeMoniForm.FreeMoni);
                                }
                                FreeMoniList[row] = EditFreeMoniForm.FreeMoni;
                                row++;
                            }
                        }
                    }
                    if (!(DG.RowCount > FreeMoniList.Count)) DG.RowCount = FreeMoniList.Count + 1;
                    for (int i = rowIndex; i < FreeMoniList.Count; i++)
                        UpdateRow(i, FreeMoniList[i]);
                }
            }
        }

        /// <summary>
        /// 更新单个Grid的信息
        /// </summary>
        /// <param name="row">行号</param>
        /// <param name="mReg">软元件寄存器信息</param>
        private void UpdateRow(int row, RegMoniStruct mReg) {
            // Length and format labels follow the entry's Count: bit-addressed registers hold
            // widths in bits (16, 32, 64) and word registers in words (1, 2, 4), so both 1 and 16
            // mean a single word and both 2 and 32 a double word.
            DG[(int)DGC.RegCol, row].Value = mReg.RegStr;
            if (mReg.RegMoniInfo.ShowBit_Word) {
                DG[(int)DGC.LenghCol, row].Value = lang.Bit;
                DG[(int)DGC.NumFormatCol, row].Value = "--";
            } else {
                if (mReg.RegMoniInfo.Count == 1 || mReg.RegMoniInfo.Count == 16) {
                    DG[(int)DGC.LenghCol, row].Value = lang.SWord;
                } else if (mReg.RegMoniInfo.Count == 2 || mReg.RegMoniInfo.Count == 32) {
                    DG[(int)DGC.LenghCol, row].Value = lang.DWord;
                } else {
                    DG[(int)DGC.LenghCol, row].Value = "长字";
                }

                // Styles not listed here leave whatever text the format cell already held.
                switch (mReg.RegShow) {
                    case ShowStyleEnum.Decimal:
                        DG[(int)DGC.NumFormatCol, row].Value = lang.Dec;
                        break;
                    case ShowStyleEnum.Bin:
                        DG[(int)DGC.NumFormatCol, row].Value = lang.Bin;
                        break;
                    case ShowStyleEnum.Hex:
                        DG[(int)DGC.NumFormatCol, row].Value = lang.Hex;
                        break;
                    case ShowStyleEnum.NoSign:
                        DG[(int)DGC.NumFormatCol, row].Value = lang.NoSign;
                        break;
                    case ShowStyleEnum.Char:
                        DG[(int)DGC.NumFormatCol, row].Value = "字符";
                        break;
                    case ShowStyleEnum.FloatingPoint:
                        DG[(int)DGC.NumFormatCol, row].Value = lang.Float;
                        break;
                }
            }

            //更新注释列
            DG[(int)DGC.CheckCol, row].Value = mReg.Comment;
            //更新初始值列
            DG[(int)DGC.CommentCol, row].Value = mReg.InitRegValue;
        }

        private void dataGridView1_Scroll(object sender, ScrollEventArgs e) {
            // Rows scrolled into view are filled in red when not monitoring; while monitoring, the
            // repaint timer fills them on its next tick.
            if (!IsMonitor) {
                DataGridViewSetColor(Color.Red);
            }
        }

        private void timer1_Tick(object sender, EventArgs e) {
            // Runs every 10 ms; after monitoring is switched off it paints one last red pass and
            // stops itself, which is why the IsMonitor setter never disables this timer.
            if (IsMonitor) {
                DataGridViewSetColor(Color.Blue);
            } else {
                DataGridViewSetColor(Color.Red);
                timer1.Enabled = false;
            }
        }

        private void DataGridViewSetColor(Color color) {
            // There is nothing to paint before the grid shows any cell, for example when it has no
            // rows.
            // Mono scrolls the grid on resize, before Load has picked the list.
            if (FreeMoniList == null || plc.FreeMoniFrm.DG.FirstShownCell() == null) return;

            // Only the rows on screen are filled, from the first shown row to its displayed count
            // plus one, capped at the list size: with the first shown row 5, 10 rows displayed and
            // 12 entries, lastIndex is 16 and is cut to 12, so rows 5 to 11 are filled.
            int startIndex = plc.FreeMoniFrm.DG.FirstShownCell().RowIndex;
            int lastIndex = startIndex + plc.FreeMoniFrm.DG.DisplayedRowCount(false) + 1;

            if (lastIndex > plc.FreeMoniFrm.FreeMoniList.Count - 1)
                lastIndex = plc.FreeMoniFrm.FreeMoniList.Count;

            for (int i = startIndex; i < lastIndex; i++) {
                DG[(int)DGC.MoniCol, i].Style.ForeColor = color;

                // The comment cell is refreshed from the entry on every pass, so the comment shown
                // always follows the list.
                DG[(int)DGC.CheckCol, i].Value = FreeMoniList[i].Comment;

                // Values come from the PLC memory cache filled by the register-monitor poll, not
                // from a fresh read of the device.
                long value = plc.thisRegMoni.GetVal64FromPLCMem(FreeMoniList[i].RegMoniInfo);
                if (FreeMoniList[i].RegMoniInfo.ShowBit_Word) {
                    // Bit registers show their value directly; word registers shown as bits show
                    // the single bit at BitOffSet, so a word holding 0x0020 with offset 5 shows
                    // "☑".
                    if (FreeMoniList[i].RegMoniInfo.Bit_Word) {
                        if (value == 1) DG[(int)DGC.MoniCol, i].Value = "☑";
                        else DG[(int)DGC.MoniCol, i].Value = "☐";
                    } else {
                        if (TypeUtils.GetBitVal((int)value, FreeMoniList[i].RegMoniInfo.BitOffSet) == 1) DG[(int)DGC.MoniCol, i].Value = "☑";
                        else DG[(int)DGC.MoniCol, i].Value = "☐";
                    }
                } else {
                    // The 64-bit cache value is narrowed to the entry's width before formatting,
                    // so a single word is read as a signed short and a double word as an int.
                    if (FreeMoniList[i].RegMoniInfo.Count == 1 || FreeMoniList[i].RegMoniInfo.Count == 16) {
                        DG[(int)DGC.MoniCol, i].Value = TypeUtils.ConvertWordShowData(FreeMoniList[i].RegShow, (short)value);
                    } else if (FreeMoniList[i].RegMoniInfo.Count == 2 || FreeMoniList[i].RegMoniInfo.Count == 32) {
                        DG[(int)DGC.MoniCol, i].Value = TypeUtils.ConvertDWordShowData(FreeMoniList[i].RegShow, (int)value);
                    } else {
                        DG[(int)DGC.MoniCol, i].Value = TypeUtils.ConvertLongShowData(FreeMoniList[i].RegShow, value);
                    }
                }
            }
        }

        /// <summary>监控列值修改时取消对文本的编辑</summary>
        /// <param name="sender">PLC参数</param>
        /// <param name="e">CellBeginEdit事件</param>
        private void DG_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
            // Every edit is refused unless a case below allows it: bit cells in the monitor column
            // are toggled by double-click, and other monitor cells may be typed into only while
            // monitoring is on.
            e.Cancel = true;
            if (e.ColumnIndex == (int)DGC.MoniCol) {
                if (e.RowIndex < FreeMoniList.Count && DG[e.ColumnIndex, e.RowIndex].Value != null) {
                    if (DG[e.ColumnIndex, e.RowIndex].Value.ToString() == "☑") {
                        e.Cancel = true;
                    } else if (DG[e.ColumnIndex, e.RowIndex].Value.ToString() == "☐") {
                        e.Cancel = true;
                    } else {
                        if (!IsMonitor) {
                            MessageUtil.ShowTips(lang.FreeMoniStop);
                        } else e.Cancel = false;
                    }
                }
            } else if (e.ColumnIndex == (int)DGC.CommentCol || e.ColumnIndex == (int)DGC.CheckCol) {
                // Initial values and comments may always be edited; their input is checked in
                // DG_CellEndEdit.
                e.Cancel = false;
            }
        }

        /// <summary>DataGridView编辑完成事件</summary>
        /// <param name="sender">PLC参数</param>
        /// <param name="e">CellEndEdit事件</param>
        private void DG_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            if (e.ColumnIndex == (int)DGC.CommentCol) {
                // The trailing blank row has no entry, so anything typed into it is discarded.
                if (e.RowIndex >= FreeMoniList.Count) {
                    DG[e.ColumnIndex, e.RowIndex].Value = null;
                    return;
                }
                RegMoniStruct rms = FreeMoniList[e.RowIndex];
                // A cleared cell stores an empty initial value, which WriterReg later skips.
                if (DG[e.ColumnIndex, e.RowIndex].Value == null) {
                    FreeMoniModifyInitVal(FreeMoniList, e.RowIndex, "");
                } else {
                    string bufString = DG[e.ColumnIndex, e.RowIndex].Value.ToString();
                    // Bit entries accept only the two check marks; any other text shows an error
                    // and empties the cell without changing the stored value.
                    if (rms.RegMoniInfo.Bit_Word && rms.RegMoniInfo.ShowBit_Word) {
                        bufString = bufString.ToUpper();
                        if (bufString != "☑" && bufString != "☐") {
                            MessageUtil.ShowError(lang.SetBErr);
                            DG[e.ColumnIndex, e.RowIndex].Value = "";
                            return;
                        }
                        DG[e.ColumnIndex, e.RowIndex].Value = bufString;
                    } else {
                        if (rms.RegMoniInfo.Count == 1 || rms.RegMoniInfo.Count == 16) {
                            //数据类型为字
                            short w;
                            // A value that does not convert for the entry's format empties the
                            // cell and leaves the stored initial value as it was.
                            if (!TypeUtils.ConvertString2Basic(rms.RegShow, bufString, out w)) {
                                DG[e.ColumnIndex, e.RowIndex].Value = "";
                                return;
                            }
                        } else {
                            // Float entries are checked with float.Parse; the parsed value is
                            // thrown away because only the text is stored.
                            if (rms.RegMoniInfo.IsFloat) {
                                //共用体转换不了
                                try {
                                    float val = float.Parse(bufString);
                                } catch (Exception) {
                                    MessageUtil.ShowError(LangStaticClass.InputErr + bufString);
                                    DG[e.ColumnIndex, e.RowIndex].Value = "";
                                    return;
                                }
                            } else {
                                int val;
                                if (!TypeUtils.ConvertString2Basic(rms.RegShow, bufString, out val)) {
                                    DG[e.ColumnIndex, e.RowIndex].Value = "";
                                    return;
                                }
                            }
                        }
                    }

                    //修正初始值
                    FreeMoniModifyInitVal(FreeMoniList, e.RowIndex, bufString);
                }
            } else if (e.ColumnIndex == (int)DGC.MoniCol) {
                // A value typed into the monitor column is converted for the entry's width and
                // format and written to the active PLC at once; if it does not convert, nothing is
                // written.
                if (e.RowIndex < FreeMoniList.Count && DG[e.ColumnIndex, e.RowIndex].Value != null) {
                    if (FreeMoniList[e.RowIndex].RegMoniInfo.Count == 1 || FreeMoniList[e.RowIndex].RegMoniInfo.Count == 16) {
                        short mWord;
                        if (TypeUtils.ConvertString2Basic(FreeMoniList[e.RowIndex].RegShow, DG[e.ColumnIndex, e.RowIndex].Value.ToString(), out mWord))
                            PLCProject.ActivePLC.thisRegMoni.SetWordOfReg_Coil(FreeMoniList[e.RowIndex].RegMoniInfo, (int)mWord);
                    } else if (FreeMoniList[e.RowIndex].RegMoniInfo.Count == 2 || FreeMoniList[e.RowIndex].RegMoniInfo.Count == 32) {
                        int mi;
                        if (TypeUtils.ConvertString2Basic(FreeMoniList[e.RowIndex].RegShow, DG[e.ColumnIndex, e.RowIndex].Value.ToString(), out mi))
                            PLCProject.ActivePLC.thisRegMoni.SetWordOfReg_Coil(FreeMoniList[e.RowIndex].RegMoniInfo, mi);
                    } else {
                        long val;
                        if (TypeUtils.ConvertString2Basic(FreeMoniList[e.RowIndex].RegShow, DG[e.ColumnIndex, e.RowIndex].Value.ToString(), out val))
                            PLCProject.ActivePLC.thisRegMoni.SetWordOfReg_Coil(FreeMoniList[e.RowIndex].RegMoniInfo, val);
                    }
                }
            } else if (e.ColumnIndex == (int)DGC.CheckCol) {
                // The edited comment is stored on the entry, then the PLC's register comment list
                // is sorted and the ladder grid is redrawn when the ladder shows comments.
                if (e.RowIndex < FreeMoniList.Count) {
                    string comment = "";
                    if (DG[e.ColumnIndex, e.RowIndex].Value != null) comment = DG[e.ColumnIndex, e.RowIndex].Value.ToString();

                    RegMoniStruct rms = FreeMoniList[e.RowIndex];
                    rms.Comment = comment;
                    FreeMoniList[e.RowIndex] = rms;

                    plc.thisRegInfo.RegComment.Sort((IComparer<RegCommentStruct>)SortComment);///注释点排序
                    if (plc.thisLadFrm.Draw.IsShowComment) plc.LadFrm_Lad.DG.Refresh();//重绘梯形图
                } else DG[e.ColumnIndex, e.RowIndex].Value = null;

            }
        }

        private void addRow_Click(object sender, EventArgs e) {
            // The new entry goes in at the current row, or at the last grid row, which is the
            // trailing blank row, when no cell is selected.
            if (EditFreeMoniForm.GetInstance(true).ShowDialog() == DialogResult.OK) {
                int row = DG.RowCount - 1;
                if (DG.CurrentCell != null)
                    row = DG.CurrentCell.RowIndex;
                AddFreeMoni(row, true);
            }
        }

        private void changeRow_Click(object sender, EventArgs e) {
            if (DG.CurrentCell == null) return;
            // Only rows with an entry can be edited; the trailing blank row shows a hint instead.
            if (DG.CurrentCell.RowIndex < FreeMoniList.Count) {
                EditFreeMoniForm.FreeMoni = FreeMoniList[DG.CurrentCell.RowIndex];
                if (EditFreeMoniForm.GetInstance(false).ShowDialog() == DialogResult.OK) {
                    AddFreeMoni(DG.CurrentCell.RowIndex, false);
                }
            } else MessageUtil.ShowTips(lang.NoSelRow);/*提示*/
        }

        private void deleteRow_Click(object sender, EventArgs e) {
            deleteRow();
        }

        /// <summary>
        /// 删除当前选中的监控行
        /// </summary>
        private void deleteRow() {
            if (DG.CurrentCell == null) return;
            List<int> deleteList = new List<int>();
            // A row is deleted only when its register-column cell is selected; selections in other
            // columns and on the blank row are ignored.
            for (int i = 0; i < DG.SelectedCells.Count; i++) {
                int indexCol = DG.SelectedCells[i].ColumnIndex;
                if (indexCol == 0) {
                    indexCol = DG.SelectedCells[i].RowIndex;
                    if (indexCol < FreeMoniList.Count) deleteList.Add(indexCol);
                }
            }
            deleteList.Sort();

            if (deleteList.Count > 0) {
                // Indices are sorted and removed from the highest down, so each removal leaves the
                // remaining indices valid: deleting rows 2 and 5 removes 5 first, then 2.
                for (int i = deleteList.Count - 1; i >= 0; i--) {
                    FreeMoniList.RemoveAt(deleteList[i]);
                }
                for (int i = 0; i < FreeMoniList.Count; i++)
                    UpdateRow(i, FreeMoniList[i]);
                // Rows are rebuilt for the shorter list with one blank row after it, and that
                // row's six cells are cleared because they still hold text from the former last
                // entry.
                DG.RowCount = FreeMoniList.Count + 1;
                for (int i = 0; i < 6; i++) {
                    DG[i, FreeMoniList.Count].Value = null;
                }
                PLCProject.SetNeedSave_Backup(PrjChangeEnum.FreeMoni, true);
            } else MessageBox.Show(LangStaticClass.SelectFM);
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete)
                deleteRow();
        }

        private void toolStripButton1_Click(object sender, EventArgs e) {
            ChangerRow(true);
        }

        private void ChangerRow(bool isUp) {
            if (DG.CurrentCell == null)
                return;
            // Moving up swaps the current row with the one above it; moving down swaps it with the
            // one below, so row 3 moved up is swapped with row 2 and the selection follows to row
            // 2.
            int rowIndex = DG.CurrentCell.RowIndex;
            if (isUp)
                rowIndex--;
            // Both swapped rows must be entries, so the first entry cannot move up, the last
            // cannot move down, and the blank row never moves.
            if (rowIndex >= 0 && rowIndex + 1 < FreeMoniList.Count) {
                RegMoniStruct bufStruct = FreeMoniList[rowIndex];
                FreeMoniList[rowIndex] = FreeMoniList[rowIndex + 1];
                FreeMoniList[rowIndex + 1] = bufStruct;
                UpdateRow(rowIndex, FreeMoniList[rowIndex]);
                UpdateRow(rowIndex + 1, FreeMoniList[rowIndex + 1]);

                if (isUp) DG.CurrentCell = DG[DG.CurrentCell.ColumnIndex, DG.CurrentCell.RowIndex - 1];
                else DG.CurrentCell = DG[DG.CurrentCell.ColumnIndex, DG.CurrentCell.RowIndex + 1];
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e) {
            ChangerRow(false);
        }

        private void toolStripButton_monitor_Click(object sender, EventArgs e) {
            bool isOnline;
            //检查在线状态
            if (plc.CheckIsOnLine(out isOnline) == ErrCodeEnum.OK) IsMonitor = !((ToolStripButton)sender).Checked;
            else {
                //没有在线就不监控
                IsMonitor = false;
                MessageUtil.ShowError(lang.OfflineCantFreeMonitor);
            }
        }

        private void FreeMonitorForm_FormClosing(object sender, FormClosingEventArgs e) {

        }

        /// <summary>
        /// 窗口是否隐藏
        /// </summary>
        private void FreeMonitorForm_VisibleChanged(object sender, EventArgs e) {
            //当窗口最小化或者被覆盖时,停止监控
            if (!Visible && IsMonitor) {
                // Hiding the form, including closing it since it hides on close, stops monitoring,
                // and the flag restarts it when the form is shown again.
                IsMonitor = false;
                needFreshMenu = true;
            }
            //恢复窗口为显示状态并就绪
            else if (Visible && needFreshMenu) {
                IsMonitor = true;
                needFreshMenu = false;
            }
        }

        public void ChangeFormText() {
            // The title is the PLC's name followed by the localized suffix, and the dock tab shows
            // the same text.
            Text = plc.Info.Name + lang.FreeMonitor;
            base.TabText = Text;
        }

        private void FreeMonitorForm_Activated(object sender, EventArgs e) {
            // Edits and WriterReg write to PLCProject.ActivePLC, so activating this form points
            // that at the form's own PLC.
            PLCProject.ActivePLC = plc;
        }

        private void FreeMonitorForm_Enter(object sender, EventArgs e) {
            PLCProject.ActivePLC = plc;

            // Entering the form repaints the visible rows in red straight away.
            DataGridViewSetColor(Color.Red);
        }

        /// <summary>
        /// 打印控制
        /// </summary>
        public DataGridView GetPrintControl() {
            return DG;
        }

        private void CBB_ShowBitLength_SelectedIndexChanged(object sender, EventArgs e) {
            // Index 0 to 3 means bit, word, double word or long; bit-addressed registers store
            // widths in bits (16, 32, 64) and word registers in words (1, 2, 4), the same values
            // UpdateRow and DataGridViewSetColor test.
            if (DG.CurrentCell.ColumnIndex == (int)DGC.LenghCol) {
                DG.CurrentCell.Value = CBB_ShowBitLength.SelectedIndex;
                RegMoniStruct bufRegMoni = FreeMoniList[DG.CurrentCell.RowIndex];
                bufRegMoni.RegMoniInfo.IsFloat = false;
                switch (CBB_ShowBitLength.SelectedIndex) {
                    case 0://按位
                        // Bit display is only possible for bit-addressed registers; for a word
                        // register this choice changes nothing but clearing the float flag.
                        if (bufRegMoni.RegMoniInfo.Bit_Word) {
                            bufRegMoni.RegMoniInfo.ShowBit_Word = true;
                            bufRegMoni.RegMoniInfo.Count = 1;
                        }
                        break;
                    case 1://字
                        if (bufRegMoni.RegMoniInfo.Bit_Word) {
                            bufRegMoni.RegMoniInfo.ShowBit_Word = false;
                            bufRegMoni.RegMoniInfo.Count = 16;
                        } else {
                            bufRegMoni.RegMoniInfo.Count = 1;
                        }
                        break;
                    case 2://双字
                        if (bufRegMoni.RegMoniInfo.Bit_Word) {
                            bufRegMoni.RegMoniInfo.ShowBit_Word = false;
                            bufRegMoni.RegMoniInfo.Count = 32;
                        } else {
                            bufRegMoni.RegMoniInfo.Count = 2;
                        }
                        break;
                    case 3://长字
                        // The long choice also sets the float flag, which DG_CellEndEdit uses to
                        // check initial values with float.Parse.
                        bufRegMoni.RegMoniInfo.IsFloat = true;
                        if (bufRegMoni.RegMoniInfo.Bit_Word) {
                            bufRegMoni.RegMoniInfo.ShowBit_Word = false;
                            bufRegMoni.RegMoniInfo.Count = 64;
                        } else {
                            bufRegMoni.RegMoniInfo.Count = 4;
                        }
                        break;
                }
                // The changed copy is stored back into the list and the row is redrawn, which
                // replaces the index written into the cell above with the proper label.
                FreeMoniList[DG.CurrentCell.RowIndex] = bufRegMoni;
                UpdateRow(DG.CurrentCell.RowIndex, bufRegMoni);
            }
            CBB_ShowBitLength.Visible = false;
        }

        private void CBB_ShowBitLength_DropDownClosed(object sender, EventArgs e) {
            CBB_ShowBitLength.Visible = false;
        }

        private void ShowStyleEnumAddComboBox() {
            // The selected style is read from each item's Value, not from its position, so the
            // item order here does not have to match the enum.
            CBB_ShowStyle.Items.Clear();
            ELSAREL.LorsaTix.Common.ItemStruct item;
            item.Name = lang.Dec;
            item.Value = ShowStyleEnum.Decimal;
            CBB_ShowStyle.Items.Add(item);
            item.Name = lang.NoSign;
            item.Value = ShowStyleEnum.NoSign;
            CBB_ShowStyle.Items.Add(item);
            item.Name = lang.Bin;
            item.Value = ShowStyleEnum.Bin;
            CBB_ShowStyle.Items.Add(item);
            item.Name = lang.Hex;
            item.Value = ShowStyleEnum.Hex;
            CBB_ShowStyle.Items.Add(item);
            item.Name = "字符";
            item.Value = ShowStyleEnum.Char;
            CBB_ShowStyle.Items.Add(item);
            item.Name = lang.Float;
            item.Value = ShowStyleEnum.FloatingPoint;
            CBB_ShowStyle.Items.Add(item);
        }

        private void CBB_ShowStyle_SelectedIndexChanged(object sender, EventArgs e) {
            if (DG.CurrentCell.ColumnIndex == (int)DGC.NumFormatCol) {
                DG.CurrentCell.Value = CBB_ShowStyle.SelectedIndex;

                RegMoniStruct bufRegMoni = FreeMoniList[DG.CurrentCell.RowIndex];
                // The entry's display style is taken from the chosen item's value, then the entry
                // is stored back and the row redrawn.
                bufRegMoni.RegShow = (ShowStyleEnum)TypeUtils.GetComboBoxSelectedItemVal(CBB_ShowStyle);
                FreeMoniList[DG.CurrentCell.RowIndex] = bufRegMoni;
                UpdateRow(DG.CurrentCell.RowIndex, bufRegMoni);
            }
            CBB_ShowStyle.Visible = false;
        }

        private void CBB_ShowStyle_DropDownClosed(object sender, EventArgs e) {
            CBB_ShowStyle.Visible = false;
        }

        /// <summary>
        /// 监控一次数组,刷新一次表
        /// </summary>
        /// <param name="val">RegMoniStruct</param>
        public void UpdateMoniList(RegMoniStruct val) {
            // Appends one entry to the shown list and draws it; the lists are created and list 0
            // selected first if Load has not run yet.
            int position = 0;
            if (plc.FreeMoniLists == null) {
                plc.FreeMoniLists = new List<RegMoniStruct>[4];
                for (int i = 0; i < plc.FreeMoniLists.Length; i++) {
                    plc.FreeMoniLists[i] = new List<RegMoniStruct>();
                }
            }
            if (FreeMoniList == null) FreeMoniList = plc.FreeMoniLists[0];

            position = FreeMoniList.Count;
            FreeMoniList.Add(val);
            // The grid grows to one row past the list only when it has fewer rows than entries.
            if (DG.RowCount < FreeMoniList.Count) DG.RowCount = FreeMoniList.Count + 1;
            UpdateRow(position, val);
        }

        private void DownLoad_Click(object sender, EventArgs e) {
            List<string> LRegValue = new List<string>();
            LRegValue.Clear();
            string sr = "";
            // Initial values are taken from the grid cells rather than from the stored entries,
            // with an empty cell giving an empty string.
            for (int i = 0; i < FreeMoniList.Count; i++) {
                if (DG[(int)DGC.CommentCol, i].Value != null)
                    sr = DG[(int)DGC.CommentCol, i].Value.ToString();
                else
                    sr = "";
                LRegValue.Add(sr);
            }
            bool result = WriterReg(FreeMoniList, LRegValue);
            if (result) {
                MessageBox.Show(lang.DownloadSucc);
            } else {
                MessageBox.Show(lang.DownloadFail);
            }
        }

        /// <summary>
        /// 写初始值
        /// </summary>
        /// <param name="mFreeMoniList">自由监控列表</param>
        /// <param name="mRegValueList">初始值列表（是字符串,使用时根据监控值的类型进行转换并写入）</param>
        /// <returns>写入是否成功</returns>
        public static bool WriterReg(List<RegMoniStruct> mFreeMoniList, List<string> mRegValueList) {
            int i;
            short j;
            ErrCodeEnum ret;
            RegMoniStruct bufReg;
            // The value list drives the loop and is indexed into the entry list, so the entry list
            // must be at least as long; empty values are skipped.
            for (i = 0; i < mRegValueList.Count; i++) {
                if (mRegValueList[i] == "") {
                    continue;
                }
                //依然先进行位判断
                bufReg = mFreeMoniList[i];
                // Bit entries write only for the two check marks and ignore any other text.
                if (bufReg.RegMoniInfo.Bit_Word && bufReg.RegMoniInfo.ShowBit_Word) {
                    //为"☑"和"☐"
                    if (mRegValueList[i] == "☑") {
                        ret = PLCProject.ActivePLC.thisRegMoni.SetBitOfReg_Coil(bufReg.RegMoniInfo, true);
                        if (ret != ErrCodeEnum.OK)
                            return false;
                    } else if (mRegValueList[i] == "☐") {
                        ret = PLCProject.ActivePLC.thisRegMoni.SetBitOfReg_Coil(bufReg.RegMoniInfo, false);
                        if (ret != ErrCodeEnum.OK)
                            return false;
                    }
                } else {
                    // Values that fail to convert are skipped silently; the first write the PLC
                    // rejects stops the loop and returns false, so later entries are not written.
                    if (bufReg.RegMoniInfo.Count == 1 || bufReg.RegMoniInfo.Count == 16) {
                        if (TypeUtils.ConvertString2Basic(bufReg.RegShow, mRegValueList[i], out j)) {
                            ret = PLCProject.ActivePLC.thisRegMoni.SetWordOfReg_Coil(bufReg.RegMoniInfo, (int)j);
                            if (ret != ErrCodeEnum.OK)
                                return false;
                        }
                    } else if (bufReg.RegMoniInfo.Count == 2 || bufReg.RegMoniInfo.Count == 32) {
                        int val;
                        if (TypeUtils.ConvertString2Basic(bufReg.RegShow, mRegValueList[i], out val)) {
                            ret = PLCProject.ActivePLC.thisRegMoni.SetWordOfReg_Coil(bufReg.RegMoniInfo, val);
                            if (ret != ErrCodeEnum.OK)
                                return false;
                        }
                    } else {
                        long val;
                        if (TypeUtils.ConvertString2Basic(bufReg.RegShow, mRegValueList[i], out val)) {
                            ret = PLCProject.ActivePLC.thisRegMoni.SetWordOfReg_Coil(bufReg.RegMoniInfo, val);
                            if (ret != ErrCodeEnum.OK)
                                return false;
                        }
                    }
                }
            }
            return true;
        }


        private void saveInitVal_Click(object sender, EventArgs e) {
            saveInitVals();
        }

        /// <summary>
        /// 保存设置为初始值
        /// </summary>
        private void saveInitVals() {
            // Copies each entry's current on-screen monitor value into its initial value, in the
            // same formatted text the grid shows; a row with no value yet gets an empty initial
            // value.
            string value = "";
            for (int i = 0; i < FreeMoniList.Count; i++) {
                value = "";
                //修改软件页显示的初始值
                if (DG[(int)DGC.MoniCol, i].Value != null) {
                    value = DG[(int)DGC.MoniCol, i].Value.ToString();
                    DG[(int)DGC.CommentCol, i].Value = DG[(int)DGC.MoniCol, i].Value;
                }
                //存储到FreeMonitor结构体
                FreeMoniModifyInitVal(FreeMoniList, i, value);
            }
        }

        /// <summary>
        /// 修正初始值
        /// </summary>
        /// <param name="mFreeMoniList">自由监控的结构体数组</param>
        /// <param name="mRow">行号</param>
        /// <param name="value">初始值</param>
        private void FreeMoniModifyInitVal(List<RegMoniStruct> mFreeMoniList, int mRow, string value) {
            // The entry is read, changed and stored back into the list.
            RegMoniStruct bufStruct = mFreeMoniList[mRow];
            bufStruct.InitRegValue = value;
            mFreeMoniList[mRow] = bufStruct;
        }

        private void UpdateMoniListMenu(object sender, EventArgs e) {
            // The menu item's tag, set in Load, picks one of the four lists; the button text
            // changes to the item's text.
            ToolStripMenuItem mi = (ToolStripMenuItem)sender;
            //更换监控表
            int selected = (int)mi.Tag;

            // Setting the row count to zero first drops every old row and its values, so no text
            // from the previous list stays behind.
            FreeMoniList = plc.FreeMoniLists[selected];
            ToolStripDropDownButton_ChangeMonitor.Text = mi.Text;

            //更新监控显示
            //清空
            DG.RowCount = 0;
            //更新
            DG.RowCount = FreeMoniList.Count;
            //转换
            for (int i = 0; i < FreeMoniList.Count; i++)
                UpdateRow(i, FreeMoniList[i]);

        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls; the grid refuses user-added rows, so the trailing blank row is
        /// managed by code, the repaint timer is set to 10 ms, and HideOnClose makes closing hide
        /// the form, which fires VisibleChanged.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FreeMonitorForm));
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            toolStripContainer1 = new ToolStripContainer();
            CBB_ShowStyle = new ComboBox();
            CBB_ShowBitLength = new ComboBox();
            DG = new DataGridView();
            toolStrip1 = new ToolStrip();
            btMonitor = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            addRow = new ToolStripButton();
            changeRow = new ToolStripButton();
            delRow = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            toolStripButton1 = new ToolStripButton();
            toolStripButton2 = new ToolStripButton();
            toolStripSeparator3 = new ToolStripSeparator();
            saveInitVal = new ToolStripButton();
            DownLoad = new ToolStripButton();
            timer1 = new System.Windows.Forms.Timer(components);
            ToolStripDropDownButton_ChangeMonitor = new ToolStripDropDownButton();
            listSelect0 = new ToolStripMenuItem();
            listSelect1 = new ToolStripMenuItem();
            listSelect2 = new ToolStripMenuItem();
            listSelect3 = new ToolStripMenuItem();
            toolStripContainer1.ContentPanel.SuspendLayout();
            toolStripContainer1.TopToolStripPanel.SuspendLayout();
            toolStripContainer1.SuspendLayout();
            ((ISupportInitialize)DG).BeginInit();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // toolStripContainer1
            // 
            toolStripContainer1.ContentPanel.Controls.Add(CBB_ShowStyle);
            toolStripContainer1.ContentPanel.Controls.Add(CBB_ShowBitLength);
            toolStripContainer1.ContentPanel.Controls.Add(DG);
            resources.ApplyResources(toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            resources.ApplyResources(toolStripContainer1, "toolStripContainer1");
            toolStripContainer1.Name = "toolStripContainer1";
            toolStripContainer1.TopToolStripPanel.Controls.Add(toolStrip1);
            // 
            // CBB_ShowStyle
            // 
            CBB_ShowStyle.FormattingEnabled = true;
            resources.ApplyResources(CBB_ShowStyle, "CBB_ShowStyle");
            CBB_ShowStyle.Name = "CBB_ShowStyle";
            CBB_ShowStyle.SelectedIndexChanged += new EventHandler(CBB_ShowStyle_SelectedIndexChanged);
            CBB_ShowStyle.DropDownClosed += new EventHandler(CBB_ShowStyle_DropDownClosed);
            // 
            // CBB_ShowBitLength
            // 
            CBB_ShowBitLength.FormattingEnabled = true;
            CBB_ShowBitLength.Items.AddRange(new object[] {
                resources.GetString("CBB_ShowBitLength.Items"),
                resources.GetString("CBB_ShowBitLength.Items1"),
                resources.GetString("CBB_ShowBitLength.Items2"),
                resources.GetString("CBB_ShowBitLength.Items3")});
            resources.ApplyResources(CBB_ShowBitLength, "CBB_ShowBitLength");
            CBB_ShowBitLength.Name = "CBB_ShowBitLength";
            CBB_ShowBitLength.SelectedIndexChanged += new EventHandler(CBB_ShowBitLength_SelectedIndexChanged);
            CBB_ShowBitLength.DropDownClosed += new EventHandler(CBB_ShowBitLength_DropDownClosed);
            // 
            // DG
            // 
            DG.AllowUserToAddRows = false;
            DG.AllowUserToDeleteRows = false;
            DG.AllowUserToResizeRows = false;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("宋体", 9F);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            DG.ColumnHeadersDefaultCellStyle = headerStyle;
            DG.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("宋体", 9F);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.InactiveCaption;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            DG.DefaultCellStyle = cellStyle;
            resources.ApplyResources(DG, "DG");
            DG.Name = "DG";
            DG.RowHeadersVisible = false;
            DG.RowTemplate.Height = 23;
            DG.SelectionMode = DataGridViewSelectionMode.CellSelect;
            DG.CellBeginEdit += new DataGridViewCellCancelEventHandler(DG_CellBeginEdit);
            DG.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
            DG.CellEndEdit += new DataGridViewCellEventHandler(DG_CellEndEdit);
            DG.Scroll += new ScrollEventHandler(dataGridView1_Scroll);
            DG.KeyDown += new KeyEventHandler(dataGridView1_KeyDown);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(toolStrip1, "toolStrip1");
            toolStrip1.Items.AddRange(new ToolStripItem[] {
                ToolStripDropDownButton_ChangeMonitor,
                btMonitor,
                toolStripSeparator1,
                addRow,
                changeRow,
                delRow,
                toolStripSeparator2,
                toolStripButton1,
                toolStripButton2,
                toolStripSeparator3,
                saveInitVal,
                DownLoad});
            toolStrip1.Name = "toolStrip1";
            // 
            // btMonitor
            // 
            btMonitor.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(btMonitor, "btMonitor");
            btMonitor.Name = "btMonitor";
            btMonitor.Click += new EventHandler(toolStripButton_monitor_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // addRow
            // 
            addRow.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(addRow, "addRow");
            addRow.Name = "addRow";
            addRow.Click += new EventHandler(addRow_Click);
            // 
            // changeRow
            // 
            changeRow.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(changeRow, "changeRow");
            changeRow.Name = "changeRow";
            changeRow.Click += new EventHandler(changeRow_Click);
            // 
            // delRow
            // 
            delRow.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(delRow, "delRow");
            delRow.Name = "delRow";
            delRow.Click += new EventHandler(deleteRow_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripButton1, "toolStripButton1");
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Click += new EventHandler(toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripButton2, "toolStripButton2");
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Click += new EventHandler(toolStripButton2_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(toolStripSeparator3, "toolStripSeparator3");
            // 
            // saveInitVal
            // 
            saveInitVal.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(saveInitVal, "saveInitVal");
            saveInitVal.Name = "saveInitVal";
            saveInitVal.Click += new EventHandler(saveInitVal_Click);
            // 
            // DownLoad
            // 
            DownLoad.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(DownLoad, "DownLoad");
            DownLoad.Name = "DownLoad";
            DownLoad.Click += new EventHandler(DownLoad_Click);
            // 
            // timer1
            // 
            timer1.Interval = 10;
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // ToolStripDropDownButton_ChangeMonitor
            // 
            ToolStripDropDownButton_ChangeMonitor.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ToolStripDropDownButton_ChangeMonitor.DropDownItems.AddRange(new ToolStripItem[] {
                listSelect0,
                listSelect1,
                listSelect2,
                listSelect3});
            resources.ApplyResources(ToolStripDropDownButton_ChangeMonitor, "ToolStripDropDownButton_ChangeMonitor");
            ToolStripDropDownButton_ChangeMonitor.Name = "ToolStripDropDownButton_ChangeMonitor";
            // 
            // listSelect0
            // 
            listSelect0.Name = "listSelect0";
            resources.ApplyResources(listSelect0, "listSelect0");
            listSelect0.Click += new EventHandler(UpdateMoniListMenu);
            // 
            // listSelect1
            // 
            listSelect1.Name = "listSelect1";
            resources.ApplyResources(listSelect1, "listSelect1");
            listSelect1.Click += new EventHandler(UpdateMoniListMenu);
            // 
            // listSelect2
            // 
            listSelect2.Name = "listSelect2";
            resources.ApplyResources(listSelect2, "listSelect2");
            listSelect2.Click += new EventHandler(UpdateMoniListMenu);
            // 
            // listSelect3
            // 
            listSelect3.Name = "listSelect3";
            resources.ApplyResources(listSelect3, "listSelect3");
            listSelect3.Click += new EventHandler(UpdateMoniListMenu);
            // 
            // FreeMonitorForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(toolStripContainer1);
            HideOnClose = true;
            Name = "FreeMonitorForm";
            Activated += new EventHandler(FreeMonitorForm_Activated);
            FormClosing += new FormClosingEventHandler(FreeMonitorForm_FormClosing);
            Load += new EventHandler(FreeMonitorForm_Load);
            VisibleChanged += new EventHandler(FreeMonitorForm_VisibleChanged);
            Enter += new EventHandler(FreeMonitorForm_Enter);
            toolStripContainer1.ContentPanel.ResumeLayout(false);
            toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            toolStripContainer1.TopToolStripPanel.PerformLayout();
            toolStripContainer1.ResumeLayout(false);
            toolStripContainer1.PerformLayout();
            ((ISupportInitialize)DG).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
