using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// The instruction-list view of a PLC program: the text box and one parsed entry per line.
    /// </summary>
    public class InstList
    {
        /// <summary>
        /// One line: its text, parse result and the steps before it.
        /// </summary>
        public struct InstLine
        {
            public string strInst;
            public ErrCodeEnum Err;
            public int AccSteps;
            public int Steps;
        }

        public PLC thisPLC;
        public TextBox txtInstList;
        public List<InstLine> ArrInst = new List<InstLine>();

        public InstList(PLC mPLC)
        {
            thisPLC = mPLC;
        }

        /// <summary>
        /// Rebuilds the line entries from the text after a project was opened.
        /// </summary>
        public static void InitInstListData(PLC mPLC)
        {
            InstList list = mPLC.LadFrm_List;
            list.ArrInst.Clear();
            for (int i = 0; i < list.txtInstList.Lines.Length; i++)
                list.EditInstList(i);
        }

        /// <summary>
        /// Re-parses the lines of the text that changed (row is the line just edited) and the
        /// steps before each line; returns the result of line row.
        /// </summary>
        public ErrCodeEnum EditInstList(int row)
        {
            string[] lines = txtInstList.Lines;
            if (ArrInst.Count > lines.Length)
                ArrInst.RemoveRange(lines.Length, ArrInst.Count - lines.Length);
            int acc = 0;
            for (int i = 0; i < lines.Length; i++)
            {
                InstLine l = i < ArrInst.Count ? ArrInst[i] : new InstLine();
                if (i >= ArrInst.Count || l.strInst != lines[i])
                {
                    string s = lines[i];
                    int err;
                    l.Steps = GeneralIO.GetLadStep(ref s, out err);
                    l.Err = (ErrCodeEnum)err;
                    l.strInst = lines[i];
                }
                l.AccSteps = acc;
                acc += l.Steps;
                if (i < ArrInst.Count)
                    ArrInst[i] = l;
                else
                    ArrInst.Add(l);
            }
            return row > -1 && row < ArrInst.Count ? ArrInst[row].Err : ErrCodeEnum.OK;
        }

        /// <summary>
        /// Checks every line and whether the list forms rungs; the first error, or OK.
        /// </summary>
        public ErrCodeEnum CheckAllInstListErr(List<ErrInstInfo> errArr)
        {
            EditInstList(0);
            for (int i = 0; i < ArrInst.Count; i++)
                if (ArrInst[i].Err != ErrCodeEnum.OK)
                    errArr.Add(new ErrInstInfo { Err = ArrInst[i].Err, RowIndex = i });
            if (errArr.Count == 0)
                LadInstConv.InstToLad(txtInstList.Lines, new Lad(thisPLC.LadFrm_Lad.ColCount, 1), errArr);
            return errArr.Count > 0 ? errArr[0].Err : ErrCodeEnum.OK;
        }

        /// <summary>
        /// Lays the list out into the ladder; false with errArr filled when it has errors.
        /// </summary>
        public bool InstListToLad(Lad lad, List<ErrInstInfo> errArr)
        {
            EditInstList(0);
            return LadInstConv.InstToLad(txtInstList.Lines, lad, errArr);
        }
    }
}
