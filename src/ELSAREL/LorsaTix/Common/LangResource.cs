namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Another name for the language texts of MultiLanguage, as the function-block forms call them.
    /// </summary>
    public class LangResource
    {
        public static LangResource Instance { get; } = new LangResource();

        public static MultiLanguage.LangFuncBlockFormStruct LangFuncBlockForm => MultiLanguage.LangFuncBlockForm;

        public MultiLanguage.LangEditFuncBlockInfoFormStruct LangEditFuncBlockInfoForm => MultiLanguage.LangEditFuncBlockInfoForm;
    }
}
