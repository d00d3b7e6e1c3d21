using System;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Version information of the old project layout.
    /// </summary>
    [Serializable]
    public struct PLCVerInfoOldStruct
    {
        public SelInfoStruct SelInfo;

        /// <summary>
        /// Selected series and model in the old layout.
        /// </summary>
        [Serializable]
        public struct SelInfoStruct
        {
            public short SerialFWVerNoMin;
            public short SerialFWVerNoMax;
            public string SerialName;
            public string UserSeeSeriesName;
            public short SerialNo;
            public string ModelName;
            public string UserSeeModelName;
            public short ModelNo;
            public string HW;
            public string FWVerMes;
        }
    }
}
