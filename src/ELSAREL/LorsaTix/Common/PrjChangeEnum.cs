namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Kind of project change that needs a save or backup.
    /// </summary>
    public enum PrjChangeEnum
    {
        ProgramEdit,
        Func,
        FreeMoni,
        SerialInfo,
        ConfModMessB
    }
}
