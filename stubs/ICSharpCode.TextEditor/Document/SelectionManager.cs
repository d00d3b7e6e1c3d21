// Stands in for ICSharpCode.TextEditor.Document.SelectionManager (ICSharpCode.TextEditor library, not served):
// the selection of the RichTextBox, seen as one DefaultSelection.
using System.Collections.Generic;
using System.Windows.Forms;

namespace ICSharpCode.TextEditor.Document
{
    /// <summary>
    /// Reads and sets the RichTextBox's selection by offset and length; SelectionCollection builds
    /// a new list on each read, holding at most one DefaultSelection.
    /// </summary>
    public class SelectionManager
    {
        private readonly RichTextBox textBox;
        private readonly IDocument document;

        public SelectionManager(RichTextBox textBox, IDocument document)
        {
            this.textBox = textBox;
            this.document = document;
        }

        public bool HasSomethingSelected => textBox.SelectionLength > 0;

        public string SelectedText => textBox.SelectedText;

        public List<ISelection> SelectionCollection
        {
            get
            {
                List<ISelection> list = new List<ISelection>();
                if (HasSomethingSelected)
                {
                    list.Add(new DefaultSelection(document, document.OffsetToPosition(textBox.SelectionStart),
                        document.OffsetToPosition(textBox.SelectionStart + textBox.SelectionLength)));
                }
                return list;
            }
        }

        public void SetSelection(ISelection selection)
        {
            textBox.Select(selection.Offset, selection.Length);
        }

        public void SetSelection(TextLocation startPosition, TextLocation endPosition)
        {
            SetSelection(new DefaultSelection(document, startPosition, endPosition));
        }

        public void RemoveSelectedText()
        {
            if (HasSomethingSelected && !textBox.ReadOnly)
            {
                textBox.SelectedText = string.Empty;
            }
        }
    }
}
