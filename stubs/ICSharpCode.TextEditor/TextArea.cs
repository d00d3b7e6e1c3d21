// Stands in for ICSharpCode.TextEditor.TextArea (ICSharpCode.TextEditor library, not served):
// the RichTextBox that holds and shows the text.
using System.Windows.Forms;

namespace ICSharpCode.TextEditor
{
    public class TextArea : RichTextBox
    {
        public TextArea()
        {
            WordWrap = false;
            AcceptsTab = true;
            DetectUrls = false;
            HideSelection = false;
            ScrollBars = RichTextBoxScrollBars.Both;
        }

        /// <summary>
        /// Replaces the selection (or inserts at the caret) with the given text.
        /// </summary>
        public void InsertString(string text)
        {
            if (!ReadOnly)
            {
                SelectedText = text ?? string.Empty;
            }
        }
    }
}
