using System;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Version record stored in the project information file.
    /// </summary>
    [Serializable]
    public struct LORSATIXVersionStruct
    {
        public short BtmVerNum;
        public short HardwVerNum;
        public string PLCModelSeries;
        public PLCSelStruct PLCMess;
    }
}
