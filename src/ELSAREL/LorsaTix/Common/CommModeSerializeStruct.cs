using System;
using ELSAREL.LorsaTix.Communication;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Connection mode as stored in the old project layout.
    /// </summary>
    [Serializable]
    public struct CommModeSerializeStruct
    {
        public CommModeEnum Mode;
        public int StationNum;
        public bool IsLAN;
        public string IPDevGUID;
    }
}
