// Stands in for ICSharpCode.TextEditor.Document.ISelection (ICSharpCode.TextEditor library, not served).
namespace ICSharpCode.TextEditor.Document
{
    public interface ISelection : ISegment
    {
        TextLocation StartPosition { get; }

        TextLocation EndPosition { get; }

        string SelectedText { get; }
    }
}
