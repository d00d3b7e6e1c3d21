// Stands in for the namespace ICSharpCode.TextEditor.Util (ICSharpCode.TextEditor library, not served):
// the program only names it in using lines, so it holds nothing but this marker.
namespace ICSharpCode.TextEditor.Util
{
    internal static class UtilNamespace
    {
    }
}
