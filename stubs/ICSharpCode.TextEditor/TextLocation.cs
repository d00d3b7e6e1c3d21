// Stands in for ICSharpCode.TextEditor.TextLocation (ICSharpCode.TextEditor library, not served):
// a zero-based column and line.
namespace ICSharpCode.TextEditor
{
    public struct TextLocation
    {
        public TextLocation(int column, int line)
        {
            X = column;
            Y = line;
        }

        public int X { get; set; }

        public int Y { get; set; }

        public int Column { get => X; set => X = value; }

        public int Line { get => Y; set => Y = value; }

        public override string ToString() => "(Line " + Y + ", Col " + X + ")";
    }
}
