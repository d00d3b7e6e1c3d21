using System;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Saved node cell: row Y, column X, line type L, node type D and instruction text T.
    /// </summary>
    [Serializable]
    public struct NodeStruct
    {
        public Int32 X;
        public Int32 Y;
        public Byte L;
        public Byte D;
        public String T;
    }
}
