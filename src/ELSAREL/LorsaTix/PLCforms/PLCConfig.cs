/*
 * Captures the ladder editor's grid into serializable lists and rebuilds the grid from them, in
 * two parallel structs that use the same encoding and differ only in field names. InitSaveLadNodes
 * scans every cell row by row. It stores bare connecting lines and line nodes in one list,
 * instruction nodes in another, and also records the current cell position. FillLadNodes takes a
 * previously captured struct passed as an object and overwrites itself with it. It then resizes
 * and blanks the grid, replays both lists into the cells, restores the selection and recalculates
 * steps. The stored column indices assume the target grid has at least as many columns as the one
 * captured.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO.Compression;
using Newtonsoft.Json;
using ELSAREL.LorsaTix.Common;
using System.Windows.Forms;


namespace ELSAREL.LorsaTix.PLCforms
{
    #region 梯形图结构
    #region 压缩数据结构 梯形图默认数据结构 梯形图复制或剪切数据结构 LadMemento
    /// <summary>
    /// 压缩节点结构
    /// </summary>
    [Serializable]
    public struct LadNStruct
    {
        /// <summary>
        /// Row of the grid's current cell at capture; on restore it is moved upward past hidden
        /// rows before being reselected.
        /// </summary>
        public Int32 SelRowNo;

        public Int32 SelColNo;

        /// <summary>
        /// Cells holding only a line: L is the line type for empty cells, and 10 plus the line type
        /// for line nodes.
        /// </summary>
        public List<LineStrut> LineStc;
        /// <summary>
        /// Instruction cells, each with line type, node type and the instruction text list from
        /// GetStrInstList.
        /// </summary>
        public List<NodeStruct> NodeStc;

        /// <summary>
        /// 初始化保存LadNodes结构数据
        /// </summary>
        /// <param name="mPLC"></param>
        public void InitSaveLadNodes(PLC mPLC)
        {
            if (NodeStc == null) NodeStc = new List<NodeStruct>();
            if (LineStc == null) LineStc = new List<LineStrut>();
            LineStc.Clear();
            NodeStc.Clear();
            // With no current cell, the top-left cell is selected first so the saved indices can
            // always be read.
            if (mPLC.LadFrm_Lad.DG.CurrentCell == null)
                mPLC.LadFrm_Lad.DG.CurrentCell = mPLC.LadFrm_Lad.DG[0, 0];
            SelRowNo = mPLC.LadFrm_Lad.DG.CurrentCell.RowIndex;
            SelColNo = mPLC.LadFrm_Lad.DG.CurrentCell.ColumnIndex;

            LineStrut sll;
            NodeStruct sln;
            // The row-major scan keeps both lists ordered by row, and FillLadNodes relies on that
            // when it takes the last entry's row as the highest used row.
            for (Int32 i = 0; i < mPLC.LadFrm_Lad.RowCount; i++)
            {
                for (Int32 j = 0; j < mPLC.LadFrm_Lad.ColCount; j++)
                {
                    if (mPLC.LadFrm_Lad.LadNodes[i, j].NodeType == NodeTypeEnum.ND_NONE)
                    {
                        // Empty cells with no line are not stored at all; restore blanks every
                        // cell first, so they come back empty.
                        if (mPLC.LadFrm_Lad.LadNodes[i, j].ConnectLineType != ConnectLineTypeEnum.NONE)
                        {
                            sll.Y = i; sll.X = j;
                            sll.L = (Byte)mPLC.LadFrm_Lad.LadNodes[i, j].ConnectLineType;
                            LineStc.Add(sll);
                        }
                    }
                    else if (mPLC.LadFrm_Lad.LadNodes[i, j].NodeType == NodeTypeEnum.ND_LIN)
                    {
                        sll.Y = i; sll.X = j;
                        // Adding 10 marks a line node, e.g. line type 3 is stored as 13 and
                        // decoded by subtracting 10; this round-trips only while line type values
                        // stay below 10.
                        sll.L = (Byte)(10 + (Byte)mPLC.LadFrm_Lad.LadNodes[i, j].ConnectLineType);
                        LineStc.Add(sll);
                    }
                    else
                    {
                        sln.Y = i; sln.X = j;
                        sln.L = (Byte)mPLC.LadFrm_Lad.LadNodes[i, j].ConnectLineType;
                        sln.D = (Byte)mPLC.LadFrm_Lad.LadNodes[i, j].NodeType;
                        sln.T = mPLC.LadFrm_Lad.LadNodes[i, j].GetStrInstList();
                        NodeStc.Add(sln);
                    }
                }
            }
        }
        /// <summary>
        /// 捆绑Rungs
        /// </summary>
        /// <param name="mPLC"></param>
        /// <param name="o"></param>
        public void FillLadNodes(PLC mPLC, Object o)
        {
            if (o == null) return;
            // Replaces every field, selection included, with the stored struct; an object of
            // another type throws InvalidCastException here.
            this = (LadNStruct)o;
            Int32 RowNumSLL = 0, RowNumSLN = 0;
            if (LineStc.Count > 0)
                RowNumSLL = LineStc[LineStc.Count - 1].Y + 1;
            if (NodeStc.Count > 0)
                RowNumSLN = NodeStc[NodeStc.Count - 1].Y + 1;
            // Nothing saved: the grid shrinks to one row of empty cells, and selection and step
            // updates are skipped.
            if (LineStc.Count == 0 && NodeStc.Count == 0)
            {
                mPLC.LadFrm_Lad.RowCount = 1;
                for (Int32 j = 0; j < mPLC.LadFrm_Lad.ColCount; j++)
                    mPLC.LadFrm_Lad.LadNodes[0, j].NodeType = NodeTypeEnum.ND_NONE;
                return;
            }
            // Leaves one spare row past the last used one, e.g. a last entry at row 4 gives
            // RowNumSLL 5 and RowCount 6.
            if (RowNumSLL >= RowNumSLN) mPLC.LadFrm_Lad.RowCount = RowNumSLL + 1;
            else mPLC.LadFrm_Lad.RowCount = RowNumSLN + 1;
            // From here on, both counters hold list lengths, not row numbers.
            RowNumSLL = LineStc.Count;
            RowNumSLN = NodeStc.Count;
            // Every cell in the new row range is blanked first, so cells absent from the lists end
            // up empty.
            for (Int32 i = 0; i < mPLC.LadFrm_Lad.RowCount; i++)
                for (Int32 j = 0; j < mPLC.LadFrm_Lad.ColCount; j++) mPLC.LadFrm_Lad.LadNodes[i, j].SetNodeNull(true);

            LineStrut sll;
            for (Int32 i = 0; i < RowNumSLL; i++)
            {
                sll = LineStc[i];
                // Values under 10 were bare lines on empty cells; 10 and above were line nodes.
                if (sll.L < 10)
                {
                    mPLC.LadFrm_Lad.LadNodes[sll.Y, sll.X].NodeType = NodeTypeEnum.ND_NONE;
                    mPLC.LadFrm_Lad.LadNodes[sll.Y, sll.X].ConnectLineType = (ConnectLineTypeEnum)sll.L;
                }
                else
                {
                    mPLC.LadFrm_Lad.LadNodes[sll.Y, sll.X].NodeType = NodeTypeEnum.ND_LIN;
                    mPLC.LadFrm_Lad.LadNodes[sll.Y, sll.X].ConnectLineType = (ConnectLineTypeEnum)(Byte)(sll.L - 10);
                }
            }
            // The same ln variable is initialised once, then refilled from each stored entry
            // before being assigned to that entry's cell.
            LadNode ln = new LadNode();
            ln.InitLadNode();
            NodeStruct sln;
            for (Int32 i = 0; i < RowNumSLN; i++)
            {
                sln = NodeStc[i];
                // A node whose stored data throws while loading is skipped and its cell stays
                // blank, while the remaining entries still restore.
                try
                {
                    ln.EditLadNode(NodeStc[i].T);
                    ln.ConnectLineType = (ConnectLineTypeEnum)sln.L;
                    ln.NodeType = (NodeTypeEnum)sln.D;
                    ln.UpdateLadNodeOptCount();
                    mPLC.LadFrm_Lad.LadNodes[sln.Y, sln.X] = ln;
                }
                catch { }
            }
            // Runs only after all cells are filled, and the row visibility checked below is read
            // after this call.
            mPLC.thisLadFrm.InitLadExpand();
            if (SelRowNo < mPLC.LadFrm_Lad.RowCount)
            {
                // Moves the selection up to the nearest visible row; a saved row at or beyond the
                // new row count leaves the current cell as it is.
                while (SelRowNo >= 0 && !mPLC.LadFrm_Lad.DG.Rows[SelRowNo].Visible)
                    SelRowNo--;
                mPLC.LadFrm_Lad.DG.CurrentCell = mPLC.LadFrm_Lad.DG[SelColNo, SelRowNo];
            }
            // Grid step numbers are refreshed only when UpdateLadNodesAccSteps reports true.
            if (mPLC.LadFrm_Lad.UpdateLadNodesAccSteps(0, false)) mPLC.thisLadFrm.UpdateDGSteps(0);
        }
    }
    #endregion
    /// <summary>
    /// 梯形图默认数据结构
    /// </summary>
    [Serializable]
    public struct SaveLadNodesStruct
    {
        /// <summary>
        /// Same role as LadNStruct.SelRowNo and SelColNo: the current cell at capture, reselected
        /// on restore.
        /// </summary>
        public Int32 CurRowIndex;
        public Int32 CurColIndex;

        /// <summary>
        /// LT follows the same scheme as LadNStruct.L: the line type, or 10 plus the line type for
        /// line nodes.
        /// </summary>
        public List<SLL> LadNodesLineArr;
        public List<SLN> LadNodesArr;

        /// <summary>
        /// 初始化保存LadNodes结构数据
        /// </summary>
        /// <param name="mPLC"></param>
        public void InitSaveLadNodes(PLC mPLC)
        {
            if (LadNodesArr == null) LadNodesArr = new List<SLN>();
            if (LadNodesLineArr == null) LadNodesLineArr = new List<SLL>();
            LadNodesLineArr.Clear();
            LadNodesArr.Clear();
            if (mPLC.LadFrm_Lad.DG.CurrentCell == null)
                mPLC.LadFrm_Lad.DG.CurrentCell = mPLC.LadFrm_Lad.DG[0, 0];
            CurRowIndex = mPLC.LadFrm_Lad.DG.CurrentCell.RowIndex;
            CurColIndex = mPLC.LadFrm_Lad.DG.CurrentCell.ColumnIndex;

            SLL sll;
            SLN sln;
            for (Int32 i = 0; i < mPLC.LadFrm_Lad.RowCount; i++)
            {
                for (Int32 j = 0; j < mPLC.LadFrm_Lad.ColCount; j++)
                {
                    if (mPLC.LadFrm_Lad.LadNodes[i, j].NodeType == NodeTypeEnum.ND_NONE)
                    {
                        if (mPLC.LadFrm_Lad.LadNodes[i, j].ConnectLineType != ConnectLineTypeEnum.NONE)
                        {
                            sll.R = i; sll.C = j;
                            sll.LT = (Byte)mPLC.LadFrm_Lad.LadNodes[i, j].ConnectLineType;
                            LadNodesLineArr.Add(sll);
                        }
                    }
                    else if (mPLC.LadFrm_Lad.LadNodes[i, j].NodeType == NodeTypeEnum.ND_LIN)
                    {
                        sll.R = i; sll.C = j;
                        sll.LT = (Byte)(10 + (Byte)mPLC.LadFrm_Lad.LadNodes[i, j].ConnectLineType);
                        LadNodesLineArr.Add(sll);
                    }
                    else
                    {
                        sln.R = i; sln.C = j;
                        sln.CLT = (Byte)mPLC.LadFrm_Lad.LadNodes[i, j].ConnectLineType;
                        sln.NT = (Byte)mPLC.LadFrm_Lad.LadNodes[i, j].NodeType;
                        sln.Inst = mPLC.LadFrm_Lad.LadNodes[i, j].GetStrInstList();
                        LadNodesArr.Add(sln);
                    }
                }
            }
        }
        /// <summary>
        /// 捆绑Rungs
        /// </summary>
        /// <param name="mPLC"></param>
        /// <param name="o"></param>
        public void FillLadNodes(PLC mPLC, Object o)
        {
            if (o == null) return;
            // The stored object must be a SaveLadNodesStruct; the cast replaces the lists and the
            // saved cell indices together.
            this = (SaveLadNodesStruct)o;
            Int32 RowNumSLL = 0, RowNumSLN = 0;
            if (LadNodesLineArr.Count > 0)
                RowNumSLL = LadNodesLineArr[LadNodesLineArr.Count - 1].R + 1;
            if (LadNodesArr.Count > 0)
                RowNumSLN = LadNodesArr[LadNodesArr.Count - 1].R + 1;
            if (LadNodesLineArr.Count == 0 && LadNodesArr.Count == 0)
            {
                mPLC.LadFrm_Lad.RowCount = 1;
                for (Int32 j = 0; j < mPLC.LadFrm_Lad.ColCount; j++)
                    mPLC.LadFrm_Lad.LadNodes[0, j].NodeType = NodeTypeEnum.ND_NONE;
                return;
            }
            // Same sizing as LadNStruct: one row beyond the highest used row.
            if (RowNumSLL >= RowNumSLN) mPLC.LadFrm_Lad.RowCount = RowNumSLL + 1;
            else mPLC.LadFrm_Lad.RowCount = RowNumSLN + 1;
            RowNumSLL = LadNodesLineArr.Count;
            RowNumSLN = LadNodesArr.Count;
            for (Int32 i = 0; i < mPLC.LadFrm_Lad.RowCount; i++)
                for (Int32 j = 0; j < mPLC.LadFrm_Lad.ColCount; j++) mPLC.LadFrm_Lad.LadNodes[i, j].SetNodeNull(true);

            SLL sll;
            for (Int32 i = 0; i < RowNumSLL; i++)
            {
                sll = LadNodesLineArr[i];
                if (sll.LT < 10)
                {
                    mPLC.LadFrm_Lad.LadNodes[sll.R, sll.C].NodeType = NodeTypeEnum.ND_NONE;
                    mPLC.LadFrm_Lad.LadNodes[sll.R, sll.C].ConnectLineType = (ConnectLineTypeEnum)sll.LT;
                }
                else
                {
                    mPLC.LadFrm_Lad.LadNodes[sll.R, sll.C].NodeType = NodeTypeEnum.ND_LIN;
                    mPLC.LadFrm_Lad.LadNodes[sll.R, sll.C].ConnectLineType = (ConnectLineTypeEnum)(Byte)(sll.LT - 10);
                }
            }
            LadNode ln = new LadNode();
            ln.InitLadNode();
            SLN sln;
            // Unlike the LadNStruct version, there is no try block here, so an entry that throws
            // stops the restore with the grid partly filled.
            for (Int32 i = 0; i < RowNumSLN; i++)
            {
                sln = LadNodesArr[i];
                ln.EditLadNode(LadNodesArr[i].Inst);
                ln.ConnectLineType = (ConnectLineTypeEnum)sln.CLT;
                ln.NodeType = (NodeTypeEnum)sln.NT;
                ln.UpdateLadNodeOptCount();
                mPLC.LadFrm_Lad.LadNodes[sln.R, sln.C] = ln;
            }
            mPLC.thisLadFrm.InitLadExpand();
            if (CurRowIndex < mPLC.LadFrm_Lad.RowCount)
            {
                // Steps up past hidden rows before reselecting the saved column.
                while (CurRowIndex >= 0 && !mPLC.LadFrm_Lad.DG.Rows[CurRowIndex].Visible)
                    CurRowIndex--;
                mPLC.LadFrm_Lad.DG.CurrentCell = mPLC.LadFrm_Lad.DG[CurColIndex, CurRowIndex];
            }
            if (mPLC.LadFrm_Lad.UpdateLadNodesAccSteps(0, false)) mPLC.thisLadFrm.UpdateDGSteps(0);
        }
    }
    #endregion
}
