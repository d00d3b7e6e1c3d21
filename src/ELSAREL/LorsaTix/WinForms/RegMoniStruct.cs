/*
 * Describes one monitored register by its communication info, display style, strings and index;
 * the Comment property reads and writes the active PLC's comment store, keyed by register type and
 * address offset.
 */
using System;
using System.Windows.Forms;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.WinForms
{
    [Serializable]
    public struct RegMoniStruct
    {
        public MonitorCommStruct RegMoniInfo;
        public ShowStyleEnum RegShow;
        public string RegStr;
        public string InitRegValue;
        public int gIndex;
        [System.Xml.Serialization.XmlIgnore]
        public string Comment
        {
            get
            {
                // The table index is the register type's byte value minus one, and subtracting
                // that entry's StartAddr turns FirstAddr into an offset within that type.
                return PLCProject.ActivePLC.thisRegInfo.GetComment(RegMoniInfo.RegType, RegMoniInfo.FirstAddr - RegInfo.InterRegInfo[(byte)(RegMoniInfo.RegType) - 1].StartAddr);
            }
            set
            {
                PLCProject.ActivePLC.thisRegInfo.SetComment(RegMoniInfo.RegType, RegMoniInfo.FirstAddr - RegInfo.InterRegInfo[(byte)(RegMoniInfo.RegType) - 1].StartAddr, value);
            }
        }
    }
}
