using System;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Register initial value entry of the download data.
    /// </summary>
    [Serializable]
    public struct InitRegValStruct
    {
    }
}
