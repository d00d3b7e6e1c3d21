namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// One number range of a register type.
    /// </summary>
    public struct RegSectionDetailStruct
    {
        public int NumMin;
        public int NumMax;
    }
}
