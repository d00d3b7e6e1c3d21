// Stands in for ICSharpCode.TextEditor.Document.ISyntaxModeFileProvider (ICSharpCode.TextEditor library,
// not served).
namespace ICSharpCode.TextEditor.Document
{
    public interface ISyntaxModeFileProvider
    {
    }
}
