// Stands in for ICSharpCode.TextEditor.Document.IDocument (ICSharpCode.TextEditor library, not served):
// the text of an editor with its lines and offsets.
namespace ICSharpCode.TextEditor.Document
{
    public interface IDocument
    {
        string TextContent { get; set; }

        int TextLength { get; }

        bool ReadOnly { get; set; }

        int TotalNumberOfLines { get; }

        IHighlightingStrategy HighlightingStrategy { get; set; }

        FoldingManager FoldingManager { get; }

        LineSegment GetLineSegment(int lineNumber);

        int GetLineNumberForOffset(int offset);

        string GetText(int offset, int length);

        string GetText(ISegment segment);

        TextLocation OffsetToPosition(int offset);

        int PositionToOffset(TextLocation position);

        void Insert(int offset, string text);

        void Remove(int offset, int length);

        void Replace(int offset, int length, string text);
    }
}
