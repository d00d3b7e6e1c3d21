namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Pages of the PLC configuration form.
    /// </summary>
    public enum ConfigPageEnum
    {
        NoUse,
        Psw,
        Serial,
        BD,
        CAN,
        HoldMem,
        Module,
        IO
    }
}
