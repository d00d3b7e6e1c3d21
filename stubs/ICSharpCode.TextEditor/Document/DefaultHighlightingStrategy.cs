// Stands in for ICSharpCode.TextEditor.Document.DefaultHighlightingStrategy (ICSharpCode.TextEditor library,
// not served): a named strategy; the text is shown plain.
namespace ICSharpCode.TextEditor.Document
{
    public class DefaultHighlightingStrategy : IHighlightingStrategy
    {
        public DefaultHighlightingStrategy(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
