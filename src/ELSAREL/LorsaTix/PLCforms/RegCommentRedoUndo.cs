namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Undo/redo history of the register comments of one PLC.
    /// </summary>
    public class RegCommentRedoUndo : RedoUndo
    {
        public RegCommentRedoUndo(PLC mPLC, int MaxCount)
            : base(mPLC, MaxCount)
        {
        }
    }
}
