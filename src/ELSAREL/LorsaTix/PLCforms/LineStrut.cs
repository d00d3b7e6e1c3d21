using System;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Saved line cell: row Y, column X, line code L (line type, or 10 + type for ND_LIN).
    /// </summary>
    [Serializable]
    public struct LineStrut
    {
        public Int32 X;
        public Int32 Y;
        public Byte L;
    }
}
