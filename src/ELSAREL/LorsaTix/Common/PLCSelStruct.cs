/*
 * Holds the series and model chosen for a project as plain serializable fields, with no methods or
 * checks of its own.
 */
using System;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// The PLC series and model chosen for a project.
    /// </summary>
    [Serializable]
    public struct PLCSelStruct
    {
        /// <summary>
        /// Nothing here sets defaults, so a new instance has null strings and zero shorts until
        /// each field is assigned.
        /// </summary>
        public string plcChip;
        public string HXSrlName;
        public string HXShowSrlName;
        public short HXSrlNo;
        public string HXModName;
        public string HXShowModName;
        public short HXModNo;
        public short HXSrlMin;
        public short HXSrlMax;
        public short SystemMin;
        public short SystemMax;
        public string SuitSys;
        public string PLCName;
    }
}
