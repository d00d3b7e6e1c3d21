namespace ELSAREL.LorsaTix.Common
{
    public static partial class MultiLanguage
    {
        /// <summary>
        /// Named texts of the language file, section "StrTable", key the StrID name.
        /// </summary>
        public static class StrTable
        {
            public static string GetString(StrID id)
            {
                return LangFileReader.ReadLangStrValue("StrTable", id.ToString());
            }
        }
    }
}
