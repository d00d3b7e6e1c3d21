// Stands in for ICSharpCode.TextEditor.Document.LineSegment (ICSharpCode.TextEditor library, not served):
// one line of a document, without (Length) and with (TotalLength) its line end.
namespace ICSharpCode.TextEditor.Document
{
    public class LineSegment : ISegment
    {
        public LineSegment(int offset, int length, int delimiterLength)
        {
            Offset = offset;
            Length = length;
            DelimiterLength = delimiterLength;
        }

        public int Offset { get; }

        public int Length { get; }

        public int DelimiterLength { get; }

        public int TotalLength => Length + DelimiterLength;
    }
}
