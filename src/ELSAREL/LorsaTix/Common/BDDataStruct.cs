using System;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// One option card configuration block.
    /// </summary>
    [Serializable]
    public struct BDDataStruct
    {
        public int Addr;
        public short[] Data;
        public bool Visible;
    }
}
