namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Register pages of RegMonitorForm.
    /// </summary>
    public enum ShowRegEnum
    {
        T,
        C,
        D,
        D8000,
        Z,
        V,
    }
}
