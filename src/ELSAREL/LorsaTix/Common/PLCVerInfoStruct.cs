using System;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Selected model and firmware information of a PLC.
    /// </summary>
    [Serializable]
    public struct PLCVerInfoStruct
    {
        public PLCSelStruct SelInfo;
        public PLCFWInfoStruct FWInfo;
    }
}
