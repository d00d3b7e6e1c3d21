// Stands in for ICSharpCode.TextEditor.Document.DefaultDocument (ICSharpCode.TextEditor library, not served):
// the document over the text of a RichTextBox; lines end at "\r\n", "\r" or "\n".
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ICSharpCode.TextEditor.Document
{
    public class DefaultDocument : IDocument
    {
        private readonly RichTextBox textBox;

        public DefaultDocument(RichTextBox textBox)
        {
            this.textBox = textBox;
            FoldingManager = new FoldingManager(this);
        }

        public string TextContent
        {
            get => textBox.Text;
            set => textBox.Text = value ?? string.Empty;
        }

        public int TextLength => textBox.TextLength;

        public bool ReadOnly
        {
            get => textBox.ReadOnly;
            set => textBox.ReadOnly = value;
        }

        public IHighlightingStrategy HighlightingStrategy { get; set; }

        public FoldingManager FoldingManager { get; }

        public int TotalNumberOfLines => GetLines().Count;

        public LineSegment GetLineSegment(int lineNumber)
        {
            List<LineSegment> lines = GetLines();
            if (lineNumber < 0 || lineNumber >= lines.Count)
            {
                throw new ArgumentOutOfRangeException(nameof(lineNumber));
            }
            return lines[lineNumber];
        }

        public int GetLineNumberForOffset(int offset)
        {
            List<LineSegment> lines = GetLines();
            for (int i = 0; i < lines.Count; i++)
            {
                if (offset < lines[i].Offset + lines[i].TotalLength)
                {
                    return i;
                }
            }
            return lines.Count - 1;
        }

        public string GetText(int offset, int length) => textBox.Text.Substring(offset, length);

        public string GetText(ISegment segment) => GetText(segment.Offset, segment.Length);

        public TextLocation OffsetToPosition(int offset)
        {
            offset = Math.Max(0, Math.Min(offset, TextLength));
            int line = GetLineNumberForOffset(offset);
            LineSegment segment = GetLineSegment(line);
            return new TextLocation(Math.Min(offset - segment.Offset, segment.Length), line);
        }

        public int PositionToOffset(TextLocation position)
        {
            List<LineSegment> lines = GetLines();
            int line = Math.Max(0, Math.Min(position.Line, lines.Count - 1));
            return lines[line].Offset + Math.Max(0, Math.Min(position.Column, lines[line].Length));
        }

        public void Insert(int offset, string text) => Replace(offset, 0, text);

        public void Remove(int offset, int length) => Replace(offset, length, string.Empty);

        public void Replace(int offset, int length, string text)
        {
            if (ReadOnly)
            {
                return;
            }
            int selStart = textBox.SelectionStart;
            int selLength = textBox.SelectionLength;
            textBox.Select(offset, length);
            textBox.SelectedText = text ?? string.Empty;
            int delta = (text ?? string.Empty).Length - length;
            int selEnd = selStart + selLength;
            selStart = selStart > offset ? Math.Max(offset, selStart + delta) : selStart;
            selEnd = selEnd > offset ? Math.Max(offset, selEnd + delta) : selEnd;
            textBox.Select(selStart, selEnd - selStart);
        }

        /// <summary>
        /// Each call splits the whole RichTextBox text again. The library's document instead keeps
        /// its line list in a line manager that is updated as the text changes.
        /// </summary>
        private List<LineSegment> GetLines()
        {
            string text = textBox.Text;
            List<LineSegment> lines = new List<LineSegment>();
            int start = 0;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\n' || c == '\r')
                {
                    int delimiter = c == '\r' && i + 1 < text.Length && text[i + 1] == '\n' ? 2 : 1;
                    lines.Add(new LineSegment(start, i - start, delimiter));
                    i += delimiter - 1;
                    start = i + 1;
                }
            }
            lines.Add(new LineSegment(start, text.Length - start, 0));
            return lines;
        }
    }
}
