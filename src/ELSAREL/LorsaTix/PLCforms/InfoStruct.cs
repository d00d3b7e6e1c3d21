namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// One double-coil finding: message and cell position.
    /// </summary>
    public struct InfoStruct
    {
        public string Info;
        public int RowIndex;
        public int ColIndex;
    }
}
