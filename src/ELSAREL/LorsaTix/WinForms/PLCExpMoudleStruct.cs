namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Module-type combo indexes whose live view shows more than the I/O byte.
    /// </summary>
    public enum PLCExpMoudleStruct
    {
        FinAIQuac8Chl = 3,
        FinWeigh = 8,
        FinDAQuac8Chl = 10,
        FinMAIQua8Chl = 16,
        FinMAIQua8ChlEnhanced = 17,
    }
}
