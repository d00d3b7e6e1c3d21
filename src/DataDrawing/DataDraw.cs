using System;
using System.Windows.Forms;
using ELSAREL.LorsaTix.PLCforms;

namespace DataDrawing
{
    /// <summary>
    /// Data chart (scope) of register values; placeholder until issue 7.
    /// </summary>
    public class DataDraw : Form
    {
        /// <summary>
        /// One recorded channel: Count registers from D RegNo.
        /// </summary>
        public struct ScopeDataStruct
        {
            public int RegNo;
            public int Count;
            /// <summary>
            /// 0 for 16-bit values, otherwise 32-bit.
            /// </summary>
            public int DataType;
            public bool IsShow;
            public int Mode;
        }

        public bool IsMonitor;

        public ScopeDataStruct[] ScopeData = new ScopeDataStruct[0];

        public DataDraw(PLC mPLC)
        {
            throw new NotImplementedException("issue 7");
        }
    }
}
