// Stands in for ICSharpCode.TextEditor.Document.ISegment (ICSharpCode.TextEditor library, not served).
namespace ICSharpCode.TextEditor.Document
{
    public interface ISegment
    {
        int Offset { get; }

        int Length { get; }
    }
}
