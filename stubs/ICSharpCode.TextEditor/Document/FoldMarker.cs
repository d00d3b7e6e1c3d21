// Stands in for ICSharpCode.TextEditor.Document.FoldMarker (ICSharpCode.TextEditor library, not served):
// one foldable range of lines and the text shown when it is folded.
namespace ICSharpCode.TextEditor.Document
{
    public class FoldMarker
    {
        public FoldMarker(IDocument document, int startLine, int startColumn, int endLine, int endColumn, FoldType foldType, string foldText)
        {
            Document = document;
            StartLine = startLine;
            StartColumn = startColumn;
            EndLine = endLine;
            EndColumn = endColumn;
            FoldType = foldType;
            FoldText = foldText;
        }

        public IDocument Document { get; }

        public int StartLine { get; }

        public int StartColumn { get; }

        public int EndLine { get; }

        public int EndColumn { get; }

        public FoldType FoldType { get; }

        public string FoldText { get; }

        public bool IsFolded { get; set; }
    }
}
