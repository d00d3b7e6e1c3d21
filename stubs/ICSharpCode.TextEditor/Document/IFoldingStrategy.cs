// Stands in for ICSharpCode.TextEditor.Document.IFoldingStrategy (ICSharpCode.TextEditor library, not served).
using System.Collections.Generic;

namespace ICSharpCode.TextEditor.Document
{
    public interface IFoldingStrategy
    {
        List<FoldMarker> GenerateFoldMarkers(IDocument document, string fileName, object parseInformation);
    }
}
