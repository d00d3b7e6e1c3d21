// Stands in for ICSharpCode.TextEditor.Document.HighlightingStrategyFactory (ICSharpCode.TextEditor library,
// not served).
namespace ICSharpCode.TextEditor.Document
{
    public static class HighlightingStrategyFactory
    {
        public static IHighlightingStrategy CreateHighlightingStrategy(string name)
        {
            return new DefaultHighlightingStrategy(name);
        }
    }
}
