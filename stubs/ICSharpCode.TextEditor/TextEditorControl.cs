// Stand-in for ICSharpCode.TextEditor, which no registry here serves: the editor control, one text
// area that fills it.
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;

namespace ICSharpCode.TextEditor
{
    public class TextAreaControl : Panel
    {
        public TextAreaControl()
        {
            TextArea = new TextArea { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None };
            Controls.Add(TextArea);
        }

        public TextArea TextArea { get; }
        public Caret Caret => TextArea.Caret;
        public SelectionManager SelectionManager => TextArea.SelectionManager;

        /// <summary>Puts the caret on the line (0-based) and column and brings it into view.</summary>
        public void JumpTo(int line, int column)
        {
            TextArea.Caret.Position = new Point(column, line);
            TextArea.ScrollTo(line);
        }
    }

    public class TextEditorControl : UserControl
    {
        Encoding encoding;
        int printedLines;

        public TextEditorControl()
        {
            // The real ICSharpCode.TextEditor control can split into two text area controls and
            // switch between them. This stub builds only this one, so ActiveTextAreaControl never
            // changes.
            ActiveTextAreaControl = new TextAreaControl { Dock = DockStyle.Fill };
            Controls.Add(ActiveTextAreaControl);
            PrintDocument = new PrintDocument();
            PrintDocument.BeginPrint += delegate { printedLines = 0; };
            PrintDocument.PrintPage += PrintPage;
        }

        public TextAreaControl ActiveTextAreaControl { get; }
        public IDocument Document => ActiveTextAreaControl.TextArea.Document;
        public string FileName { get; set; }
        public PrintDocument PrintDocument { get; }

        /// <summary>The encoding of the file; null stands for the system default.</summary>
        public Encoding Encoding
        {
            get { return encoding ?? Encoding.Default; }
            set { encoding = value; }
        }

        public override string Text
        {
            get { return Document.TextContent; }
            set { Document.TextContent = value; }
        }

        public override ContextMenuStrip ContextMenuStrip
        {
            get { return ActiveTextAreaControl.TextArea.ContextMenuStrip; }
            set { ActiveTextAreaControl.TextArea.ContextMenuStrip = value; }
        }

        // Kept and not drawn.
        public bool ShowEOLMarkers { get; set; }
        public bool ShowInvalidLines { get; set; }
        public bool ShowSpaces { get; set; }
        public bool ShowTabs { get; set; }
        public bool ShowVRuler { get; set; }
        public LineViewerStyle LineViewerStyle { get; set; }

        public void Undo()
        {
            ActiveTextAreaControl.TextArea.Undo();
        }

        public void Redo()
        {
            ActiveTextAreaControl.TextArea.Redo();
        }

        /// <summary>Prints the lines in the editor's font from where the last page stopped.</summary>
        void PrintPage(object sender, PrintPageEventArgs e)
        {
            Font font = ActiveTextAreaControl.TextArea.Font;
            float y = e.MarginBounds.Top, height = font.GetHeight(e.Graphics);
            var format = new StringFormat();
            format.SetTabStops(0, new float[] { height * 2 });
            while (printedLines < Document.TotalNumberOfLines && y + height <= e.MarginBounds.Bottom)
            {
                // Every line is drawn plainly in black here, whereas the real control prints each
                // word in its highlighting colour.
                e.Graphics.DrawString(Document.GetText(Document.GetLineSegment(printedLines++)), font, Brushes.Black, e.MarginBounds.Left, y, format);
                y += height;
            }
            e.HasMorePages = printedLines < Document.TotalNumberOfLines;
        }
    }
}
