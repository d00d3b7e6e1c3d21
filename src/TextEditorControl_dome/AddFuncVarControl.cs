/*
 * Edits one set of PLC function variables, or the members of one struct definition, in a grid.
 * Each top-level row keeps its FuncVarInfoStruct in the row Tag, and array or struct variables get
 * child rows, listed in the Tag of their group cell in column 0. funcVarInfos is the same list
 * object as the edited FuncVar's, and adding, deleting, moving, retyping and importing all keep
 * its order equal to the order of top-level rows. For mapped variables, the column-1 cell Tag
 * holds a FuncVarMoni that CreateRow builds lazily from the flattened layout of addFuncVarMoni.
 * The monitor timer reads those registers and the value column writes them back, while
 * GetInit_DownLoad walks the same layout to write initial values, and CSV import/export and the
 * Check methods validate names, types, values and mappings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.WinForms;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.NewFolder2.CFun;
using System.Text;
using System.IO;


namespace TextEditorControl_dome
{
    public partial class AddFuncVarControl : UserControl
    {
        public enum ConfigMode
        {
            Exact,
            Similar,
            Ignore
        }

        /// <summary>
        /// Record made for each mapped variable while initial values are downloaded.
        /// GetInit_DownLoad sets the bit/word flag and the first register address only for single
        /// base-type variables.
        /// </summary>
        public class InitDownLoadClass
        {
            public bool bit_word;
            public int fstRegAddr;
            public short[] val;
            public bool[] val_b;
        }

        /// <summary>
        /// Column indexes after the second constructor swaps the name column for a group column: 0
        /// name with group tree, 1 data type, 2 initial value, 3 monitor value, 4 register, 5
        /// mapping, 6 length, 7 comment. FuncVar_name is index 1, the data type column, and that
        /// cell's Tag carries the row's FuncVarMoni.
        /// </summary>
        const int FuncVar_name_group = 0;
        const int FuncVar_name = 1;
        const int FuncVar_initialValue = 2;
        const int FuncVar_value = 3;
        const int FuncVar_mapreg_rega = 5;
        const int FuncVar_len = 6;
        const int FuncVar_comment = 7;

        PLC pPLC;
        /// <summary>
        /// In the second constructor this is the edited FuncVar's own list instance, so every
        /// insert, remove or reorder here changes the variable set itself and must be matched by
        /// the same change to the top-level rows.
        /// </summary>
        List<FuncVarInfoStruct> funcVarInfos;
        FuncVar pFuncVar;
        /// <summary>
        /// Text of the cell when editing started, captured in CellBeginEdit. CellEndEdit writes it
        /// back when input is rejected, and compares the new name against it to skip edits that
        /// change nothing.
        /// </summary>
        string lastValue = "";
        int lastOp_value = 0;
        /// <summary>
        /// Registers the control with the shared manager list, as the other constructor does, but
        /// attaches no PLC or variable set and builds no group column.
        /// </summary>
        public AddFuncVarControl()
        {
            InitializeComponent();
            lastValue = "";
            lastOp_value = 0;
            Dock = DockStyle.Fill;
            funcVarInfos = new List<FuncVarInfoStruct>();
            FormUtils.funcVarControlManage.addFuncVarControl.Add(this);
        }

        /// <summary>
        /// Editing constructor: keeps the PLC and variable set, rebuilds the column layout, shows
        /// or hides columns and buttons depending on whether a struct definition is edited, and
        /// fills the grid.
        /// </summary>
        public AddFuncVarControl(FuncVar funcVar, PLC pPLC)
        {
            InitializeComponent();
            this.pPLC = pPLC;
            Dock = DockStyle.Fill;
            this.pFuncVar = funcVar;
            funcVarInfos = funcVar.funcVarInfos;
            FormUtils.funcVarControlManage.addFuncVarControl.Add(this);

            // The group column goes in at index 0, which pushes the designer's name column to
            // index 1; its header is copied over and it is then removed, leaving the eight-column
            // layout that every index constant relies on.
            dataGridViewX1.Columns.Insert(0, new DataGridViewGroupColumn());
            dataGridViewX1.Columns[0].HeaderText = dataGridViewX1.Columns[1].HeaderText ?? "";
            dataGridViewX1.Columns.RemoveAt(1);
            // A struct definition has no initial values and no register, so those two columns are
            // hidden; ordinary variables get the monitor button instead.
            if (pFuncVar.isStru)
            {
                dataGridViewX1.Columns[FuncVar_initialValue].Visible = false;
                dataGridViewX1.Columns[4].Visible = false;
            }
            else
            {
                buttonX_monit.Visible = true;
            }
            
            // Downloading initial values applies only to ordinary variables; the
            // save-initial-values button stays hidden until SetMonit turns monitor mode on.
            buttonX_load.Visible = !pFuncVar.isStru;
            buttonX_write.Visible = false;
            // The data type is changed only through the drop-down that a double-click opens, so
            // typing into the column is blocked.
            dataGridViewX1.Columns[1].ReadOnly = true;

            // Mapping and length are register layout data and have no meaning inside a struct
            // definition.
            dataGridViewX1.Columns[FuncVar_mapreg_rega].Visible = !pFuncVar.isStru;
            dataGridViewX1.Columns[FuncVar_len].Visible = !pFuncVar.isStru;

            init_dgv();
        }

        private void AddFuncVarControl_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Rebuilds the whole grid from funcVarInfos: each entry appends its own rows by passing
        /// the current RowCount as its insert position, so the top-level rows come out in list
        /// order.
        /// </summary>
        public void init_dgv()
        {
            // Mono moves the current cell onto a removed row while RowCount shrinks; there is no
            // current cell once every row goes.
            dataGridViewX1.CurrentCell = null;
            dataGridViewX1.RowCount = 0;
            for (int i = 0; i < funcVarInfos.Count; i++)
            { 
                funcVarInfos[i].AddRow(dataGridViewX1.RowCount,pPLC.FuncGlobalVarList, dataGridViewX1);
            }
        }

        /// <summary>
        /// Adds to the caller's list one register read for each base-type row now on screen. Rows
        /// off screen are skipped, so the read set follows scrolling; array and struct heads have
        /// nothing to read themselves.
        /// </summary>
        public void GatherFuncVarMoni(List<MonitorCommStruct> FuncVarRegMoniComm)
        {
            // Struct definitions are not mapped to registers, so there is nothing to monitor.
            if (pFuncVar.isStru) return;

            // Mono never fills FirstDisplayedCell; the first displayed row is the same row here.
            if (dataGridViewX1.FirstDisplayedScrollingRowIndex < 0) return;
            int row_index = dataGridViewX1.FirstDisplayedScrollingRowIndex;
            // j walks grid indexes and i counts only visible rows, so collapsed children are
            // passed over. E.g. first displayed row 10, rows 11 and 12 hidden, three rows
            // displayed: rows 10, 13 and 14 are visited.
            for (int i = 0, j = row_index; i < dataGridViewX1.DisplayedRowCount(true); j++)
            {
                if (j == dataGridViewX1.RowCount) break;
                if (!dataGridViewX1.Rows[j].Visible) continue;
                i++;

                DataGridViewRow row = dataGridViewX1.Rows[j];

                // Monitor info is built on first need; CreateRow may still leave no Tag (a child
                // row or an unmapped variable), hence the second check.
                if (row.Cells[FuncVar_name].Tag == null)
                {
                    CreateRow(row);
                }

                if(row.Cells[FuncVar_name].Tag != null)
                {
                    FuncVarMoni FuncVarMoni = (FuncVarMoni)row.Cells[FuncVar_name].Tag;
                    if (FuncVarMoni.dataType == DataTypeEnum.Base)
                        FuncVarRegMoniComm.Add(FuncVarMoni.RegMoniInfo);
                }

                

            }
        }



        /// <summary>
        /// Builds FuncVarMoni objects for one top-level row and its children. addFuncVarMoni
        /// flattens the variable into a head entry followed by one entry per child row in the same
        /// depth-first order, so entry i+1 belongs to child row i; the children are filled only
        /// when those counts agree. Rows with no mapping get no Tag and stay unmonitored.
        /// </summary>
        private void CreateRow(DataGridViewRow row)
        {
            // Only a top-level row has the child-row list in its group cell Tag; a child row
            // returns here and is filled when its parent row is processed.
            List<DataGridViewRow> datagridView_rows = (List<DataGridViewRow>)row.Cells[FuncVar_name_group].Tag;
            if (datagridView_rows == null) return; 

            FuncVarInfoStruct funcVarInfo_row = (FuncVarInfoStruct)row.Tag;
            FuncVarMoni funcVarMoni;
            MonitorCommStruct RegMoniInfo = new MonitorCommStruct();
            List<FuncVarMoni> funcVarMonis = new List<FuncVarMoni>();
            addFuncVarMoni(funcVarMonis,funcVarInfo_row, pPLC);

            // Without a mapping there is no register to read, so no monitor info is attached.
            if(funcVarInfo_row.mapReg != InternalRegTypeEnum.None)
            {
                funcVarInfo_row.GetMapReg().GetMonitorCommStruct( out RegMoniInfo);
                int reg_len = 0;
                if (funcVarMonis.Count > 0)
                {
                    funcVarMoni = funcVarMonis[0];
                    // Register count is the byte length rounded up to two bytes per register:
                    // length 1 or 2 gives 1, 4 gives 2, 8 gives 4.
                    RegMoniInfo.Count = funcVarMoni.length / 2 + (funcVarMoni.length % 2 == 1 ? 1 : 0);
                    funcVarMoni.RegMoniInfo = RegMoniInfo;
                    row.Cells[FuncVar_name].Tag = funcVarMoni;
                    if (funcVarInfo_row.dataType != DataTypeEnum.Base && funcVarMonis.Count == datagridView_rows.Count + 1)
                    {
                        // BOOL array elements are consecutive bits: element i is read from
                        // regAddress + i, one register each.
                        if (funcVarInfo_row.dataType == DataTypeEnum.Array && funcVarInfo_row.baseDataType == BaseDataTypeEnum.BOOL)
                        {
                            for (int i = 0; i < datagridView_rows.Count; i++)
                            {
                                funcVarMoni = funcVarMonis[i + 1];
                                funcVarMoni.RegStr = funcVarInfo_row.GetMapReg(funcVarInfo_row.regAddress + i);
                                funcVarMoni.RegStr.GetMonitorCommStruct( out funcVarMoni.RegMoniInfo);
                                funcVarMoni.RegMoniInfo.Count = 1;
                                datagridView_rows[i].Cells[FuncVar_name].Tag = funcVarMoni;
                            }
                        }
                        else
                        {
                            // Other arrays and structs: reg_len is a running byte offset from
                            // regAddress, two bytes to a register, and each child's register is
                            // derived from it.
                            for (int i = 0; i < datagridView_rows.Count; i++)
                            {
                                funcVarMoni = funcVarMonis[i + 1];
                                // A nested struct starts on an even byte so it begins at a
                                // register boundary.
                                if(funcVarMoni.dataType == DataTypeEnum.Struct)
                                {
                                    reg_len += (reg_len % 2 == 1 ? 1 : 0);
                                }
                                // Array and struct heads take up no bytes; only base entries
                                // advance the offset.
                                if (funcVarMoni.dataType != DataTypeEnum.Base) { continue; }
                                // Values longer than one byte are aligned to a register boundary;
                                // single bytes may share a register.
                                if(funcVarMoni.length > 1)
                                {
                                    reg_len += (reg_len % 2 == 1 ? 1 : 0);
                                }
                                // E.g. members INT8, INT8, INT16 at regAddress 100: offsets 0, 1
                                // and 2 give register 100 low byte, register 100 high byte
                                // (firstBit 8), then register 101, and the offset ends at 4.
                                funcVarMoni.RegStr = funcVarInfo_row.GetMapReg(funcVarInfo_row.regAddress + reg_len / 2);
                                if(reg_len %2 == 1)
                                {
                                    // firstBit 8 marks the high byte; the timer shifts the read
                                    // value by it and the write paths use it to choose which byte
                                    // to replace.
                                    funcVarMoni.firstBit = 8;
                                }
                                reg_len += funcVarMoni.length;
                                funcVarMoni.RegStr.GetMonitorCommStruct( out funcVarMoni.RegMoniInfo);
                                funcVarMoni.RegMoniInfo.Count = funcVarMoni.length / 2 + (funcVarMoni.length % 2 == 1 ? 1 : 0);
                                datagridView_rows[i].Cells[FuncVar_name].Tag = funcVarMoni;
                            }
                        }


                    }
                }
            }

        }

        /// <summary>
        /// Appends flattened monitor entries for one variable in depth-first order. A base variable
        /// gives one entry; an array gives an Array head and then one entry per element, where a
        /// struct element adds a Struct head plus its members recursively; a struct gives a Struct
        /// head plus its members. An unnamed variable adds nothing, and a struct whose definition
        /// is not in FuncGlobalVarList adds only its head.
        /// </summary>
        private static void addFuncVarMoni(List<FuncVarMoni> funcVarMonis,FuncVarInfoStruct funcVarInfo,PLC pPLC)
        {
            if (funcVarInfo.NameNull()) return;
            FuncVarMoni funcVarMoni;


            if(funcVarInfo.dataType == DataTypeEnum.Base)
            {
                funcVarMoni = new FuncVarMoni();
                funcVarMoni.dataType = DataTypeEnum.Base;
                // Get_bitword_length fills the byte length and the float and unsigned flags, and
                // its return value marks a bit item.
                funcVarMoni.bit_word = funcVarInfo.Get_bitword_length(funcVarInfo.baseDataType,out funcVarMoni.length, out funcVarMoni.IsFloat, out funcVarMoni.IsUnsigned);
                funcVarMonis.Add(funcVarMoni);
            }
            else if (funcVarInfo.dataType == DataTypeEnum.Array)
            {
                funcVarMoni = new FuncVarMoni();
                funcVarMoni.dataType = DataTypeEnum.Array;
                funcVarMonis.Add(funcVarMoni);
                for (int _arrayLen = 0; _arrayLen < funcVarInfo.arrayLen; _arrayLen++)
                {
                    if (funcVarInfo.baseDataType == BaseDataTypeEnum.STRUCT)
                    {
                        funcVarMoni = new FuncVarMoni();
                        funcVarMoni.dataType = DataTypeEnum.Struct;
                        funcVarMonis.Add(funcVarMoni);
                        FuncVar funcStru = pPLC.FuncGlobalVarList.GetFuncVarStru(funcVarInfo.structName);
                        if (funcStru != null)
                        {
                            foreach (var item in funcStru.funcVarInfos)
                            {
                                FuncVarInfoStruct _funcVarInfo = item;
                                addFuncVarMoni(funcVarMonis, _funcVarInfo, pPLC);
                            }
                        }
                    }
                    else
                    {
                        funcVarMoni = new FuncVarMoni();
                        funcVarMoni.dataType = DataTypeEnum.Base;
                        funcVarMoni.bit_word = funcVarInfo.Get_bitword_length(funcVarInfo.baseDataType,out funcVarMoni.length, out funcVarMoni.IsFloat, out funcVarMoni.IsUnsigned);
                        funcVarMonis.Add(funcVarMoni);
                    }
                }

            }
            else
            {
                funcVarMoni = new FuncVarMoni();
                funcVarMoni.dataType = DataTypeEnum.Struct;
                funcVarMonis.Add(funcVarMoni);
                FuncVar funcStru = pPLC.FuncGlobalVarList.GetFuncVarStru(funcVarInfo.structName);
                if (funcStru != null)
                {
                    foreach (var item in funcStru.funcVarInfos)
                    {
                        FuncVarInfoStruct _funcVarInfo = item;
                        addFuncVarMoni(funcVarMonis, _funcVarInfo, pPLC);
                    }
                }

            }

        }

        /// <summary>
        /// Writes the initial values of every mapped variable in pFuncVar into PLC registers
        /// through thisRegMoni. It returns at once when FuncGlobalVarList holds no function
        /// variables and skips variables without a mapping or without an initial value. A value
        /// that fails to parse is simply not written, and the remaining values still are.
        /// </summary>
        public static void GetInit_DownLoad(PLC pPLC, FuncVar pFuncVar)
        {
            if (pPLC.FuncGlobalVarList.FuncVarList.Count == 0) return;
            List<InitDownLoadClass> _InitDownLoadClass_s = new List<InitDownLoadClass>();
            foreach (var item in pFuncVar.funcVarInfos)
            {
                if(item.mapReg == InternalRegTypeEnum.None) continue;
                if(item.InitialValueNull()) continue;
                List<FuncVarMoni> funcVarMonis = new List<FuncVarMoni>();
                addFuncVarMoni(funcVarMonis, item, pPLC);
                InitDownLoadClass _funcVarInitDownLoadClass = new InitDownLoadClass();
                MonitorCommStruct RegMoniInfo = new MonitorCommStruct();
                item.GetMapReg().GetMonitorCommStruct(out RegMoniInfo);
                ShowStyleEnum style = ShowStyleEnum.Decimal;
                if (item.dataType == DataTypeEnum.Base)
                {
                    if(funcVarMonis.Count == 1)
                    {
                        _funcVarInitDownLoadClass.bit_word = funcVarMonis[0].bit_word;
                        _funcVarInitDownLoadClass.fstRegAddr = RegMoniInfo.FirstAddr;
                        if (funcVarMonis[0].bit_word)
                        {
                            bool value = false;
                            // A bit is set only for TRUE or ON in any case; any other text writes
                            // false.
                            if (item.initialValue.ToUpper() == BoolStringEnum.TRUE.ToString() || item.initialValue.ToUpper() == "ON") value = true;
                            pPLC.thisRegMoni.SetBitOfReg_Coil(RegMoniInfo, value);
                        }
                        else
                        {
                            // Unsigned is checked before float, so a float type ends up parsed as
                            // FloatingPoint.
                            if (funcVarMonis[0].IsUnsigned) style = ShowStyleEnum.NoSign;
                            if (funcVarMonis[0].IsFloat) style = ShowStyleEnum.FloatingPoint;
                            // One- and two-byte values are written as one register; four-byte
                            // values set Count to 2 and eight-byte values to 4.
                            if (funcVarMonis[0].length == 1 || funcVarMonis[0].length == 2)
                            {
                                short val;
                                if(NormalToolMethod.GetShortFromString(style, item.initialValue, out val))
                                    pPLC.thisRegMoni.SetWordOfReg_Coil(RegMoniInfo, (int)val);
                            }
                            else if (funcVarMonis[0].length == 4)
                            {
                                int val;
                                RegMoniInfo.Count = 2;
                                if (NormalToolMethod.GetIntFromString(style, item.initialValue, out val))
                                    pPLC.thisRegMoni.SetWordOfReg_Coil(RegMoniInfo, val);
                            }
                            else if (funcVarMonis[0].length == 8)
                            {
                                long val;
                                RegMoniInfo.Count = 4;
                                if (NormalToolMethod.GetLongFromString(style, item.initialValue, out val))
                                    pPLC.thisRegMoni.SetWordOfReg_Coil(RegMoniInfo, val);
                            }
                        }
                    }
                }
                else if(item.dataType == DataTypeEnum.Array && item.baseDataType == BaseDataTypeEnum.BOOL)
                {
                    // BOOL arrays: entry 0 is the head, so entry i is element i-1, written to bit
                    // FirstAddr + i - 1 with that element's own initial value.
                    for (int i = 1; i < funcVarMonis.Count; i++)
                    {
                        if (funcVarMonis[i].bit_word)
                        {
                            bool value = false;
                            string v = item.GetInitialValue(i -1).ToUpper();
                            if (v == BoolStringEnum.TRUE.ToString() || v == "ON") value = true;
                            MonitorCommStruct fRegMoniInfo = RegMoniInfo;
                            fRegMoniInfo.FirstAddr  = RegMoniInfo.FirstAddr + i - 1;
                            pPLC.thisRegMoni.SetBitOfReg_Coil(fRegMoniInfo, value);
                        }


                    }



                }
                else
                {
                    // regAdd is a byte offset laid out as in CreateRow; the initial value index
                    // i-1 follows the flattened entry order, heads included.
                    int regAdd = 0;
                    for (int i = 1; i < funcVarMonis.Count; i++)
                    {
                        style = ShowStyleEnum.Decimal;
                        if (funcVarMonis[i].IsUnsigned) style = ShowStyleEnum.NoSign;
                        if (funcVarMonis[i].IsFloat) style = ShowStyleEnum.FloatingPoint;
                        if (funcVarMonis[i].dataType == DataTypeEnum.Struct)
                        {
                            regAdd += (regAdd %2 == 1 ? 1 : 0);
                        }
                        if (funcVarMonis[i].dataType != DataTypeEnum.Base) { continue; }

                        // One-byte members are packed two to a register: this value fills the low
                        // byte, and the loop below looks ahead at most one entry to fill the high
                        // byte.
                        if (funcVarMonis[i].length == 1)
                        {
                            short val = 0;
                            string v = item.GetInitialValue(i - 1).ToUpper();
                            if (funcVarMonis[i].bit_word)
                            {
                                if (v == BoolStringEnum.TRUE.ToString() || v == "ON") val = 1;
                            }
                            else
                            {

                                short _val;
                                if (NormalToolMethod.GetShortFromString(style, v, out _val))
                                {
                                    // val starts at 0, so only the low byte of the parsed value is
                                    // kept: e.g. -1 becomes 0x00FF.
                                    val = (short)((val & 0xff00) | (_val & 0xff));
                                }

                            }
                            while (i < funcVarMonis.Count - 1)
                            {
                                ++i;
                                // A struct head ends the pair and aligns the offset to the next
                                // register.
                                if (funcVarMonis[i].dataType == DataTypeEnum.Struct)
                                {
                                    regAdd += (regAdd % 2 == 1 ? 1 : 0);
                                    break;
                                }
                                else if (funcVarMonis[i].length > 1)
                                {
                                    --i;
                                    break;
                                }
                                else if (funcVarMonis[i].length == 1)
                                {
                                    style = ShowStyleEnum.Decimal;
                                    if (funcVarMonis[i].IsUnsigned) style = ShowStyleEnum.NoSign;
                                    if (funcVarMonis[i].IsFloat) style = ShowStyleEnum.FloatingPoint;
                                    string v1 = item.GetInitialValue(i - 1).ToUpper();
                                    if (funcVarMonis[i].bit_word)
                                    {
                                        // A bit in the high byte sets bit 8 of the register.
                                        if (v1 == BoolStringEnum.TRUE.ToString() || v1 == "ON") val |= 0x100;
                                    }
                                    else
                                    {

                                        short _val;
                                        if (NormalToolMethod.GetShortFromString(style, v1, out _val))
                                        {
                                            // The next value goes into the high byte: e.g. low
                                            // 0x05 and next value 3 give 0x0305.
                                            val = (short)((val & 0xff) | (_val << 8) & 0xff00);
                                        }

                                    }

                                    break;
                                }

                            }
                            MonitorCommStruct fRegMoniInfo = RegMoniInfo;
                            fRegMoniInfo.FirstAddr = RegMoniInfo.FirstAddr + regAdd / 2;
                            // Moves the offset past the register just written: e.g. regAdd 0
                            // becomes 1, then is rounded up to 2.
                            regAdd++;
                            regAdd += (regAdd % 2 == 1 ? 1 : 0);
                            pPLC.thisRegMoni.SetWordOfReg_Coil(fRegMoniInfo, val);

                        }
                        else if (funcVarMonis[i].length == 2)
                        {
                            MonitorCommStruct fRegMoniInfo = RegMoniInfo;
                            // Wider values start at register FirstAddr + regAdd/2, and the offset
                            // advances by their byte length.
                            fRegMoniInfo.FirstAddr = RegMoniInfo.FirstAddr + regAdd / 2;
                            regAdd += 2;
                            short val;
                            if (NormalToolMethod.GetShortFromString(style, item.GetInitialValue(i - 1), out val))
                                pPLC.thisRegMoni.SetWordOfReg_Coil(fRegMoniInfo, (int)val);
                        }
                        else if (funcVarMonis[i].length == 4)
                        {
                            MonitorCommStruct fRegMoniInfo = RegMoniInfo;
                            fRegMoniInfo.FirstAddr = RegMoniInfo.FirstAddr + regAdd / 2;
                            regAdd += 4;
                            fRegMoniInfo.Count = 2;
                            int val;
                            if (NormalToolMethod.GetIntFromString(style, item.GetInitialValue(i - 1), out val))
                                pPLC.thisRegMoni.SetWordOfReg_Coil(fRegMoniInfo, val);
                        }
                        else if (funcVarMonis[i].length == 8)
                        {
                            MonitorCommStruct fRegMoniInfo = RegMoniInfo;
                            fRegMoniInfo.FirstAddr = RegMoniInfo.FirstAddr + regAdd / 2;
                            regAdd += 8;
                            fRegMoniInfo.Count = 4;
                            long val;
                            if (NormalToolMethod.GetLongFromString(style, item.GetInitialValue(i - 1), out val))
                                pPLC.thisRegMoni.SetWordOfReg_Coil(fRegMoniInfo, val);
                        }
                    }
                }
                _InitDownLoadClass_s.Add(_funcVarInitDownLoadClass);
            }
        }


        /// <summary>
        /// Fills a row's visible texts from one variable. An unnamed row shows only its comment;
        /// array and struct rows show the NULL text as initial value; the length cell stays blank
        /// unless length is positive.
        /// </summary>
        public static void updataRow(DataGridViewRow row, FuncVarInfoStruct funcVarInfo)
        {
            string name = "";
            string datatype = "";
            string initialValue = "";
            string mapReg = "";
            string comment = "";
            string len = "";
            bool isNull = funcVarInfo.NameNull();

            if (!isNull)
            {
                name = funcVarInfo.name;
                datatype = funcVarInfo.GetDataType_DG();
                initialValue = funcVarInfo.initialValue;
                mapReg = funcVarInfo.GetMapReg();
                if (funcVarInfo.length > 0) len = funcVarInfo.length.ToString();
                if (funcVarInfo.dataType != DataTypeEnum.Base)
                    initialValue = BoolStringEnum.NULL.ToString();
            }
            comment = funcVarInfo.comment;
            updataRow(row, name, datatype, initialValue, mapReg, comment, len);

        }

        /// <summary>
        /// Shorthand that blanks the initial value, mapping, comment and length cells.
        /// </summary>
        public static void updataRow(DataGridViewRow row, string name,string datatype)
        {
            updataRow(row, name, datatype, "", "", "", "");
        }

        /// <summary>
        /// Writes by fixed column index and leaves the monitor value and register columns
        /// untouched.
        /// </summary>
        public static void updataRow(DataGridViewRow row, string name, string datatype, string initialValue, string mapReg, string comment,string len)
        {
            row.Cells[0].Value = name;
            row.Cells[1].Value = datatype;
            row.Cells[2].Value = initialValue;
            row.Cells[FuncVar_mapreg_rega].Value = mapReg;
            row.Cells[FuncVar_len].Value = len;
            row.Cells[FuncVar_comment].Value = comment;

        }

        /// <summary>
        /// With no current cell, a blank variable is added at the end of the list and drawn after
        /// the last grid row.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            int end_index = 0;
            if (dataGridViewX1.CurrentCell == null)
            {
                funcVarInfos.Add(new FuncVarInfoStruct(""));
                funcVarInfos[funcVarInfos.Count - 1].AddRow(dataGridViewX1.RowCount, pPLC.FuncGlobalVarList, dataGridViewX1);
                dataGridViewX1.Refresh();
                return;
            }
            // Otherwise the new variable goes after the selected top-level group that ends lowest.
            // Each selected cell is traced to its level-1 row, and the group's last row is that
            // row's index plus its child count: a group at row 3 with two children ends at 5, so
            // the new row goes to 6.
            int index_start = 0;

            for (int i = 0; i < dataGridViewX1.SelectedCells.Count; i++)
            {
                int _RowIndex = dataGridViewX1.SelectedCells[i].RowIndex;

                DataGridViewGroupCell datagridViewGroupCell = (DataGridViewGroupCell)dataGridViewX1[0, _RowIndex];
                // Child rows have no Tag on their group cell, so the search climbs to their
                // level-1 row.
                if (dataGridViewX1[0, _RowIndex].Tag == null)
                {
                    datagridViewGroupCell = (DataGridViewGroupCell)dataGridViewX1[0, getDGGRowIndex(datagridViewGroupCell)];
                }
                List<DataGridViewRow> datagridView_rows = (List<DataGridViewRow>)datagridViewGroupCell.Tag;
                int _end_index = datagridViewGroupCell.RowIndex + datagridView_rows.Count;
                if (end_index < _end_index)
                {
                    index_start = datagridViewGroupCell.RowIndex;
                    end_index = _end_index;
                }
            }
            FuncVarInfoStruct funcVarInfoIndex = (FuncVarInfoStruct)dataGridViewX1.Rows[index_start].Tag;
            FuncVarInfoStruct funcVarInfoAdd = new FuncVarInfoStruct("");
            // The entry is inserted right after that group's entry so list order keeps matching
            // row order.
            funcVarInfos.Insert(funcVarInfos.IndexOf(funcVarInfoIndex) + 1, funcVarInfoAdd);
            funcVarInfoAdd.AddRow(end_index + 1, pPLC.FuncGlobalVarList, dataGridViewX1);
            dataGridViewX1.CurrentCell = dataGridViewX1[0, end_index + 1];
            dataGridViewX1.Refresh();
        }

        /// <summary>
        /// Swaps two adjacent row blocks by taking out the shorter one and reinserting it on the
        /// other side of the longer, so fewer rows move. A block below goes to the other block's
        /// first index; a block above goes after the other block's last row, whose index is read
        /// after the removal. E.g. blocks at rows 2-3 and 4-8: rows 2-3 are removed, the other
        /// block shifts to 2-6, and the removed rows go back at 7.
        /// </summary>
        private void upDataGridViewRows(DataGridView dataGridView, List<DataGridViewRow> datagridView_rows, List<DataGridViewRow> rows_add)
        {
            if (datagridView_rows.Count > rows_add.Count)
            {
                List<DataGridViewRow> tmp = datagridView_rows;
                datagridView_rows = rows_add;
                rows_add = tmp;
            }
            int start = datagridView_rows[0].Index;
            int _end_index = rows_add[0].Index;
            int _index = 0;
            if (start > _end_index)
            {
                _index = _end_index;
                foreach (DataGridViewRow row in datagridView_rows)
                {
                    dataGridView.Rows.Remove(row);
                }
            }
            else
            {
                foreach (DataGridViewRow row in datagridView_rows)
                {
                    dataGridView.Rows.Remove(row);
                }
                _index = rows_add[rows_add.Count - 1].Index + 1;
            }
            dataGridView.Rows.InsertRange(_index, datagridView_rows.ToArray());
        }
        /// <summary>
        /// Deletes every top-level variable the selection touches, children included. Selected
        /// child rows are mapped to their level-1 row, and the indexes are sorted, de-duplicated
        /// and handled from the bottom up so each removal leaves the earlier indexes valid. A
        /// struct definition always keeps one member.
        /// </summary>
        private void delButton_Click(object sender, EventArgs e)
        {
            if (dataGridViewX1.CurrentCell == null) return;
            List<int> Rows = new List<int>();
            for (int i = 0; i < dataGridViewX1.SelectedCells.Count; i++)
            {
                int _RowIndex = dataGridViewX1.SelectedCells[i].RowIndex;

                DataGridViewGroupCell _pDataGridViewGroupCell_name = dataGridViewX1[0, _RowIndex] as DataGridViewGroupCell;
                // A cell that is not a group cell is taken as its own top-level row.
                if (_pDataGridViewGroupCell_name != null && _pDataGridViewGroupCell_name.GroupLevel != 1)
                {
                    Rows.Add(getDGGRowIndex(_pDataGridViewGroupCell_name));
                }
                else
                    Rows.Add(_RowIndex);
            }
            Rows.Sort();
            int lastRow = -1;
            for (int i = 0; i < Rows.Count;)
            {
                if (Rows[i] == lastRow)
                {
                    Rows.RemoveAt(i);
                }
                else
                {
                    lastRow = Rows[i];
                    i++;
                }
            }
            Rows.Reverse();
            for (int i = 0; i < Rows.Count; i++)
            {
                if (pFuncVar.isStru && funcVarInfos.Count == 1)
                {
                    return;
                }
                funcVarInfos.Remove((FuncVarInfoStruct)dataGridViewX1.Rows[Rows[i]].Tag);
                delRow(Rows[i], dataGridViewX1);
            }



        }

        /// <summary>
        /// Row index of the level-1 row that owns the given cell.
        /// </summary>
        private int getDGGRowIndex(DataGridViewCell dataGridViewCell)
        {
            int end_index;

            return getDGGRowIndex(dataGridViewCell, out end_index);
        }
        /// <summary>
        /// Climbs ParentCell to level 1. end_index receives the index of the last child row, or -1
        /// when the Tag is missing or empty: e.g. a head at 4 with children at 5 and 6 returns 4
        /// with end_index 6.
        /// </summary>
        private int getDGGRowIndex(DataGridViewCell dataGridViewCell, out int end_index)
        {
            end_index = -1;
            DataGridViewGroupCell _pDataGridViewGroupCell_name = (DataGridViewGroupCell)dataGridViewCell;
            while (_pDataGridViewGroupCell_name.GroupLevel != 1)
            {
                _pDataGridViewGroupCell_name = _pDataGridViewGroupCell_name.ParentCell;
            }
            if (_pDataGridViewGroupCell_name.Tag != null)
            {
                List<DataGridViewRow> datagridView_rows = (List<DataGridViewRow>)_pDataGridViewGroupCell_name.Tag;
                if (datagridView_rows.Count > 0)
                    end_index = datagridView_rows[datagridView_rows.Count - 1].Index;
            }
            return _pDataGridViewGroupCell_name.RowIndex;
        }

        /// <summary>
        /// Moves the current variable's whole group above the group before it; that group is found
        /// by climbing from the row just above. The entry in funcVarInfos moves back one place to
        /// match. The current cell is cleared during the move and set back afterwards; a group
        /// already at row 0 stays put.
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            if (dataGridViewX1.CurrentCell == null) return;
            int RowIndex = dataGridViewX1.CurrentCell.RowIndex;
            DataGridViewCell currentCell = dataGridViewX1.CurrentCell;
            dataGridViewX1.CurrentCell = null;
            int end_index;
            RowIndex = getDGGRowIndex(dataGridViewX1[0, RowIndex], out end_index);
            if (RowIndex > 0)
            {
                List<DataGridViewRow> datagridView_rows = new List<DataGridViewRow>();
                List<DataGridViewRow> datagridView_rows1 = new List<DataGridViewRow>();
                datagridView_rows.Add(dataGridViewX1.Rows[RowIndex]);
                // With end_index -1 this loop adds nothing, so a variable without children moves
                // as one row.
                for (int i = RowIndex + 1; i <= end_index; i++)
                {
                    datagridView_rows.Add(dataGridViewX1.Rows[i]);
                }

                RowIndex = getDGGRowIndex(dataGridViewX1[0, RowIndex - 1], out end_index);
                datagridView_rows1.Add(dataGridViewX1.Rows[RowIndex]);
                for (int i = RowIndex + 1; i <= end_index; i++)
                {
                    datagridView_rows1.Add(dataGridViewX1.Rows[i]);
                }

                FuncVarInfoStruct funcVarInfoIndex = (FuncVarInfoStruct)datagridView_rows[0].Tag;
                RowIndex = funcVarInfos.IndexOf(funcVarInfoIndex);
                funcVarInfos.Remove(funcVarInfoIndex);
                funcVarInfos.Insert(RowIndex - 1, funcVarInfoIndex);
                upDataGridViewRows(dataGridViewX1, datagridView_rows, datagridView_rows1);
            }
            dataGridViewX1.CurrentCell = currentCell;
            dataGridViewX1.Refresh();
        }

        /// <summary>
        /// Moves the current group below the next one, which starts just after the last child row,
        /// or on the next row when there are no children. Nothing moves when the group already ends
        /// at the last row.
        /// </summary>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            if (dataGridViewX1.CurrentCell == null) return;
            int RowIndex = dataGridViewX1.CurrentCell.RowIndex;
            DataGridViewCell currentCell = dataGridViewX1.CurrentCell;
            dataGridViewX1.CurrentCell = null;
            int end_index;
            RowIndex = getDGGRowIndex(dataGridViewX1[0, RowIndex], out end_index);
            int _RowIndex = RowIndex + 1;
            if (end_index != -1)
                _RowIndex = end_index + 1;
            if (_RowIndex < dataGridViewX1.Rows.Count)
            {
                List<DataGridViewRow> datagridView_rows = new List<DataGridViewRow>();
                List<DataGridViewRow> datagridView_rows1 = new List<DataGridViewRow>();
                datagridView_rows.Add(dataGridViewX1.Rows[RowIndex]);
                for (int i = RowIndex + 1; i <= end_index; i++)
                {
                    datagridView_rows.Add(dataGridViewX1.Rows[i]);
                }

                RowIndex = getDGGRowIndex(dataGridViewX1[0, _RowIndex], out end_index);
                datagridView_rows1.Add(dataGridViewX1.Rows[RowIndex]);
                for (int i = RowIndex + 1; i <= end_index; i++)
                {
                    datagridView_rows1.Add(dataGridViewX1.Rows[i]);
                }

                FuncVarInfoStruct funcVarInfoIndex = (FuncVarInfoStruct)datagridView_rows[0].Tag;
                RowIndex = funcVarInfos.IndexOf(funcVarInfoIndex);
                funcVarInfos.Remove(funcVarInfoIndex);
                funcVarInfos.Insert(RowIndex + 1, funcVarInfoIndex);
                upDataGridViewRows(dataGridViewX1, datagridView_rows, datagridView_rows1);
            }
            dataGridViewX1.CurrentCell = currentCell;
            dataGridViewX1.Refresh();
        }
        /// <summary>
        /// Removes a top-level row and its children. The children sit below the head, so removing
        /// them first leaves the head at the same index for the final RemoveAt.
        /// </summary>
        private void delRow(int index, DataGridView dgv)
        {
            // Mono keeps a removed row's cell as the current cell; it is let go first.
            dgv.CurrentCell = null;
            if (dgv[0, index].Tag != null)
            {
                List<DataGridViewRow> rows = (List<DataGridViewRow>)dgv[0, index].Tag;
                foreach (DataGridViewRow row in rows)
                {
                    dgv.Rows.Remove(row);
                }
            }
            dgv.Rows.RemoveAt(index);
        }

        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        /// <summary>
        /// Double-click on the type column opens the type drop-down, only for named level-1 rows
        /// and never in monitor mode. Double-click on the monitor value column toggles a monitored
        /// bit.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;

            if (e.ColumnIndex == 1)
            {
                if (FormUtils.IsMonit()) return;
                FuncVarInfoStruct funcVarInfo = (FuncVarInfoStruct)dataGridViewX1.Rows[e.RowIndex].Tag;
                if (funcVarInfo == null || funcVarInfo.NameNull()) return;
                if (((DataGridViewGroupCell)dataGridViewX1[0, e.RowIndex]).GroupLevel == 1)
                {
                    CreateComboBoxEdit(dataGridViewX1);
                    dataGridView_CellMouseDown(sender, e);
                }
            }

            if (e.ColumnIndex == FuncVar_value)
            {
                FuncVarMoni funcVarMoni = (FuncVarMoni)dataGridViewX1[FuncVar_name, e.RowIndex].Tag;
                if (funcVarMoni != null && funcVarMoni.bit_word)
                {
                    // On a bit register the bit is written directly. Otherwise the bool is one
                    // byte of a word: the word is read, the chosen byte set to 1 or 0 and the
                    // whole word written back. E.g. word 0x1200 with a FALSE low-byte bool becomes
                    // 0x1201.
                    if (funcVarMoni.RegMoniInfo.Bit_Word)
                    {
                        if (dataGridViewX1[e.ColumnIndex, e.RowIndex].Value.ToString() == BoolStringEnum.TRUE.ToString())
                        {
                            pPLC.thisRegMoni.SetBitOfReg_Coil(funcVarMoni.RegMoniInfo, false);
                        }
                        else
                        {
                            pPLC.thisRegMoni.SetBitOfReg_Coil(funcVarMoni.RegMoniInfo, true);
                        }
                    }
                    else
                    {
                        short val = (short)pPLC.thisRegMoni.GetVal64FromPLCMem(funcVarMoni.RegMoniInfo);
                        short bit = 1;
                        if (dataGridViewX1[e.ColumnIndex, e.RowIndex].Value.ToString() == BoolStringEnum.TRUE.ToString())
                        {
                            bit = 0;
                        }
                        if (funcVarMoni.firstBit > 0)
                        {
                            bit = (short)((val & 0xff) | ((bit << 8) & 0xff00));
                        }
                        else
                        {
                            bit = (short)((val & 0xff00) | (bit & 0xff));
                        }


                        pPLC.thisRegMoni.SetWordOfReg_Coil(funcVarMoni.RegMoniInfo, bit);
                    }
                }

            }
        }
        /// <summary>
        /// Builds a hidden drop-down list of type choices and adds it to the grid's controls;
        /// grid.Tag and cmb.Tag point at each other so the mouse and selection handlers can find
        /// the pair. Choices are the base types BOOL to FP64, ARRAY and, outside struct
        /// definitions, every struct name with the value STRUCT, so a struct member cannot itself
        /// be a struct.
        /// </summary>
        private void CreateComboBoxEdit(DataGridView grid)
        {
            ComboBox cmb = new ComboBox();
            cmb.BackColor = Color.LightGray;
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;

            cmb.SelectionChangeCommitted += new EventHandler(cmb_SelectionChangeCommitted);
            cmb.DropDownClosed += new EventHandler(cmb_DropDownClosed);

            cmb.Visible = false;
            cmb.BringToFront();

            grid.Controls.Add(cmb);
            grid.Tag = cmb;
            cmb.Tag = grid;
            // ItemStruct is a value type, so each Items.Add boxes a copy and reusing this one
            // local for every choice is fine.
            ItemStruct itemStruct;
            itemStruct.Name = BaseDataTypeEnum.BOOL.ToString();
            itemStruct.Value = BaseDataTypeEnum.BOOL;
            cmb.Items.Add(itemStruct);
            itemStruct.Name = BaseDataTypeEnum.INT8.ToString();
            itemStruct.Value = BaseDataTypeEnum.INT8;
            cmb.Items.Add(itemStruct);
            itemStruct.Name = BaseDataTypeEnum.INT16.ToString();
            itemStruct.Value = BaseDataTypeEnum.INT16;
            cmb.Items.Add(itemStruct);
            itemStruct.Name = BaseDataTypeEnum.INT32.ToString();
            itemStruct.Value = BaseDataTypeEnum.INT32;
            cmb.Items.Add(itemStruct);
            itemStruct.Name = BaseDataTypeEnum.INT64.ToString();
            itemStruct.Value = BaseDataTypeEnum.INT64;
            cmb.Items.Add(itemStruct);

            itemStruct.Name = BaseDataTypeEnum.UINT8.ToString();
            itemStruct.Value = BaseDataTypeEnum.UINT8;
            cmb.Items.Add(itemStruct);
            itemStruct.Name = BaseDataTypeEnum.UINT16.ToString();
            itemStruct.Value = BaseDataTypeEnum.UINT16;
            cmb.Items.Add(itemStruct);
            itemStruct.Name = BaseDataTypeEnum.UINT32.ToString();
            itemStruct.Value = BaseDataTypeEnum.UINT32;
            cmb.Items.Add(itemStruct);
            itemStruct.Name = BaseDataTypeEnum.UINT64.ToString();
            itemStruct.Value = BaseDataTypeEnum.UINT64;
            cmb.Items.Add(itemStruct);

            itemStruct.Name = BaseDataTypeEnum.FP32.ToString();
            itemStruct.Value = BaseDataTypeEnum.FP32;
            cmb.Items.Add(itemStruct);
            itemStruct.Name = BaseDataTypeEnum.FP64.ToString();
            itemStruct.Value = BaseDataTypeEnum.FP64;
            cmb.Items.Add(itemStruct);
            itemStruct.Name = BaseDataTypeEnum.ARRAY.ToString();
            itemStruct.Value = BaseDataTypeEnum.ARRAY;
            cmb.Items.Add(itemStruct);
            if (!pFuncVar.isStru)
            {
                List<string> list = pPLC.FuncGlobalVarList.GetFuncStruList();
                for (int i = 0; i < list.Count; i++)
                {
                    itemStruct.Name = list[i];
                    itemStruct.Value = BaseDataTypeEnum.STRUCT;
                    cmb.Items.Add(itemStruct);
                }
            }

        }


        /// <summary>
        /// Places the drop-down over the clicked cell for columns 1 and 2, shows its current text
        /// and opens it. The last Left and Top assignments win; they are cell coordinates relative
        /// to the grid, which fits because the drop-down is one of the grid's own controls.
        /// </summary>
        private void dataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;

            ComboBox cmb = (ComboBox)grid.Tag;

            if (e.RowIndex >= 0 && (e.ColumnIndex == 1 || e.ColumnIndex == 2))
            {
                int x = grid.Location.X;
                int y = grid.Location.Y;
                int x1 = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).X;
                int y2 = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Y;
                int x2 = x + x1;
                int y1 = y + y2;
                cmb.Left = x2;
                cmb.Top = y1;
                cmb.Left = x1;
                cmb.Top = y2;
                cmb.Width = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                cmb.Height = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height;
                if (grid[e.ColumnIndex, e.RowIndex].Value != null)
                    cmb.Text = grid[e.ColumnIndex, e.RowIndex].Value.ToString();
                cmb.Visible = true;
                cmb.DroppedDown = true;
            }
        }

        /// <summary>
        /// Applies the chosen type to the variable on the current row and then rebuilds its rows in
        /// place: delRow removes the old head and children and AddRow inserts new rows at the same
        /// index. ARRAY opens a dialog for element type and length; if that is cancelled the type
        /// stays as it was, but the rows are still rebuilt and the checks below still run.
        /// </summary>
        private void cmb_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;

            DataGridView grid = (DataGridView)cmb.Tag;
            int index = grid.CurrentCell.RowIndex;
            FuncVarInfoStruct funcVarInfo = (FuncVarInfoStruct)grid.Rows[index].Tag;

            ItemStruct itemStruct = (ItemStruct)cmb.SelectedItem;
            if (itemStruct.Value is BaseDataTypeEnum)
            {
                BaseDataTypeEnum value = (BaseDataTypeEnum)itemStruct.Value;
                if (value == BaseDataTypeEnum.ARRAY)
                {
                    FuncStru funcStru = new FuncStru();
                    funcStru.isStru = pFuncVar.isStru;
                    funcStru.funcVarInfo = new FuncVarInfoStruct();

                    AddDataTypeArrayForm addDataTypeArrayForm = new AddDataTypeArrayForm(funcStru, pPLC);
                    if (addDataTypeArrayForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        funcVarInfo.SetDataType(DataTypeEnum.Array, funcStru.funcVarInfo.baseDataType , funcStru.funcVarInfo.arrayLen, funcStru.funcVarInfo.structName);

                    }


                }
                else if (value == BaseDataTypeEnum.STRUCT)
                {
                    funcVarInfo.SetDataType(DataTypeEnum.Struct, value, 1, itemStruct.Name);
                }
                else
                {
                    funcVarInfo.SetDataType(DataTypeEnum.Base, value, 0, "");
                }
                delRow(index, grid);

                bool bit_word;

                // A mapping is kept only when its register kind still fits: the register counts as
                // bit-sized when its enum value is below 8, and the variable by
                // Get_bitword_length, or for arrays by whether the elements are BOOL.
                if (funcVarInfo.dataType != DataTypeEnum.Array)
                {
                    if (funcVarInfo.mapReg != InternalRegTypeEnum.None)
                    {
                        bit_word = funcVarInfo.Get_bitword_length();
                        if (((byte)funcVarInfo.mapReg < 8) != bit_word)
                        {
                            funcVarInfo.mapReg = InternalRegTypeEnum.None;
                        }

                    }


                }

                if (funcVarInfo.mapReg != InternalRegTypeEnum.None)
                {
                    if (funcVarInfo.dataType == DataTypeEnum.Array)
                    {
                        bit_word = funcVarInfo.baseDataType == BaseDataTypeEnum.BOOL;
                        if (((byte)funcVarInfo.mapReg < 8) != bit_word)
                        {
                            funcVarInfo.mapReg = InternalRegTypeEnum.None;
                        }
                    }

                }
                // An initial value is kept only if it is still valid for the new base type; arrays
                // and structs lose theirs.
                if (funcVarInfo.dataType == DataTypeEnum.Base)
                {
                    if (funcVarInfo.initialValue != null &&
                        funcVarInfo.initialValue != "")
                    {
                        string error = "";
                        if (!CheckInitialValueFormat(funcVarInfo.initialValue, ref error, funcVarInfo.baseDataType))
                        {
                            funcVarInfo.initialValue = "";
                        }
                    }
                }
                else
                {
                    funcVarInfo.initialValue = "";
                }

                // 64-bit types need an even register number; on an odd one the mapping and address
                // are dropped.
                if (funcVarInfo.baseDataType == BaseDataTypeEnum.FP64 ||
                    funcVarInfo.baseDataType == BaseDataTypeEnum.INT64 ||
                    funcVarInfo.baseDataType == BaseDataTypeEnum.UINT64)
                {
                    if (funcVarInfo.regAddress % 2 == 1)
                    {
                        funcVarInfo.regAddress = 0;
                        funcVarInfo.mapReg = InternalRegTypeEnum.None;
                    }

                }
                // Per-element initial values and comments are cleared because the element layout
                // may have changed.
                funcVarInfo.subInitialValue = null;
                funcVarInfo.subComment = null;

                funcVarInfo.AddRow(index, pPLC.FuncGlobalVarList, dataGridViewX1);

            }

        }

        private void cmb_DropDownClosed(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            cmb.Visible = false;

        }

        /// <summary>
        /// Decides which cells may be edited and records the old text for CellEndEdit.
        /// </summary>
        private void dataGridViewX1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (FormUtils.IsMonit())
            {

                // In monitor mode only the monitor value and the comment can be edited.
                if (e.ColumnIndex != FuncVar_value &&
                    e.ColumnIndex != FuncVar_comment)
                {
                    e.Cancel = true;
                }
            }
            DataGridView grid = (DataGridView)sender;

            FuncVarInfoStruct funcVarInfo = (FuncVarInfoStruct)dataGridViewX1.Rows[e.RowIndex].Tag;
            // An unnamed row allows only its name and comment to be edited.
            if (funcVarInfo == null || funcVarInfo.NameNull())
            {
                if (e.ColumnIndex != 0 && e.ColumnIndex != FuncVar_comment)
                {
                    e.Cancel = true;

                }
            }

            // A monitor value is editable only for a base, non-bit entry that has monitor info;
            // bits are toggled by double-click instead.
            if (e.ColumnIndex == FuncVar_value)
            {
                FuncVarMoni funcVarMoni = (FuncVarMoni)dataGridViewX1[FuncVar_name, e.RowIndex].Tag;
                if (funcVarMoni == null || funcVarMoni.dataType != DataTypeEnum.Base ||
                    funcVarMoni.bit_word)
                {
                    e.Cancel = true;
                }
            }
            // A group cell's EditCancel flag cancels one edit and is then reset.
            DataGridViewGroupCell datagridViewGroupCell = grid[e.ColumnIndex, e.RowIndex] as DataGridViewGroupCell;
            if (datagridViewGroupCell != null && datagridViewGroupCell.EditCancel)
            {
                e.Cancel = true;
                datagridViewGroupCell.EditCancel = false;
            }
            // The old text is recorded even when the edit was cancelled above.
            lastValue = grid[e.ColumnIndex, e.RowIndex].Value == null ? "" : grid[e.ColumnIndex, e.RowIndex].Value.ToString();

        }



        /// <summary>
        /// Validates and stores an edited cell by column; rejected input puts lastValue back in the
        /// cell and shows a message. The cell is taken from CurrentCell and the variable from its
        /// row Tag.
        /// </summary>
        private void dataGridViewX1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell currentCell = ((DataGridView)sender).CurrentCell;
            FuncVarInfoStruct funcVarInfo = (FuncVarInfoStruct)dataGridViewX1.Rows[currentCell.RowIndex].Tag;
            if (e.ColumnIndex == 0)
            {
                string str = "";
                if (currentCell.Value != null && currentCell.Value.ToString() != "")
                {
                    str = currentCell.Value.ToString();
                }
                // An unchanged name returns here, which also keeps a variable's own name from
                // tripping the duplicate check.
                if (str == lastValue) return;
                if (str != "")
                {
                    List<string> names = GetNames(pPLC.FuncGlobalVarList, pFuncVar);
                    string error = "";
                    if (!CheckNameFormat(str, names,ref error))
                    {
                        MessageBox.Show(error);
                        currentCell.Value = lastValue;
                        return;
                    }
                }


                bool _isnull = funcVarInfo.NameNull();
                funcVarInfo.name = str;
                // The row's other cells change only when the name switches between empty and set:
                // e.g. naming a blank row fills its type, mapping and length cells.
                if (funcVarInfo.NameNull() != _isnull)
                {
                    if (funcVarInfo.length == 0) funcVarInfo.Get_length(pPLC.FuncGlobalVarList, ref funcVarInfo.length);
                    updataRow(dataGridViewX1.Rows[currentCell.RowIndex], funcVarInfo);
                }
            }
            else if (e.ColumnIndex == 2)
            {
                string str = "";
                if (currentCell.Value == null || currentCell.Value.ToString() == "")
                {
                    str = "";
                }
                else
                {
                    str = currentCell.Value.ToString().Trim();


                    BaseDataTypeEnum baseDataType = funcVarInfo.baseDataType;
                    int ind = -1;
                    // An element row carries a FuncVarInfo_sub giving its index and base type; ind
                    // -1 means the variable itself.
                    FuncVarInfo_sub funcVarInfo_sub = (FuncVarInfo_sub)dataGridViewX1[FuncVar_initialValue, e.RowIndex].Tag;
                    if (funcVarInfo_sub != null) 
                    {
                        ind = funcVarInfo_sub.ind;
                        baseDataType = funcVarInfo_sub.baseDataType;
                    }

                    string error = "";
                    if (CheckInitialValueFormat(str, ref error, baseDataType))
                    {
                        funcVarInfo.SetInitialValue(str, ind);
                    }
                    else
                    {
                        currentCell.Value = lastValue;
                        MessageBox.Show(error);
                        return;
                    }
                }
            }
            else if (e.ColumnIndex == FuncVar_value)
            {
                FuncVarMoni funcVarMoni = (FuncVarMoni)dataGridViewX1[FuncVar_name, e.RowIndex].Tag;
                if (funcVarMoni != null)
                {
                    if (funcVarMoni.dataType == DataTypeEnum.Base)
                    {
                        if (dataGridViewX1[e.ColumnIndex, e.RowIndex].Value != null)
                        {
                            string str = dataGridViewX1[e.ColumnIndex, e.RowIndex].Value.ToString();
                            // A one-byte value replaces just its byte of the register: range
                            // 0..255 unsigned, -128..127 signed. E.g. register 0x3412, high byte
                            // (firstBit 8), input 5 gives 0x0512.
                            if (funcVarMoni.length == 1)
                            {
                                short val = (short)pPLC.thisRegMoni.GetVal64FromPLCMem(funcVarMoni.RegMoniInfo);

                                short val1;
                                ShowStyleEnum style = ShowStyleEnum.Decimal;
                                if (funcVarMoni.IsFloat) style = ShowStyleEnum.FloatingPoint;
                                if (NormalToolMethod.GetShortFromString(style, str, out val1))
                                {
                                    if (funcVarMoni.IsUnsigned)
                                    {
                                        if (val1 < 0 || val1 > byte.MaxValue)
                                        {
                                            MessageBox.Show("字输入格式错误，超出实际范围 : " + str, "Hint", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        if (val1 < sbyte.MinValue || val1 > sbyte.MaxValue)
                                        {
                                            MessageBox.Show("字输入格式错误，超出实际范围 : " + str, "Hint", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            return;
                                        }
                                    }

                                    if (funcVarMoni.firstBit > 0)
                                    {
                                        val1 = (short)((val & 0xff) | ((val1 << 8) & 0xff00));
                                    }
                                    else
                                    {
                                        val1 = (short)((val & 0xff00) | (val1 & 0xff));
                                    }


                                    pPLC.thisRegMoni.SetWordOfReg_Coil(funcVarMoni.RegMoniInfo, val1);
                                }
                            }
                            else if (funcVarMoni.length == 2)
                            {
                                short val;
                                ShowStyleEnum style = ShowStyleEnum.Decimal;
                                if (funcVarMoni.IsFloat) style = ShowStyleEnum.FloatingPoint;
                                if (NormalToolMethod.GetShortFromString(style, str, out val))
                                    pPLC.thisRegMoni.SetWordOfReg_Coil(funcVarMoni.RegMoniInfo, (int)val);
                            }
                            else if (funcVarMoni.length == 4)
                            {
                                int val;
                                ShowStyleEnum style = ShowStyleEnum.Decimal;
                                if (funcVarMoni.IsFloat) style = ShowStyleEnum.FloatingPoint;
                                if (NormalToolMethod.GetIntFromString(style, str, out val))
                                    pPLC.thisRegMoni.SetWordOfReg_Coil(funcVarMoni.RegMoniInfo, val);
                            }
                            else if (funcVarMoni.length == 8)
                            {
                                long val;
                                ShowStyleEnum style = ShowStyleEnum.Decimal;
                                if (funcVarMoni.IsFloat) style = ShowStyleEnum.FloatingPoint;
                                if (NormalToolMethod.GetLongFromString(style, str, out val))
                                    pPLC.thisRegMoni.SetWordOfReg_Coil(funcVarMoni.RegMoniInfo, val);
                            }
                        }
                    }

                }
            }
            else if (e.ColumnIndex == FuncVar_mapreg_rega)
            {
                // Clearing the mapping unmaps the variable and wipes the child rows' monitor info,
                // mapping text and value background.
                if (currentCell.Value == null || currentCell.Value.ToString() == "")
                {
                    funcVarInfo.mapReg = InternalRegTypeEnum.None;
                    if (dataGridViewX1[0, e.RowIndex].Tag != null)
                    {
                        List<DataGridViewRow> datagridviews = (List<DataGridViewRow>)dataGridViewX1[0, e.RowIndex].Tag;
                        for (int i = 0; i < datagridviews.Count; i++)
                        {
                            datagridviews[i].Cells[FuncVar_name].Tag = null;

                            datagridviews[i].Cells[FuncVar_value].Style.BackColor = System.Drawing.Color.White;
                            datagridviews[i].Cells[FuncVar_mapreg_rega].Value = "";
                        }

                    }
                }
                else
                {
                    // Checks, in order: a valid register with a type, a matching bit or word kind,
                    // room for the whole length from that address, and an even number for 64-bit
                    // types.
                    string str = currentCell.Value.ToString().ToUpper().Trim();

                    OperandCodeType code;
                    if (str.isValid(out code) && code.Code.RegType!=InternalRegTypeEnum.None)
                    {
                        MonitorCommStruct monitorCommStruct;
                        str.GetMonitorCommStruct(out monitorCommStruct);
                        bool bit_word = funcVarInfo.Get_bitword_length();
                        if (funcVarInfo.dataType == DataTypeEnum.Array)
                        {
                            bit_word = funcVarInfo.baseDataType == BaseDataTypeEnum.BOOL;
                            if (monitorCommStruct.Bit_Word != bit_word)
                            {
                                MessageBox.Show("类型错误");

                                currentCell.Value = lastValue;
                                return;
                            }
                        }
                        else
                        {
                            if (monitorCommStruct.Bit_Word != bit_word)
                            {
                                MessageBox.Show("类型错误");

                                currentCell.Value = lastValue;
                                return;
                            }
                        }
                        if (funcVarInfo.length > 0)
                        {
                            bool isOut;
                            // Bytes to registers rounded up: 5 bytes need 3 registers.
                            int reg_len = funcVarInfo.length / 2 + funcVarInfo.length % 2;
                            if (!pPLC.thisRegInfo.IsValid(str, reg_len, out isOut))
                            {
                                MessageBox.Show("数据长度错误");
                                currentCell.Value = lastValue;
                                return;
                            }
                        }

                        if (funcVarInfo.baseDataType == BaseDataTypeEnum.FP64 ||
                            funcVarInfo.baseDataType == BaseDataTypeEnum.INT64 ||
                            funcVarInfo.baseDataType == BaseDataTypeEnum.UINT64)
                        {
                            if(code.Code.RegNo % 2 == 1)
                            {
                                MessageBox.Show("数据长度请设置为2的倍数");
                                currentCell.Value = lastValue;
                                return;
                            }


                        }
                        funcVarInfo.mapReg = code.Code.RegType;
                        funcVarInfo.regAddress = code.Code.RegNo;


                        // Shows the mapping in the form GetMapReg produces rather than as typed.
                        currentCell.Value = funcVarInfo.GetMapReg();

                    }
                    else
                    {
                        MessageBox.Show("地址寄存器不是合规的PLC软元件名称,或不是在映射区域!");
                        currentCell.Value = lastValue;
                        return;
                    }

                    // Old monitor info is dropped so the next GatherFuncVarMoni rebuilds it from
                    // the new address.
                    dataGridViewX1[FuncVar_name, e.RowIndex].Tag = null;
                    if (dataGridViewX1[0, e.RowIndex].Tag != null)
                    {
                        List<DataGridViewRow> datagridviews = (List<DataGridViewRow>)dataGridViewX1[0, e.RowIndex].Tag;
                        for (int i = 0; i < datagridviews.Count; i++)
                        {
                            datagridviews[i].Cells[FuncVar_name].Tag = null;
                        }
                    }

                }
            }
            else if (e.ColumnIndex == FuncVar_comment)
            {
                string str = "";
                int ind = -1;
                FuncVarInfo_sub funcVarInfo_sub = (FuncVarInfo_sub)dataGridViewX1[FuncVar_initialValue, e.RowIndex].Tag;
                if (funcVarInfo_sub != null) ind = funcVarInfo_sub.ind;
                if (currentCell.Value != null)
                {
                    str = currentCell.Value.ToString();

                }
                // The comment is stored against the element index, or the variable itself when ind
                // is -1.
                funcVarInfo.SetComment(str, ind);


            }
        }

        /// <summary>
        /// Collects names that a new name must not repeat: every named variable in FuncVarList,
        /// plus this struct definition's own members when a struct is edited, or else the members
        /// of every struct definition. The list may hold repeats; it is used only for membership.
        /// </summary>
        public static List<string> GetNames(FuncGlobalVar funcGlobalVar, FuncVar pFuncVar)
        {
            List<string> names = new List<string>();
            foreach (var item in funcGlobalVar.FuncVarList)
            {
                FuncVar funcVar = item;
                foreach (var item1 in funcVar.funcVarInfos)
                {
                    FuncVarInfoStruct funcVarInfo = item1;
                    if (!funcVarInfo.NameNull())
                        names.Add(funcVarInfo.name);
                }
            }
            if (pFuncVar.isStru)
            {
                foreach (var item2 in pFuncVar.funcVarInfos)
                {
                    if (!item2.NameNull())
                        names.Add(item2.name);
                }

            }
            else
            {
                foreach (var item in funcGlobalVar.FuncVarStruList)
                {
                    FuncVar funcVar = item;
                    foreach (var item1 in funcVar.funcVarInfos)
                    {
                        FuncVarInfoStruct funcVarInfo = item1;
                        if (!funcVarInfo.NameNull())
                            names.Add(funcVarInfo.name);
                    }
                }
            }
            return names;

        }

        /// <summary>
        /// Draws the 1-based row number into the row header, 10 pixels in and 6 down, in the header
        /// text colour.
        /// </summary>
        private void dataGridViewX1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Color _frontColor = dataGridViewX1.RowHeadersDefaultCellStyle.ForeColor;
            using (SolidBrush _headerCellBrush = new SolidBrush(_frontColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font ?? dataGridViewX1.Font,
                    _headerCellBrush, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 6);
            }
        }

        /// <summary>
        /// Toggles monitor mode. Only when turning it on is the PLC connection checked, and a
        /// failed check stops here. Monitor info is built for the rows on screen, and rows whose
        /// info carries a register string show it in the mapping column, with (L) or (H) for
        /// one-byte items on registers whose type value is 8 or more. The shared monitor flag is
        /// flipped last.
        /// </summary>
        private void buttonX_monit_Click(object sender, EventArgs e)
        {
            bool isOnLine;
            if (!FormUtils.IsMonit())
            {
                if (pPLC.CheckIsOnLine(out isOnLine) != ErrCodeEnum.OK)
                {
                    NormalToolMethod.ShowMessage("PLC未连接");
                    return;
                }
            }
            List<MonitorCommStruct> monitorCommStructs = new List<MonitorCommStruct>();
            GatherFuncVarMoni(monitorCommStructs);
            for (int i = 0; i < dataGridViewX1.RowCount; i++)
            {
                FuncVarMoni funcVarMoni = (FuncVarMoni)dataGridViewX1.Rows[i].Cells[FuncVar_name].Tag;
                if (funcVarMoni != null)
                {
                    if (funcVarMoni.RegStr != null && funcVarMoni.RegStr != "")
                    {
                        string regStr = funcVarMoni.RegStr;
                        if (funcVarMoni.length == 1 && (byte)funcVarMoni.RegMoniInfo.RegType >= 8)
                        {
                            if (funcVarMoni.firstBit == 0)
                            {
                                regStr += "(L)";
                            }
                            else
                            {
                                regStr += "(H)";
                            }
                        }
                        dataGridViewX1.Rows[i].Cells[FuncVar_mapreg_rega].Value = regStr;
                    }
                }
            }
            FormUtils.SetMonit(!FormUtils.IsMonit());
        }


        /// <summary>
        /// Monitor on: green button, save-initial-values button, refresh timer and value column;
        /// off reverses all four.
        /// </summary>
        public void SetMonit(bool isMonit)
        {
            if (isMonit)
            {
                buttonX_monit.BackColor = Color.Green;

            }
            else
            {
                buttonX_monit.BackColor = Color.White;
            }
            buttonX_write.Visible = isMonit;
            timer_loadValue.Enabled = isMonit;
            FuncVar_monit_value.Visible = isMonit;
        }

        /// <summary>
        /// Refreshes the monitor value column from PLC memory for every row; rows without monitor
        /// info, and array or struct heads, show the NULL text.
        /// </summary>
        private void timer_loadValue_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridViewX1.RowCount; i++)
            {
                FuncVarMoni funcVarMoni = (FuncVarMoni)dataGridViewX1.Rows[i].Cells[FuncVar_name].Tag;
                if (funcVarMoni == null || funcVarMoni.dataType != DataTypeEnum.Base)
                    dataGridViewX1[FuncVar_value, i].Value = BoolStringEnum.NULL.ToString();
                else
                {
                    MonitorCommStruct monitorCommStruct = new MonitorCommStruct();
                    monitorCommStruct = funcVarMoni.RegMoniInfo;

                    long val = pPLC.thisRegMoni.GetVal64FromPLCMem(monitorCommStruct);


                    // firstBit 8 shifts a high-byte value down to bit 0.
                    val >>= funcVarMoni.firstBit;
                    if (funcVarMoni.bit_word)
                    {
                        if ((val & 1) == 1)
                        {
                            dataGridViewX1[FuncVar_value, i].Value = BoolStringEnum.TRUE.ToString();
                            dataGridViewX1[FuncVar_value, i].Style.BackColor = Color.Green;
                        }
                        else
                        {
                            dataGridViewX1[FuncVar_value, i].Value = BoolStringEnum.FALSE.ToString();
                            dataGridViewX1[FuncVar_value, i].Style.BackColor = Color.Gray;
                        }


                    }
                    else
                    {
                        // Unsigned is checked after float here, so an unsigned flag wins the
                        // style.
                        ShowStyleEnum style = ShowStyleEnum.Decimal;
                        if (funcVarMoni.IsFloat) style = ShowStyleEnum.FloatingPoint;
                        if (funcVarMoni.IsUnsigned) style = ShowStyleEnum.NoSign;
                        if (funcVarMoni.length == 1)
                        {
                            // A one-byte value is masked and shown as byte or sbyte, replacing the
                            // text set just before: 0xF0 shows as 240 unsigned or -16 signed.
                            val &= 0xff;
                            dataGridViewX1[FuncVar_value, i].Value = NormalToolMethod.GetStringFromLong(style, val);
                            if (funcVarMoni.IsUnsigned)
                            {
                                dataGridViewX1[FuncVar_value, i].Value = ((byte)val).ToString();
                            }
                            else
                            {
                                dataGridViewX1[FuncVar_value, i].Value = ((sbyte)val).ToString();
                            }
                        }
                        else if (funcVarMoni.length == 2)
                        {
                            dataGridViewX1[FuncVar_value, i].Value = NormalToolMethod.GetStringFromShort(style, (short)val);

                        }
                        else if (funcVarMoni.length == 4)
                        {
                            dataGridViewX1[FuncVar_value, i].Value = NormalToolMethod.GetStringFromInt(style, (int)val);

                        }
                        else
                        {
                            dataGridViewX1[FuncVar_value, i].Value = NormalToolMethod.GetStringFromLong(style, val);

                        }

                    }

                }
            }
        }

        /// <summary>
        /// Writes funcVarInfos as CSV with a header line in the system's default code page. An
        /// unnamed entry becomes a line of empty fields so the blank row comes back on import.
        /// </summary>
        private void importBtn_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string csv = "变量名称," + "变量类型," + "初始化值," + "映射区域," + "备注" + "\r\n";
                foreach (var item in funcVarInfos)
                {
                    if (item.NameNull())
                    {
                        csv += ",,,,\r\n";
                        continue;
                    }

                    // Fields are not quoted; the comment comes last, so the import reads a comma
                    // in it back as part of the comment.
                    csv += item.name + "," + item.GetDataType_DG() + "," + item.initialValue + "," + item.GetMapReg() + "," + item.comment + "\r\n";
                }
                File.WriteAllText(saveFileDialog1.FileName, csv, Encoding.Default);
            }
        }

        /// <summary>
        /// Replaces the whole list from a CSV file; cancelling the dialog changes nothing. The list
        /// is cleared before parsing, so lines that fail are lost and only listed in the closing
        /// message.
        /// </summary>
        private void exportBtn_Click(object sender, EventArgs e)
        {
            string s = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                s = System.IO.File.ReadAllText(openFileDialog1.FileName, Encoding.Default);
            }
            else
            {
                return;
            }

            // Each line keeps its trailing carriage return; it ends up in the comment field, where
            // Trim removes it.
            string[] s1 = s.Split(new char[] { '\n' });
            
            funcVarInfos.Clear();
            List<string> names = GetNames(pPLC.FuncGlobalVarList, pFuncVar);
            string ErrorString = "";
            // Index 0 is the header; lines with fewer than five fields, such as the empty last
            // line, are skipped.
            for (int i = 1; i < s1.Length; i++)
            {
                string _s = s1[i];
                // At most five fields: the comment, last, keeps its commas.
                string[] split_s = _s.Split(new char[] { ',' }, 5);
                if (split_s.Length <= 4)
                {
                    continue;
                }
                else
                {
                    string str = split_s[0].Trim();
                    if (str == "")
                    {
                        funcVarInfos.Add(new FuncVarInfoStruct(""));
                    }
                    else
                    {
                        string error = "";
                        if (!CheckNameFormat(str, names, ref error))
                        {
                            // i+1 is the 1-based line in the file: the third line, i = 2, is
                            // reported as num3.
                            ErrorString += "num" + (i + 1) + ":变量名输入格式错误" + ", 变量名=" + str + ";error=" + error + "\r\n";
                            continue;
                        }
                        FuncVarInfoStruct funcVarInfoIndex = new FuncVarInfoStruct(str);

                        // Parentheses are accepted as array brackets, so INT16(4) reads as
                        // INT16[4].
                        str = split_s[1].Trim().Replace('(', '[').Replace(')', ']');
                        if (!CheckDatatypeFormat(str, ref error, funcVarInfoIndex))
                        {
                            ErrorString += "num" + (i + 1) + ":变量数据类型输入格式错误" + ", 变量数据类型=" + str + ";error=" + error + "\r\n";
                            continue;
                        }

                        // Only base types take an initial value; it is checked in upper case but
                        // stored as written.
                        str = split_s[2].Trim().ToUpper();
                        if (str != "" && funcVarInfoIndex.dataType == DataTypeEnum.Base)
                        {
                            if (!CheckInitialValueFormat(str,ref error,funcVarInfoIndex.baseDataType))
                            {
                                ErrorString += "num" + (i + 1) + ":初始化值输入格式错误" + ", 初始化值=" + str + ";error=" + error + "\r\n";
                                continue;
                            }
                            else
                            {
                                funcVarInfoIndex.initialValue = split_s[2].Trim();

                            }
                        }
                        str = split_s[3].Trim().ToUpper();
                        if (str != "")
                        {
                            OperandCodeType code;
                            if (str.isValid(out code) && code.Code.RegType != InternalRegTypeEnum.None)
                            {
                                MonitorCommStruct monitorCommStruct;
                                str.GetMonitorCommStruct(out monitorCommStruct);
                                bool bit_word = funcVarInfoIndex.Get_bitword_length();
                                // Arrays skip the bit or word check on import.
                                if (!(funcVarInfoIndex.dataType == DataTypeEnum.Array))
                                if (monitorCommStruct.Bit_Word != bit_word)
                                {
                                    ErrorString += "num" + (i + 1) + ":类型错误"  + ", 映射区域=" + str + "\r\n";
                                    continue;
                                }


                                if(funcVarInfoIndex.baseDataType == BaseDataTypeEnum.FP64 ||
                                funcVarInfoIndex.baseDataType == BaseDataTypeEnum.INT64 ||
                                funcVarInfoIndex.baseDataType == BaseDataTypeEnum.UINT64)
                                {
                                    if (code.Code.RegNo % 2 == 1)
                                    {
                                        ErrorString += "num" + (i + 1) + ", 映射区域=" + str + ":请把数据(double,uint64,int64)的地址设置为偶数" + "\r\n";
                                        continue;
                                    }

                                }
                                funcVarInfoIndex.mapReg = code.Code.RegType;
                                funcVarInfoIndex.regAddress = code.Code.RegNo;
                            }
                            else
                            {
                                ErrorString += "num" + (i + 1) + ":类型错误" + ", 映射区域=" + str + "\r\n";
                                continue;

                            }

                        }

                        funcVarInfoIndex.comment = split_s[4].Trim();

                        funcVarInfos.Add(funcVarInfoIndex);
                    }
                }

            }
            // The grid is rebuilt from the new list even when some lines failed.
            init_dgv();
            if (ErrorString != "")
            {
                MessageBox.Show(ErrorString);
            }


        }


        /// <summary>
        /// BOOL accepts TRUE, FALSE, ON or OFF in any case; FP32 and FP64 use float and double
        /// parsing in the current culture; UINT64 must parse as UInt64; every other type must parse
        /// as Int64 and then fit its type's range. E.g. UINT8 rejects 300 and -1, INT8 accepts
        /// -128.
        /// </summary>
        private bool CheckInitialValueFormat(string str, ref string error, BaseDataTypeEnum DataType)
        {
            if (DataType == BaseDataTypeEnum.BOOL)
            {
                string bool_string = str.ToUpper();
                if (bool_string != BoolStringEnum.TRUE.ToString() && bool_string != BoolStringEnum.FALSE.ToString() && bool_string != "ON" && bool_string != "OFF")
                {
                    error = "变量初始化值输入格式错误";
                    return false;
                }
            }
            else if (DataType == BaseDataTypeEnum.FP32)
            {
                Single initialV;
                if (!float.TryParse(str, out initialV))
                {
                    error = "变量初始化值输入格式错误";
                    return false;
                }
            }
            else if (DataType == BaseDataTypeEnum.FP64)
            {
                double initialV;
                if (!double.TryParse(str, out initialV))
                {
                    error = "变量初始化值输入格式错误";
                    return false;
                }
            }
            else if(DataType == BaseDataTypeEnum.UINT64)
            {
                UInt64 val_u = 0;
                if (!UInt64.TryParse(str, out val_u)) 
                {
                    error = "变量初始化值输入格式错误";
                    return false;
                }
            }
            else
            {
                Int64 val = 0;
                if (!Int64.TryParse(str, out val))
                {
                    error = "变量初始化值输入格式错误";
                    return false;
                }
                switch (DataType)
                {
                    case BaseDataTypeEnum.INT8:
                        if (val < SByte.MinValue || val > SByte.MaxValue)
                        {
                            error = "变量初始化值输入格式错误";
                            return false;
                        }
                        break;
                    case BaseDataTypeEnum.INT16:
                        if (val < Int16.MinValue || val > Int16.MaxValue)
                        {
                            error = "变量初始化值输入格式错误";
                            return false;
                        }
                        break;
                    case BaseDataTypeEnum.INT32:
                        if (val < Int32.MinValue || val > Int32.MaxValue)
                        {
                            error = "变量初始化值输入格式错误";
                            return false;
                        }
                        break;
                    case BaseDataTypeEnum.INT64:
                        break;
                    case BaseDataTypeEnum.UINT8:
                        if (val < byte.MinValue || val > byte.MaxValue)
                        {
                            error = "变量初始化值输入格式错误";
                            return false;
                        }
                        break;
                    case BaseDataTypeEnum.UINT16:
                        if (val < ushort.MinValue || val > ushort.MaxValue)
                        {
                            error = "变量初始化值输入格式错误";
                            return false;
                        }
                        break;
                    case BaseDataTypeEnum.UINT32:
                        if (val < uint.MinValue || val > uint.MaxValue)
                        {
                            error = "变量初始化值输入格式错误";
                            return false;
                        }
                        break;
                }
            }



            return true;
        }
        /// <summary>
        /// Parses TYPE or TYPE[n] into the variable: n must lie in 1..1024, and the name is matched
        /// against struct names before base type names. E.g. INT16[4] gives arrayLen 4,
        /// baseDataType INT16 and dataType Array.
        /// </summary>
        private bool CheckDatatypeFormat(string str, ref string error, FuncVarInfoStruct funcVarInfoIndex)
        {
            if (str == null || str == "")
            {
                error = "请输入数据类型";
                return false;
            }

            bool isArray = false;
            string DataType_string = str;
            string numArray = "";

            for (int i = 0; i < str.Length; i++)
            {
                if (str[i] == '[')
                {
                    isArray = true;
                    // The scan does not stop at the first closing bracket, so the last one wins;
                    // empty brackets leave the text empty, Convert.ToInt32 throws a
                    // FormatException, and a length format error is returned.
                    for (int j = i + 1; j < str.Length; j++)
                    {
                        if (str[j] == ']')
                        {
                            if (j - (i + 1) > 0)
                                numArray = str.Substring(i + 1, j - (i + 1));
                        }
                    }

                    try
                    {
                        int array_num = Convert.ToInt32(numArray);
                        if (array_num < 1 || array_num > 1024)
                        {
                            error = "数组长度必须大于0小于1024";
                            return false;
                        }
                        funcVarInfoIndex.arrayLen = array_num;
                        funcVarInfoIndex.dataType = DataTypeEnum.Array;
                    }
                    catch (Exception)
                    {
                        error = "数组长度格式错误";
                        return false;
                    }
                    if (i > 0)
                        DataType_string = str.Substring(0, i);
                }
            }
            bool _dataType = false;

            int k1 = 0;

            for (k1 = 0; k1 < pPLC.FuncGlobalVarList.FuncVarStruList.Count; k1++)
            {
                if (DataType_string == pPLC.FuncGlobalVarList.FuncVarStruList[k1].showName)
                {
                    _dataType = true;
                    funcVarInfoIndex.structName = DataType_string;
                    funcVarInfoIndex.dataType = DataTypeEnum.Struct;
                    funcVarInfoIndex.baseDataType = BaseDataTypeEnum.STRUCT;
                    break;
                }
            }
            if (!_dataType)
            {
                // Every enum value from BOOL through FP64 is tried by name, so the types in that
                // range are exactly the ones accepted.
                for (int i = (int)BaseDataTypeEnum.BOOL; i <= (int)BaseDataTypeEnum.FP64; i++)
                {
                    if (DataType_string == ((BaseDataTypeEnum)i).ToString())
                    {
                        _dataType = true;
                        funcVarInfoIndex.dataType = DataTypeEnum.Base;
                        funcVarInfoIndex.baseDataType = (BaseDataTypeEnum)i;
                        break;
                    }

                }

            }

            if (!_dataType)
            {
                error = "请输入数据类型";
                return false;
            }

            // The array marker overrides the type set above; baseDataType keeps the element type.
            if (isArray == true)
            {
                funcVarInfoIndex.dataType = DataTypeEnum.Array;
            }

            return true;
        }

        /// <summary>
        /// Rejects exact, case-sensitive repeats, then requires a letter first and only letters,
        /// digits and underscores after: a_1 passes, 1a and _a fail.
        /// </summary>
        private bool CheckNameFormat(string str, List<string> names, ref string error)
        {
            foreach (var item in names)
            {
                if (str == item)
                {
                    error = "变量命名重复";
                    return false;
                }

            }
            if (!Regex.IsMatch(str, "^[A-Za-z]{1,}[A-Za-z0-9_]{0,}$"))
            {

                error = "变量命名格式规定以字母开头，由数字、字母、下划线组成";
                return false;
            }
            return true;
        }

        private void BtnLoadValue_Click(object sender, EventArgs e)
        {
            GetInit_DownLoad(pPLC, pFuncVar);
        }

        /// <summary>
        /// Copies each row's monitored value into its initial value, per element through the
        /// FuncVarInfo_sub index, skipping array and struct rows and values showing the NULL text.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridViewX1.RowCount; i++)
            {
                FuncVarInfoStruct funcVarInfo = (FuncVarInfoStruct)dataGridViewX1.Rows[i].Tag;
                BaseDataTypeEnum dataType = funcVarInfo.baseDataType;
                int ind = -1;
                FuncVarInfo_sub funcVarInfo_sub = (FuncVarInfo_sub)dataGridViewX1[FuncVar_initialValue, i].Tag;
                if (funcVarInfo_sub != null)
                {
                    ind = funcVarInfo_sub.ind;
                    dataType = funcVarInfo_sub.baseDataType;
                }
                if (dataType == BaseDataTypeEnum.ARRAY || dataType == BaseDataTypeEnum.STRUCT)
                {
                }
                else if (dataGridViewX1[FuncVar_value, i].Value != null && dataGridViewX1[FuncVar_value, i].Value.ToString() != BoolStringEnum.NULL.ToString())
                {
                    funcVarInfo.SetInitialValue(dataGridViewX1[FuncVar_value, i].Value.ToString(), ind);
                    dataGridViewX1[FuncVar_initialValue, i].Value = dataGridViewX1[FuncVar_value, i].Value.ToString();
                }

            }
        }
    }
}
