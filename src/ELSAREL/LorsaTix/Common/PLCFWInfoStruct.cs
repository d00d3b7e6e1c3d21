/*
 * Serializable holder of two version texts and six short numbers read from the controller; it has
 * no behaviour and is copied by value.
 */
using System;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Firmware information read from the controller.
    /// </summary>
    [Serializable]
    public struct PLCFWInfoStruct
    {
        public string CurFWVerMes;
        public string CurSoftVerMes;
        public short CurFWModelNo;
        public short CurFWSerialNo;
        public short CurSerialFWVerNo;
        public short CurSerialFWVerNoMin;
        public short CurSysFWVerNo;
        public short CurSysFWVerNoMin;
    }
}
