using System;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Saved node cell (old layout): row R, column C, line type CLT, node type NT, instruction text Inst.
    /// </summary>
    [Serializable]
    public struct SLN
    {
        public Int32 R;
        public Int32 C;
        public Byte CLT;
        public Byte NT;
        public String Inst;
    }
}
