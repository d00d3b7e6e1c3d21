// Stands in for ICSharpCode.TextEditor.Document.HighlightingManager (ICSharpCode.TextEditor library,
// not served): keeps the syntax-mode providers added to it.
using System.Collections.Generic;

namespace ICSharpCode.TextEditor.Document
{
    public class HighlightingManager
    {
        private readonly List<ISyntaxModeFileProvider> providers = new List<ISyntaxModeFileProvider>();

        public static HighlightingManager Manager { get; } = new HighlightingManager();

        public void AddSyntaxModeFileProvider(ISyntaxModeFileProvider provider)
        {
            providers.Add(provider);
        }
    }
}
