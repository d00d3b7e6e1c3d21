namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// The module-type list of ConfigModuleForm, in the order of its combo items (type byte =
    /// value + 1).
    /// </summary>
    public enum ModuleComboItemEnum
    {
        Do8,
        Do16,
        Do16Relay,
        Do32,
        Do32R,
        Di32NPN,
        Di32PNP,
        Do8Relay,
        EDo8,
        EDo16,
        EDi16,
        EDoAndDi,
        EDoAndDi16K,
        ModbusMEnd,
        ModbusS,
        Ai8,
        Rn4,
        RnGS3217,
        Un,
    }
}
