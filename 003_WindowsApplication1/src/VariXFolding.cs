/*
 * Builds one fold marker for each matched pair of braces. A stack pairs every '}' with the most
 * recent unmatched '{'. An unmatched '}' is ignored, and a '{' that is never closed produces no
 * marker.
 */
using System.Collections.Generic;
using System.Drawing;
using ICSharpCode.TextEditor.Document;

namespace FreeCodeGen
{
    /// <summary>
    /// 折叠策略：每个 { } 块一个折叠标记
    /// </summary>
    public class VariXFolding : IFoldingStrategy
    {
        public List<FoldMarker> GenerateFoldMarkers(IDocument document, string fileName, object parseInformation)
        {
            List<FoldMarker> markers = new List<FoldMarker>();
            Stack<int> opened = new Stack<int>();
            string text = document.TextContent;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '{')
                {
                    // Example: in "a{b{}}" offsets 1 and 3 are pushed; the inner pair (3,4) gets
                    // its marker first, then the outer pair (1,5).
                    opened.Push(i);
                }
                else if (text[i] == '}' && opened.Count > 0)
                {
                    // OffsetToPosition returns X as the column and Y as the line, which is the
                    // order FoldMarker takes them in.
                    Point start = document.OffsetToPosition(opened.Pop());
                    Point end = document.OffsetToPosition(i);
                    markers.Add(new FoldMarker(document, start.Y, start.X, end.Y, end.X));
                }
            }
            return markers;
        }
    }
}
