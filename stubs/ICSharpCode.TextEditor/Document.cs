// Stand-in for ICSharpCode.TextEditor, which no registry here serves: the document model of the
// editor control, on the text of the RichTextBox that is its text area.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ICSharpCode.TextEditor.Document
{
    public enum LineViewerStyle
    {
        None,
        FullRow
    }

    public class DocumentEventArgs : EventArgs
    {
    }

    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

    public interface IDocument
    {
        string TextContent { get; set; }
        int TotalNumberOfLines { get; }
        LineSegment GetLineSegment(int lineNumber);
        LineSegment GetLineSegmentForOffset(int offset);
        string GetText(LineSegment segment);
        Point OffsetToPosition(int offset);
        int PositionToOffset(Point position);
        void Replace(int offset, int length, string text);
        event DocumentEventHandler DocumentChanged;
        DefaultHighlightingStrategy HighlightingStrategy { get; set; }
        TextEditorProperties TextEditorProperties { get; }
        FoldingManager FoldingManager { get; }
    }

    /// <summary>
    /// The text of the area's box, split into lines at '\n'. The text is kept here as it was
    /// after the box's last change, so that reading it does not ask the box each time.
    /// </summary>
    public class DefaultDocument : IDocument
    {
        readonly TextArea textArea;
        string content = "";
        List<int> lineStarts = new List<int> { 0 };

        public DefaultDocument(TextArea textArea)
        {
            this.textArea = textArea;
            TextEditorProperties = new TextEditorProperties(textArea);
            FoldingManager = new FoldingManager(this);
        }

        public event DocumentEventHandler DocumentChanged;

        public DefaultHighlightingStrategy HighlightingStrategy { get; set; } = new DefaultHighlightingStrategy();
        public TextEditorProperties TextEditorProperties { get; }
        public FoldingManager FoldingManager { get; }

        public string TextContent
        {
            get { return content; }
            // The setter turns CRLF into LF and passes the text through the box, whereas the
            // library's document keeps the text as it is given.
            set { textArea.Text = (value ?? "").Replace("\r\n", "\n"); }
        }

        public int TotalNumberOfLines => lineStarts.Count;

        /// <summary>Called by the text area after each change of its text.</summary>
        internal void Update(string text)
        {
            content = text;
            lineStarts = new List<int> { 0 };
            for (int i = text.IndexOf('\n'); i != -1; i = text.IndexOf('\n', i + 1))
            {
                lineStarts.Add(i + 1);
            }
            DocumentChanged?.Invoke(this, new DocumentEventArgs());
        }

        public LineSegment GetLineSegment(int lineNumber)
        {
            int offset = lineStarts[lineNumber];
            int end = lineNumber + 1 < lineStarts.Count ? lineStarts[lineNumber + 1] - 1 : content.Length;
            if (end > offset && content[end - 1] == '\r')
            {
                end--;
            }
            return new LineSegment(offset, end - offset, HighlightingStrategy.Split(content.Substring(offset, end - offset)));
        }

        public LineSegment GetLineSegmentForOffset(int offset)
        {
            return GetLineSegment(OffsetToPosition(offset).Y);
        }

        public string GetText(LineSegment segment)
        {
            return content.Substring(segment.Offset, segment.Length);
        }

        /// <summary>X is the column and Y the line, both 0-based.</summary>
        public Point OffsetToPosition(int offset)
        {
            int line = lineStarts.BinarySearch(offset);
            if (line < 0)
            {
                line = ~line - 1;
            }
            return new Point(offset - lineStarts[line], line);
        }

        public int PositionToOffset(Point position)
        {
            return Math.Min(lineStarts[position.Y] + position.X, content.Length);
        }

        public void Replace(int offset, int length, string text)
        {
            textArea.Select(offset, length);
            textArea.SelectedText = text ?? "";
        }
    }

    public class TextEditorProperties
    {
        readonly TextArea textArea;

        public TextEditorProperties(TextArea textArea)
        {
            this.textArea = textArea;
        }

        // Kept and not drawn.
        public bool IsIconBarVisible { get; set; }
        public bool ShowEOLMarker { get; set; }
        public bool ShowInvalidLines { get; set; }
        public bool ShowSpaces { get; set; }
        public bool ShowTabs { get; set; }

        public Font Font
        {
            get { return textArea.Font; }
            set { textArea.Font = value; }
        }
    }

    public class LineSegment
    {
        public LineSegment(int offset, int length, List<TextWord> words)
        {
            Offset = offset;
            Length = length;
            Words = words;
        }

        public int Offset { get; }
        public int Length { get; }
        public List<TextWord> Words { get; }

        /// <summary>The word that covers the column, or null past the end of the line.</summary>
        public TextWord GetWord(int column)
        {
            return Words.Find(w => w.Offset <= column && column < w.Offset + w.Length);
        }
    }

    public class TextWord
    {
        public TextWord(string word, int offset, Color color)
        {
            Word = word;
            Offset = offset;
            Color = color;
        }

        public string Word { get; }
        /// <summary>The column where the word starts.</summary>
        public int Offset { get; }
        public int Length => Word.Length;
        public Color Color { get; }
        public bool IsWhiteSpace => Word == " " || Word == "\t";
    }

    public interface ISelection
    {
        Point StartPosition { get; }
        Point EndPosition { get; }
    }

    public class DefaultSelection : ISelection
    {
        /// <summary>
        /// The document argument is ignored in this stub, whereas the library's selection keeps it.
        /// </summary>
        public DefaultSelection(IDocument document, Point startPosition, Point endPosition)
        {
            StartPosition = startPosition;
            EndPosition = endPosition;
        }

        public Point StartPosition { get; }
        public Point EndPosition { get; }
    }

    /// <summary>The box's one selection.</summary>
    public class SelectionManager
    {
        readonly TextArea textArea;

        public SelectionManager(TextArea textArea)
        {
            this.textArea = textArea;
        }

        public bool HasSomethingSelected => textArea.SelectionLength > 0;

        public string SelectedText => textArea.SelectedText;

        public List<ISelection> SelectionCollection
        {
            get
            {
                var document = textArea.Document;
                int start = textArea.SelectionStart;
                return new List<ISelection> { new DefaultSelection(document, document.OffsetToPosition(start), document.OffsetToPosition(start + textArea.SelectionLength)) };
            }
        }

        public void SetSelection(ISelection selection)
        {
            int start = textArea.Document.PositionToOffset(selection.StartPosition);
            textArea.Select(start, textArea.Document.PositionToOffset(selection.EndPosition) - start);
        }
    }

    /// <summary>A { } block from its opening to its closing line and column.</summary>
    public class FoldMarker
    {
        public FoldMarker(IDocument document, int startLine, int startColumn, int endLine, int endColumn)
        {
            StartLine = startLine;
            StartColumn = startColumn;
            EndLine = endLine;
            EndColumn = endColumn;
        }

        public int StartLine { get; }
        public int StartColumn { get; }
        public int EndLine { get; }
        public int EndColumn { get; }
    }

    public interface IFoldingStrategy
    {
        List<FoldMarker> GenerateFoldMarkers(IDocument document, string fileName, object parseInformation);
    }

    /// <summary>Keeps the strategy's fold markers; folds are not drawn.</summary>
    public class FoldingManager
    {
        readonly IDocument document;

        public FoldingManager(IDocument document)
        {
            this.document = document;
        }

        public IFoldingStrategy FoldingStrategy { get; set; }
        public List<FoldMarker> FoldMarker { get; private set; } = new List<FoldMarker>();

        public void UpdateFoldings(string fileName, object parseInfo)
        {
            FoldMarker = FoldingStrategy?.GenerateFoldMarkers(document, fileName, parseInfo) ?? new List<FoldMarker>();
        }
    }
}
