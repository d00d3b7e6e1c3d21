namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Ids of the texts in MultiLanguage.StrTable.
    /// </summary>
    public enum StrID
    {
        StrID_WEBSITE_BELVAREL,
        Project_ICO,
        Project_MengBan,
    }
}
