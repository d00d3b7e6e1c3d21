// Stands in for ICSharpCode.TextEditor.Document.IHighlightingStrategy (ICSharpCode.TextEditor library, not served).
namespace ICSharpCode.TextEditor.Document
{
    public interface IHighlightingStrategy
    {
        string Name { get; }
    }
}
