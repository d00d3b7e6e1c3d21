// Stands in for ICSharpCode.TextEditor.TextAreaControl (ICSharpCode.TextEditor library, not served):
// the panel holding the text area, its caret and its selection manager.
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;

namespace ICSharpCode.TextEditor
{
    public class TextAreaControl : Panel
    {
        public TextAreaControl()
        {
            TextArea = new TextArea();
            TextArea.Dock = DockStyle.Fill;
            Controls.Add(TextArea);
            Document = new DefaultDocument(TextArea);
            Caret = new Caret(TextArea, Document);
            SelectionManager = new SelectionManager(TextArea, Document);
        }

        public TextArea TextArea { get; }

        public IDocument Document { get; }

        public Caret Caret { get; }

        public SelectionManager SelectionManager { get; }
    }
}
