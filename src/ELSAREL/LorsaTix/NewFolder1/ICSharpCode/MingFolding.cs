/*
 * Builds fold regions for a text editor document by scanning its lines in order and pairing opener
 * lines with closer lines through one shared stack of line indexes. Openers are trimmed lines that
 * start with "G49>", "G48>" or ">". Closers start with "</G49>", "</G48>" or any other "<".
 * Because the stack is shared, a closer pairs with the most recent unmatched opener of any kind,
 * and the two kinds are never checked against each other.
 */
namespace ELSAREL.LorsaTix.NewFolder1.ICSharpCode
{
    using global::ICSharpCode.TextEditor.Document;
    using System;
    using System.Collections.Generic;

    public class MingFolding : IFoldingStrategy
    {
        /// <summary>
        /// Each marker spans from the end of the opener line to a fixed column on the closer line.
        /// A closer met with an empty stack is skipped, and openers still on the stack after the
        /// last line yield no marker.
        /// </summary>
        public List<FoldMarker> GenerateFoldMarkers(IDocument document, string fileName, object parseInformation)
        {
            List<FoldMarker> list = new List<FoldMarker>();
            Stack<int> stack = new Stack<int>();
            for (int i = 0; i < document.TotalNumberOfLines; i++)
            {
                string text = document.GetText(document.GetLineSegment(i));
                if (text.Trim().StartsWith("G49>"))
                {
                    stack.Push(i);
                }
                if (text.Trim().StartsWith("</G49>"))
                {
                    if (stack.Count > 0)
                    {
                        int num2 = stack.Pop();
                        // G49 pairs give Region folds, while G48 and generic pairs give TypeBody
                        // folds. Both tagged pairs use the same fixed label.
                        list.Add(new FoldMarker(document, num2, document.GetLineSegment(num2).Length, i, 0x39, FoldType.Region, "代码段"));
                    }
                }
                if (text.Trim().StartsWith("G48>"))
                {
                    stack.Push(i);
                }
                if (text.Trim().StartsWith("</G48>"))
                {
                    if (stack.Count > 0)
                    {
                        int num2 = stack.Pop();
                        list.Add(new FoldMarker(document, num2, document.GetLineSegment(num2).Length, i, 0x39, FoldType.TypeBody, "代码段"));
                    }
                }
                if (text.Trim().StartsWith(">"))
                {
                    stack.Push(i);
                }
                // The two tagged closers also start with "<", so they are excluded here to keep
                // one closer line from popping the stack twice.
                if (text.Trim().StartsWith("<") && !text.Trim().StartsWith("</G49>") && !text.Trim().StartsWith("</G48>"))
                {
                    if (stack.Count > 0)
                    {
                        int num2 = stack.Pop();
                        // A generic fold is labelled by the line after its opener, trimmed and
                        // stripped of leading slashes: a next line of "  // Axis setup" gives the
                        // label " Axis setup".
                        string folderText = document.GetText(document.GetLineSegment(num2 + 1).Offset, document.GetLineSegment(num2 + 1).Length);
                        folderText = folderText.Trim().TrimStart(new char[] { '/' });
                        list.Add(new FoldMarker(document, num2, document.GetLineSegment(num2).Length, i, 0x39, FoldType.TypeBody, folderText));
                    }
                }
            }
            return list;
        }
    }
}
