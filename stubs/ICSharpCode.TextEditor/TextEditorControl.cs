// Stands in for ICSharpCode.TextEditor.TextEditorControl (ICSharpCode.TextEditor library, not served):
// an editor control built on a RichTextBox; text, document, caret and selection work on its text.
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;

namespace ICSharpCode.TextEditor
{
    /// <summary>
    /// Hosts one TextAreaControl and passes Text, Redo and the context menu to its RichTextBox;
    /// ShowVRuler is only stored here, whereas the library's control draws a vertical ruler line.
    /// </summary>
    public class TextEditorControl : UserControl
    {
        private readonly TextAreaControl textAreaControl;

        public TextEditorControl()
        {
            textAreaControl = new TextAreaControl();
            textAreaControl.Dock = DockStyle.Fill;
            Controls.Add(textAreaControl);
            textAreaControl.TextArea.TextChanged += (s, e) => OnTextChanged(e);
        }

        public TextAreaControl ActiveTextAreaControl => textAreaControl;

        public IDocument Document => textAreaControl.Document;

        public bool ShowVRuler { get; set; }

        public Encoding Encoding { get; set; } = Encoding.Default;

        [Browsable(true)]
        public override string Text
        {
            get => textAreaControl.TextArea.Text;
            set => textAreaControl.TextArea.Text = value ?? string.Empty;
        }

        public void SetHighlighting(string name)
        {
            Document.HighlightingStrategy = HighlightingStrategyFactory.CreateHighlightingStrategy(name);
        }

        public void Redo() => textAreaControl.TextArea.Redo();

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            textAreaControl.TextArea.ContextMenuStrip = ContextMenuStrip;
        }
    }
}
