using System;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Saved line cell (old layout): row R, column C, line code LT.
    /// </summary>
    [Serializable]
    public struct SLL
    {
        public Int32 R;
        public Int32 C;
        public Byte LT;
    }
}
