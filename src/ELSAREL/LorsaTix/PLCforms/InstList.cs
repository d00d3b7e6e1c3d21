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
        /// Re-parses line row of the text and the steps after it.
        /// </summary>
        public ErrCodeEnum EditInstList(int row)
        {
            throw new NotImplementedException("issue 5");
        }

        public ErrCodeEnum CheckAllInstListErr(List<ErrInstInfo> errArr)
        {
            throw new NotImplementedException("issue 5");
        }

        public bool InstListToLad(Lad lad, List<ErrInstInfo> errArr)
        {
            throw new NotImplementedException("issue 5");
        }
    }
}
