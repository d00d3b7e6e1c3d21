namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Fault flags (special coils SM n = coil 0x4000 + n) and their code registers (SD n =
    /// register 0x4000 + n) shown by ErrInfoForm. Numbers chosen here: flags SM60..SM72, codes SD100..SD112.
    /// </summary>
    public enum SpecRegAddrEnum : int
    {
        ModuleCommsErr = 0x4000 + 60,
        ModuleCommsErrCode = 0x4000 + 100,
        CalcErr = 0x4000 + 61,
        CalcErrCode = 0x4000 + 101,
        ScanOverTime = 0x4000 + 62,
        ScanOverTimeErrCode = 0x4000 + 102,
        NoUserCode = 0x4000 + 63,
        NoUserCodeErrCode = 0x4000 + 103,
        UserCodeErr = 0x4000 + 64,
        UserCodeErrCode = 0x4000 + 104,
        RamErr = 0x4000 + 65,
        RamErrCode = 0x4000 + 105,
        OffetOverflowErr = 0x4000 + 66,
        OffetOverflowErrCode = 0x4000 + 106,
        OffetOverflowCheckErr = 0x4000 + 67,
        OffetOverflowCheckSubRegSeq = 0x4000 + 107,
        For_Next_OverFlow = 0x4000 + 68,
        For_Next_OverFlowCheckSubRegSeq = 0x4000 + 108,
        HWDog = 0x4000 + 69,
        HWDogErrCode = 0x4000 + 109,
        SSFDCheckErr = 0x4000 + 70,
        SSFDCheckErrCode = 0x4000 + 110,
        CANCheckSMErr = 0x4000 + 71,
        CANCheckSDErr = 0x4000 + 111,
        CANCfgCheckErr = 0x4000 + 72,
        CANCfgCheckSubRegSeq = 0x4000 + 112
    }
}
