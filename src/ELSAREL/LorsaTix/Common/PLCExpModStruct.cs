using System;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// One expansion-module slot: status words, message bytes, configuration bytes and the name
    /// of the module type ("" for an empty slot).
    /// </summary>
    [Serializable]
    public struct PLCExpModStruct
    {
        /// <summary>Length of the configuration buffer (the largest module, type 10, uses 82).</summary>
        public const int ConfModMessLen = 82;

        public short[] ModStaS;
        public byte[] ModMessB;
        public byte[] ConfModMessB;
        public string InfoStr;

        /// <summary>A module sits in the slot when its first status word is not zero.</summary>
        public bool IsExist
        {
            get { return ModStaS != null && ModStaS.Length > 0 && ModStaS[0] != 0; }
        }

        /// <summary>
        /// Empties the slot: zeroed buffers and no type name.
        /// </summary>
        public void InitStruct()
        {
            ModStaS = new short[8];
            ModMessB = new byte[40];
            ConfModMessB = new byte[ConfModMessLen];
            InfoStr = "";
        }

        /// <summary>
        /// Widens a slot loaded from an older project file to the current buffer sizes.
        /// </summary>
        public void oldVer()
        {
            if (ModStaS == null) ModStaS = new short[8];
            if (ModMessB == null) ModMessB = new byte[40];
            if (ConfModMessB == null || ConfModMessB.Length < ConfModMessLen)
            {
                byte[] buf = new byte[ConfModMessLen];
                if (ConfModMessB != null) ConfModMessB.CopyTo(buf, 0);
                ConfModMessB = buf;
            }
            if (InfoStr == null) InfoStr = "";
        }

        /// <summary>
        /// Deep copy.
        /// </summary>
        public PLCExpModStruct Copy()
        {
            PLCExpModStruct tmp = this;
            tmp.ModStaS = ModStaS == null ? null : (short[])ModStaS.Clone();
            tmp.ModMessB = ModMessB == null ? null : (byte[])ModMessB.Clone();
            tmp.ConfModMessB = ConfModMessB == null ? null : (byte[])ConfModMessB.Clone();
            return tmp;
        }

        public void SetInfoStr(string str)
        {
            InfoStr = str ?? "";
        }

        public string GetInfoStr()
        {
            return InfoStr ?? "";
        }
    }
}
