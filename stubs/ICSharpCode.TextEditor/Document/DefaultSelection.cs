// Stands in for ICSharpCode.TextEditor.Document.DefaultSelection (ICSharpCode.TextEditor library, not served):
// a range of a document between two positions.
namespace ICSharpCode.TextEditor.Document
{
    public class DefaultSelection : ISelection
    {
        private readonly IDocument document;

        public DefaultSelection(IDocument document, TextLocation startPosition, TextLocation endPosition)
        {
            this.document = document;
            StartPosition = startPosition;
            EndPosition = endPosition;
        }

        public TextLocation StartPosition { get; }

        public TextLocation EndPosition { get; }

        public int Offset => document.PositionToOffset(StartPosition);

        public int Length => document.PositionToOffset(EndPosition) - Offset;

        public string SelectedText => document.GetText(Offset, Length);
    }
}
