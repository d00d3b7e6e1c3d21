// Stands in for ICSharpCode.TextEditor.Document.FileSyntaxModeProvider (ICSharpCode.TextEditor library,
// not served): names a folder of syntax-mode (.xshd) files.
namespace ICSharpCode.TextEditor.Document
{
    public class FileSyntaxModeProvider : ISyntaxModeFileProvider
    {
        public FileSyntaxModeProvider(string directory)
        {
            Directory = directory;
        }

        public string Directory { get; }
    }
}
