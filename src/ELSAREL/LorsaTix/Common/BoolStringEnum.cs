namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Texts of a BOOL value; NULL is an unmapped or unknown value.
    /// </summary>
    public enum BoolStringEnum
    {
        TRUE,
        FALSE,
        NULL,
    }
}
