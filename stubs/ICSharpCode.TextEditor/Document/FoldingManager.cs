// Stands in for ICSharpCode.TextEditor.Document.FoldingManager (ICSharpCode.TextEditor library, not served):
// asks its strategy for the fold markers and keeps them (no fold margin is drawn).
using System.Collections.Generic;

namespace ICSharpCode.TextEditor.Document
{
    public class FoldingManager
    {
        private readonly IDocument document;

        public FoldingManager(IDocument document)
        {
            this.document = document;
        }

        public IFoldingStrategy FoldingStrategy { get; set; }

        public List<FoldMarker> FoldMarker { get; private set; } = new List<FoldMarker>();

        public void UpdateFoldings(string fileName, object parseInfo)
        {
            FoldMarker = FoldingStrategy?.GenerateFoldMarkers(document, fileName, parseInfo) ?? new List<FoldMarker>();
        }
    }
}
