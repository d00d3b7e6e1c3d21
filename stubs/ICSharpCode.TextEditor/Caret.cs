// Stands in for ICSharpCode.TextEditor.Caret (ICSharpCode.TextEditor library, not served):
// the caret of the RichTextBox, read and set as offset or line/column.
using ICSharpCode.TextEditor.Document;

namespace ICSharpCode.TextEditor
{
    public class Caret
    {
        private readonly TextArea textArea;
        private readonly IDocument document;

        public Caret(TextArea textArea, IDocument document)
        {
            this.textArea = textArea;
            this.document = document;
        }

        /// <summary>
        /// The caret sits at the end of the selection.
        /// </summary>
        public int Offset => textArea.SelectionStart + textArea.SelectionLength;

        public TextLocation Position
        {
            get => document.OffsetToPosition(Offset);
            set
            {
                int offset = document.PositionToOffset(value);
                if (textArea.SelectionLength == 0 || offset != Offset)
                {
                    textArea.Select(offset, 0);
                }
            }
        }
    }
}
