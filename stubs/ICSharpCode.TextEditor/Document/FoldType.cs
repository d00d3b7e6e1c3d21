// Stands in for ICSharpCode.TextEditor.Document.FoldType (ICSharpCode.TextEditor library, not served).
namespace ICSharpCode.TextEditor.Document
{
    public enum FoldType
    {
        Unspecified,
        MemberBody,
        Region,
        TypeBody
    }
}
