namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Module-type combo indexes that get default bytes when chosen.
    /// </summary>
    public enum ModuleTypeEnum
    {
        ONE_RG_BOARD = 17,
        TWO_RG_BOARD = 18,
    }
}
