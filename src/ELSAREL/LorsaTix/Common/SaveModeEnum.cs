namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// How a project is saved.
    /// </summary>
    public enum SaveModeEnum
    {
        Editable,
        NotEditable
    }
}
