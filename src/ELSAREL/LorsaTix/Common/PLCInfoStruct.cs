using System;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Basic project information of a PLC.
    /// </summary>
    [Serializable]
    public struct PLCInfoStruct
    {
        public string Name;
        public DateTime CreateDate;
        public string Comment;
        public SaveModeEnum SaveMode;
        public bool IsShowComment;
    }
}
