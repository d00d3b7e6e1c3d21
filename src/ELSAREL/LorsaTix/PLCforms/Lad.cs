using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// The ladder grid model: a RowCount x ColCount array of LadNode shown in a virtual DataGridView.
    /// </summary>
    public class Lad
    {
        /// <summary>
        /// Steps before a row (AccSteps) and whether the row is shown.
        /// </summary>
        public struct LadStepStruct
        {
            public int AccSteps;
            public bool Visible;
        }

        /// <summary>
        /// Parameter data zones of the configurable instructions of this ladder.
        /// </summary>
        public class LadDataExtend
        {
            public List<IstCnfDatCls> DataList = new List<IstCnfDatCls>();

            public IstCnfDatCls GetInstDataZone(string inst)
            {
                return DataList.Find(d => d.CnfIns == inst);
            }

            public void SetInstDataZone(IstCnfDatCls data)
            {
                int i = DataList.FindIndex(d => d.CnfIns == data.CnfIns);
                if (i < 0)
                    DataList.Add(data);
                else
                    DataList[i] = data;
            }

            public void UpdateInstDataZone(string oldInst, string newInst)
            {
                IstCnfDatCls d = GetInstDataZone(oldInst);
                if (d != null && GetInstDataZone(newInst) == null)
                {
                    IstCnfDatCls n = new IstCnfDatCls(newInst);
                    n.IstCnfDatOpeCls = d.IstCnfDatOpeCls;
                    DataList.Remove(d);
                    DataList.Add(n);
                }
            }

            /// <summary>
            /// The ladder the data zones belong to.
            /// </summary>
            [NonSerialized]
            public Lad thisLad;

            /// <summary>
            /// Reads the data zone of each word operand of the instruction from the controller.
            /// </summary>
            public ErrCodeEnum ReadFromPLC(IstCnfDatCls data)
            {
                return TransferPLC(data, true);
            }

            /// <summary>
            /// Writes the data zone of each word operand of the instruction to the controller.
            /// </summary>
            public ErrCodeEnum WriteToPLC(IstCnfDatCls data)
            {
                return TransferPLC(data, false);
            }

            private ErrCodeEnum TransferPLC(IstCnfDatCls data, bool read)
            {
                LadNode n = data.GetLadNode();
                if (n.NodeInfo != ErrCodeEnum.OK)
                    return n.NodeInfo;
                for (int i = 0; i < n.GetOperandCount() && i < data.IstCnfDatOpeCls.Length; i++)
                {
                    MonitorCommStruct mcs;
                    if (!n.OperandCode[i].GetRegAddrAndCount(out mcs, n.GetStrOperand(i)) || mcs.Bit_Word)
                        continue;
                    short[] val = data.IstCnfDatOpeCls[i].CnfRegVal;
                    ErrCodeEnum err = read
                        ? thisLad.thisPLC.Comms.ReadPLCReg(mcs.FirstAddr, val.Length, out val)
                        : thisLad.thisPLC.Comms.WritePLCReg(mcs.FirstAddr, val.Length, val);
                    if (err != ErrCodeEnum.OK)
                        return err;
                    data.IstCnfDatOpeCls[i].CnfRegVal = val;
                }
                return ErrCodeEnum.OK;
            }
        }

        public LadNode[,] LadNodes;
        public List<LadStepStruct> LadNodesStep = new List<LadStepStruct>();
        public LadDataExtend DataExtend = new LadDataExtend();
        public DataGridView DG;
        public PLC thisPLC;
        private bool isMonitor;
        public int DGRowHeight = 50;

        private readonly int colCount;
        private int rowCount;
        private bool formVisible = true;

        public Lad(int mColCount, int mRowCount)
        {
            colCount = mColCount;
            DataExtend.thisLad = this;
            LadNodes = new LadNode[0, colCount];
            RowCount = Math.Max(1, mRowCount);
        }

        public LadNode this[int r, int c]
        {
            get { return LadNodes[r, c]; }
            set { LadNodes[r, c] = value; }
        }

        public int ColCount
        {
            get { return colCount; }
        }

        /// <summary>
        /// Rows of the ladder; growing adds empty rows, shrinking drops the last ones.
        /// </summary>
        public int RowCount
        {
            get { return rowCount; }
            set
            {
                int n = Math.Max(1, value);
                // The current cell is moved off the rows about to go while the grid still matches
                // the nodes (moving it repaints).
                if (DG != null && DG.CurrentCell != null && DG.CurrentCell.RowIndex >= n && n <= DG.RowCount)
                    DG.CurrentCell = DG[DG.CurrentCell.ColumnIndex, n - 1];
                LadNode[,] nodes = new LadNode[n, colCount];
                for (int i = 0; i < n; i++)
                    for (int j = 0; j < colCount; j++)
                        nodes[i, j] = i < rowCount ? LadNodes[i, j] : EmptyNode();
                LadNodes = nodes;
                rowCount = n;
                while (LadNodesStep.Count < n + 1)
                    LadNodesStep.Add(new LadStepStruct { Visible = true });
                if (LadNodesStep.Count > n + 1)
                    LadNodesStep.RemoveRange(n + 1, LadNodesStep.Count - n - 1);
                if (DG != null && DG.RowCount != n)
                {
                    int old = DG.RowCount;
                    DG.RowCount = n;
                    for (int i = old; i < n; i++)
                        DG.Rows[i].Height = DGRowHeight;
                }
            }
        }

        /// <summary>
        /// Ladder monitoring: starts or stops the PLC's register polling, the redraw of the
        /// visible cells and the check mark of the ribbon button.
        /// </summary>
        public bool IsMonitor
        {
            get { return isMonitor; }
            set
            {
                isMonitor = value;
                if (thisPLC == null) return;
                if (value) thisPLC.thisRegMoni.TimerStart();
                else thisPLC.thisRegMoni.TimerStop();
                if (thisPLC.thisLadFrm != null) thisPLC.thisLadFrm.SetThreadDG(value);
                ELSAREL.LorsaTix.WinForms.MainForm.GetInstance().SetLadMonitorBtnCheckState(value);
            }
        }

        /// <summary>
        /// True while the ladder shows register comments under the nodes.
        /// </summary>
        public bool IsShowComment
        {
            get { return thisPLC != null && thisPLC.thisLadFrm != null && thisPLC.thisLadFrm.Draw != null && thisPLC.thisLadFrm.Draw.IsShowComment; }
        }

        private static LadNode EmptyNode()
        {
            LadNode n = new LadNode("");
            n.SetNodeNull(true);
            return n;
        }

        /// <summary>
        /// Binds the grid: one column per ladder column, one row per ladder row.
        /// </summary>
        public void InitDataGridView(DataGridView mDG, PLC mPLC)
        {
            DG = mDG;
            thisPLC = mPLC;
            DG.Columns.Clear();
            for (int j = 0; j < colCount; j++)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.HeaderText = "";
                DG.Columns.Add(col);
            }
            DG.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            DG.RowTemplate.Height = DGRowHeight;
            DG.RowCount = rowCount;
            ResizeDGHeight(rowCount);
        }

        /// <summary>
        /// Applies DGRowHeight to the first count rows (comment rows keep their own height).
        /// </summary>
        public void ResizeDGHeight(int count)
        {
            if (DG == null) return;
            DG.RowTemplate.Height = DGRowHeight;
            for (int i = 0; i < count && i < DG.RowCount; i++)
            {
                if (!LadNodes[i, 0].IsComment())
                    DG.Rows[i].Height = DGRowHeight;
            }
        }

        public void SetFormHideMoniVal(bool visible)
        {
            formVisible = visible;
        }

        /// <summary>
        /// Empties a cell; a compare node clears both of its halves.
        /// </summary>
        public void DelLadNode(int r, int c, bool IsDelVLine)
        {
            if (LadNodes[r, c].IsLeftCompareLadNode() && c + 1 < colCount)
                LadNodes[r, c + 1].SetNodeNull(false);
            else if (LadNodes[r, c].IsRightCompareLadNode() && c > 0)
                LadNodes[r, c - 1].SetNodeNull(false);
            LadNodes[r, c].SetNodeNull(IsDelVLine);
        }

        /// <summary>
        /// Parses the instruction into the cell; a compare node also fills its right half.
        /// </summary>
        public ErrCodeEnum EditLadNode(int r, int c, string inst)
        {
            ConnectLineTypeEnum line = LadNodes[r, c].ConnectLineType;
            LadNode n = EmptyNode();
            ErrCodeEnum ret = n.EditLadNode(inst);
            n.ConnectLineType = line;
            LadNodes[r, c] = n;
            if (n.IsLeftCompareLadNode() && c + 1 < colCount)
            {
                LadNode right = n;
                right.NodeType = n.NodeType + 1;
                right.Step = 0;
                right.ConnectLineType = LadNodes[r, c + 1].ConnectLineType;
                LadNodes[r, c + 1] = right;
            }
            return ret;
        }

        private static bool IsOutNode(LadNode n)
        {
            if (n.NodeInfo != ErrCodeEnum.OK) return false;
            switch (n.NodeType)
            {
                case NodeTypeEnum.ND_OUT_Inst:
                case NodeTypeEnum.ND_OUTD_Inst:
                case NodeTypeEnum.ND_SET_Inst:
                case NodeTypeEnum.ND_RST_Inst:
                case NodeTypeEnum.ND_TMR:
                case NodeTypeEnum.ND_CN_Top2:
                case NodeTypeEnum.ND_CN_Top3:
                case NodeTypeEnum.ND_CN_Mid:
                case NodeTypeEnum.ND_CN_Frame:
                case NodeTypeEnum.ND_CN_Bottom:
                case NodeTypeEnum.ND_BOX:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Draws horizontal lines from column c up to the node at the end of the row, when the last column holds a node;
        /// c = ColCount (a node typed into the last column) draws them from the node before it.
        /// </summary>
        public void MakeLineToLast(int r, int c)
        {
            // After an output typed into the last column, the line runs back to the node before it.
            if (c == colCount && LadNodes[r, colCount - 1].IsExistLadNode())
            {
                int j = colCount - 2;
                while (j >= 0 && LadNodes[r, j].NodeType == NodeTypeEnum.ND_NONE)
                    j--;
                if (j >= 0)
                    MakeLineToLast(r, j + 1);
                return;
            }
            if (c < 0 || c >= colCount - 1 || !LadNodes[r, colCount - 1].IsExistLadNode())
                return;
            for (int j = c; j < colCount - 1; j++)
            {
                if (LadNodes[r, j].NodeType == NodeTypeEnum.ND_NONE)
                    LadNodes[r, j].NodeType = NodeTypeEnum.ND_LIN;
                else if (LadNodes[r, j].NodeType != NodeTypeEnum.ND_LIN)
                    break;
            }
        }

        /// <summary>
        /// Moves an output node to the last column and joins it with lines; true when moved.
        /// </summary>
        public bool MoveOutNodeToEnd(int r, int c)
        {
            if (c >= colCount - 1 || !IsOutNode(LadNodes[r, c]) || LadNodes[r, colCount - 1].IsExistLadNode())
                return false;
            LadNode n = LadNodes[r, c];
            n.ConnectLineType = LadNodes[r, colCount - 1].ConnectLineType;
            LadNodes[r, colCount - 1] = n;
            LadNodes[r, c].SetNodeNull(false);
            MakeLineToLast(r, c);
            return true;
        }

        /// <summary>
        /// Moves a label or comment node to the first column; true when moved.
        /// </summary>
        public bool MoveLabel_CommentNodeToFirst(int r, int c)
        {
            if (c == 0 || !LadNodes[r, c].IsLabel_Comment() || LadNodes[r, 0].IsExistLadNode())
                return false;
            LadNode n = LadNodes[r, c];
            n.ConnectLineType = LadNodes[r, 0].ConnectLineType;
            LadNodes[r, 0] = n;
            LadNodes[r, c].SetNodeNull(false);
            return true;
        }

        /// <summary>
        /// Recomputes each node's step count from its instruction, from row start on.
        /// </summary>
        public void UpdateLadNodesStep(int start, bool onlyOneRow)
        {
            int end = onlyOneRow ? Math.Min(start + 1, rowCount) : rowCount;
            for (int i = Math.Max(0, start); i < end; i++)
                for (int j = 0; j < colCount; j++)
                    if (LadNodes[i, j].IsExistLadNode() && !LadNodes[i, j].IsComment())
                        LadNodes[i, j].SetStepFromDllFunc();
        }

        /// <summary>
        /// Recomputes the accumulated steps before each row from row start on; true when they were updated.
        /// </summary>
        public bool UpdateLadNodesAccSteps(int start, bool check)
        {
            start = Math.Max(0, Math.Min(start, rowCount - 1));
            for (int i = start; i < rowCount; i++)
            {
                int sum = 0;
                for (int j = 0; j < colCount; j++)
                    if (LadNodes[i, j].IsExistLadNode())
                        sum += LadNodes[i, j].Step;
                LadStepStruct next = LadNodesStep[i + 1];
                next.AccSteps = LadNodesStep[i].AccSteps + sum;
                LadNodesStep[i + 1] = next;
                LadStepStruct cur = LadNodesStep[i];
                cur.Visible = DG == null || i >= DG.RowCount || DG.Rows[i].Visible;
                LadNodesStep[i] = cur;
            }
            return true;
        }

        /// <summary>
        /// First line of the clipboard text of copied cells.
        /// </summary>
        private const string ClipHead = "LORSATIX_LAD";

        /// <summary>
        /// The selected cells as clipboard text: a head line, then one line per cell with its row
        /// and column in the selection, line type, node type and instruction text.
        /// </summary>
        public string CopyMultiNodes()
        {
            if (DG == null || DG.SelectedCells.Count == 0)
                return "";
            int r0 = int.MaxValue, c0 = int.MaxValue;
            foreach (DataGridViewCell cell in DG.SelectedCells)
            {
                r0 = Math.Min(r0, cell.RowIndex);
                c0 = Math.Min(c0, cell.ColumnIndex);
            }
            List<string> lines = new List<string> { ClipHead };
            for (int i = r0; i < rowCount; i++)
                for (int j = c0; j < colCount; j++)
                {
                    if (!DG[j, i].Selected)
                        continue;
                    LadNode n = LadNodes[i, j];
                    lines.Add((i - r0) + "," + (j - c0) + "," + (byte)n.ConnectLineType + "," + (byte)n.NodeType + ","
                        + (n.IsExistLadNode() ? n.GetStrInstList() : ""));
                }
            return string.Join("\r\n", lines.ToArray());
        }

        /// <summary>
        /// Copies the selected cells and empties them.
        /// </summary>
        public string CutMultiNodes()
        {
            string text = CopyMultiNodes();
            if (text != "")
                DeleteMultiNodes();
            return text;
        }

        /// <summary>
        /// Pastes copied cells from the clipboard with their top left at (r, c); returns the
        /// clipboard text so it stays on the clipboard.
        /// </summary>
        public string PasteMultiNodes(int r, int c)
        {
            string text = Clipboard.GetText();
            string[] lines = (text ?? "").Replace("\r", "").Split('\n');
            if (lines[0] != ClipHead)
                return text;
            foreach (string line in lines)
            {
                string[] f = line.Split(new char[] { ',' }, 5);
                if (f.Length < 5)
                    continue;
                int i = r + int.Parse(f[0]), j = c + int.Parse(f[1]);
                if (j >= colCount)
                    continue;
                if (i + 1 >= rowCount)
                    RowCount = i + 2;
                NodeTypeEnum type = (NodeTypeEnum)byte.Parse(f[3]);
                if (f[4] != "")
                {
                    EditLadNode(i, j, f[4]);
                    LadNodes[i, j].NodeType = type;
                }
                else
                {
                    LadNodes[i, j].SetNodeNull(true);
                    LadNodes[i, j].NodeType = type;
                }
                LadNodes[i, j].ConnectLineType = (ConnectLineTypeEnum)byte.Parse(f[2]);
            }
            UpdateLadNodesAccSteps(0, false);
            Changed();
            return text;
        }

        /// <summary>
        /// Records an edit of the grid for undo and saving.
        /// </summary>
        private void Changed()
        {
            if (thisPLC == null || thisPLC.thisLadFrm == null || thisPLC.thisLadFrm.ReUndo == null)
                return;
            thisPLC.thisLadFrm.ReUndo.NewChange();
            PLCProject.SetNeedSave_Backup(PrjChangeEnum.ProgramEdit, true);
        }

        /// <summary>
        /// Empties every selected cell, vertical lines included.
        /// </summary>
        public void DeleteMultiNodes()
        {
            foreach (DataGridViewCell cell in DG.SelectedCells)
                DelLadNode(cell.RowIndex, cell.ColumnIndex, true);
            UpdateLadNodesAccSteps(0, false);
            Changed();
        }

        /// <summary>
        /// Adds or removes a horizontal line in the cell, or the vertical line from it to the row below.
        /// </summary>
        public void EditConnectLine(int r, int c, bool IsHorizon, bool Add)
        {
            if (r < 0 || r >= rowCount || c < 0 || c >= colCount)
                return;
            if (IsHorizon)
            {
                if (Add && LadNodes[r, c].NodeType == NodeTypeEnum.ND_NONE)
                    LadNodes[r, c].NodeType = NodeTypeEnum.ND_LIN;
                else if (!Add && LadNodes[r, c].NodeType == NodeTypeEnum.ND_LIN)
                    LadNodes[r, c].NodeType = NodeTypeEnum.ND_NONE;
                Changed();
                return;
            }
            if (Add && r + 1 >= rowCount)
                RowCount = rowCount + 1;
            if (Add)
            {
                LadNodes[r, c].ConnectLineType |= ConnectLineTypeEnum.DOWN;
                LadNodes[r + 1, c].ConnectLineType |= ConnectLineTypeEnum.UP;
            }
            else
            {
                LadNodes[r, c].ConnectLineType &= ~ConnectLineTypeEnum.DOWN;
                if (r + 1 < rowCount)
                    LadNodes[r + 1, c].ConnectLineType &= ~ConnectLineTypeEnum.UP;
            }
            Changed();
        }

        /// <summary>
        /// Inserts an empty cell at c, shifting the row right when the cell before the last column is free.
        /// </summary>
        public void InsertOneNode(int r, int c)
        {
            if (c >= colCount - 1 || LadNodes[r, colCount - 2].IsExistLadNode())
                return;
            for (int j = colCount - 2; j > c; j--)
                LadNodes[r, j] = LadNodes[r, j - 1];
            LadNodes[r, c] = EmptyNode();
            Changed();
        }

        /// <summary>
        /// Inserts num empty rows before row r.
        /// </summary>
        public void InsertRows(int r, int num)
        {
            int old = rowCount;
            RowCount = rowCount + num;
            for (int i = old - 1; i >= r; i--)
                for (int j = 0; j < colCount; j++)
                    LadNodes[i + num, j] = LadNodes[i, j];
            for (int i = r; i < r + num; i++)
                for (int j = 0; j < colCount; j++)
                    LadNodes[i, j] = EmptyNode();
            UpdateLadNodesAccSteps(0, false);
            Changed();
        }

        /// <summary>
        /// Deletes num rows from row r; one row always remains.
        /// </summary>
        public void DeleteRows(int r, int num)
        {
            num = Math.Min(num, rowCount - r);
            if (num <= 0) return;
            for (int i = r; i + num < rowCount; i++)
                for (int j = 0; j < colCount; j++)
                    LadNodes[i, j] = LadNodes[i + num, j];
            RowCount = rowCount - num;
            if (rowCount == r)
                RowCount = rowCount + 1;
            UpdateLadNodesAccSteps(0, false);
            Changed();
        }

        /// <summary>
        /// Puts the instruction into the first free cell of row r before column c and joins it to
        /// the node at c with lines; false when it is refused or the row has no room.
        /// </summary>
        public bool EditConnectNowRow(string inst, int r, int c)
        {
            int j = 0;
            while (j < c && LadNodes[r, j].IsExistLadNode())
                j++;
            if (j >= c)
                return false;
            LadNode old = LadNodes[r, j];
            if (EditLadNode(r, j, inst) != ErrCodeEnum.OK)
            {
                LadNodes[r, j] = old;
                return false;
            }
            for (int k = j + 1; k < c; k++)
                if (LadNodes[r, k].NodeType == NodeTypeEnum.ND_NONE)
                    LadNodes[r, k].NodeType = NodeTypeEnum.ND_LIN;
            UpdateLadNodesStep(r, true);
            UpdateLadNodesAccSteps(r, false);
            Changed();
            return true;
        }

        /// <summary>
        /// Writes the instruction list of the ladder into the list's text; false with errArr
        /// filled when the ladder has errors.
        /// </summary>
        public bool LadToInstList(InstList list, List<ErrLadNodeInfo> errArr)
        {
            List<string> lines = new List<string>();
            if (!LadInstConv.LadToInst(this, lines, errArr))
                return false;
            list.txtInstList.Text = string.Join("\r\n", lines.ToArray()) + "\r\n";
            list.ArrInst.Clear();
            list.EditInstList(0);
            return true;
        }

        /// <summary>
        /// Checks every node and the connections of the ladder; the first error, or OK.
        /// </summary>
        public ErrCodeEnum CheckAllNodesErr(List<ErrLadNodeInfo> errArr)
        {
            LadInstConv.LadToInst(this, new List<string>(), errArr);
            return errArr.Count > 0 ? errArr[0].Err : ErrCodeEnum.OK;
        }

        /// <summary>
        /// Compiles the ladder into the internal code: written into CommFunc.WorkMem for the
        /// program check and into PlcPaths.Inter_Process_PathFile for the download. Layout: "LTXC",
        /// instruction count (2 bytes), then per instruction its code (2), steps, operand count and
        /// per operand the register type, operand type and value (4), low byte first.
        /// </summary>
        public ErrCodeEnum CreateInternalCode(List<ErrLadNodeInfo> errArr)
        {
            List<string> lines = new List<string>();
            if (!LadInstConv.LadToInst(this, lines, errArr))
                return errArr[0].Err;
            List<byte> code = new List<byte>(System.Text.Encoding.ASCII.GetBytes("LTXC"));
            code.AddRange(new byte[2]);
            int count = 0;
            foreach (string line in lines)
            {
                LadNode n = new LadNode("");
                InstructionHelp.InstInfoStruct form;
                int steps = GeneralIO.Parse(line, ref n, out form);
                if (n.NodeType == NodeTypeEnum.ND_COMMENT)
                    continue;
                if (n.NodeInfo != ErrCodeEnum.OK)
                    return n.NodeInfo;
                code.AddRange(BitConverter.GetBytes(n.InstCode));
                code.Add((byte)steps);
                code.Add(n.OperandCodeNum);
                for (int i = 0; i < n.OperandCodeNum; i++)
                {
                    code.Add((byte)n.OperandCode[i].Code.RegType);
                    code.Add((byte)n.OperandCode[i].Code.OperandType);
                    code.AddRange(BitConverter.GetBytes(n.OperandCode[i].Code.RegNo));
                }
                count++;
            }
            if (code.Count > CommFunc.WorkMem.Length)
                return ErrCodeEnum.UserCodeOverFlow;
            code[4] = (byte)count;
            code[5] = (byte)(count >> 8);
            Array.Clear(CommFunc.WorkMem, 0, CommFunc.WorkMem.Length);
            code.CopyTo(CommFunc.WorkMem);
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(PlcPaths.Inter_Process_PathFile));
                File.WriteAllBytes(PlcPaths.Inter_Process_PathFile, code.ToArray());
            }
            catch (Exception)
            {
                return ErrCodeEnum.SaveInternalCode;
            }
            return ErrCodeEnum.OK;
        }
    }
}
