namespace ELSAREL.LorsaTix.NewFolder1.CNC
{
    /// <summary>
    /// A user-defined instruction as sent to the motion controller: 30-byte name and subprogram number.
    /// </summary>
    public struct DefinedInst
    {
        public byte[] name;
        public int id;
    }
}
