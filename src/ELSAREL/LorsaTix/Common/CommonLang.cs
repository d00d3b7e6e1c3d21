namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Per-edition prefixes of the expansion-module names; this build's editions use none.
    /// </summary>
    public static class CommonLang
    {
        public static string Module_InTree = "";
        public static string Module_ZnWorks = "";
        public static string Module_ZnPLC = "";
        public static string Module_JlPLC = "";
    }
}
