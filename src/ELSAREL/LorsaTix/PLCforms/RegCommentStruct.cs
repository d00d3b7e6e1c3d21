/*
 * One register comment as RegInfo stores it, found by register type and number.
 */
using System;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Register comment line.
    /// </summary>
    [Serializable]
    public struct RegCommentStruct
    {
        public string ShowRegName;
        public string Comment;
        public InternalRegTypeEnum InternalRegType;
        public int StartAddr;
        /// <summary>
        /// -1 means no display type is set.
        /// </summary>
        public int ShowDataType;
    }
}
