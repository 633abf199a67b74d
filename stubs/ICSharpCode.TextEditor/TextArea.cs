// Stand-in for ICSharpCode.TextEditor, which no registry here serves: the text area is a
// RichTextBox that colours its words as the document's highlighting strategy does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;

namespace ICSharpCode.TextEditor
{
    /// <summary>Raised with a typed character before it goes in; true swallows it.</summary>
    public delegate bool KeyEventHandler(char ch);

    public delegate void ToolTipRequestEventHandler(object sender, ToolTipRequestEventArgs e);

    public class ToolTipRequestEventArgs : EventArgs
    {
        public ToolTipRequestEventArgs(Point logicalPosition)
        {
            LogicalPosition = logicalPosition;
        }

        /// <summary>X is the column and Y the line under the mouse.</summary>
        public Point LogicalPosition { get; }
        public string ToolTipText { get; private set; }

        public void ShowToolTip(string text)
        {
            ToolTipText = text;
        }
    }

    public class TextArea : RichTextBox
    {
        /// <summary>
        /// Mono takes a font for a kerning one once a line with a tab measures differently as a
        /// whole, and then counts each tab twice when it lays out a changed line; the table of such
        /// fonts is replaced by one that stays empty.
        /// </summary>
        static TextArea()
        {
            var kerningFonts = typeof(Form).Assembly.GetType("System.Windows.Forms.Line")?.GetField("kerning_fonts", BindingFlags.NonPublic | BindingFlags.Static);
            kerningFonts?.SetValue(null, new NoKerningFonts());
        }

        class NoKerningFonts : Hashtable
        {
            public override void Add(object key, object value)
            {
            }
        }

        readonly DefaultDocument document;
        readonly ToolTip toolTip = new ToolTip();
        readonly Timer hoverTimer = new Timer { Interval = 500 };
        /// <summary>Mono's own undo breaks lines on redo and throws after the text is set; edits are kept here.</summary>
        readonly Stack<Edit> undoStack = new Stack<Edit>(), redoStack = new Stack<Edit>();
        Point mousePoint;
        bool colouring, restoring, settingText;

        class Edit
        {
            public int Offset;
            public string Removed, Inserted;
        }

        public TextArea()
        {
            document = new DefaultDocument(this);
            Caret = new Caret(this);
            SelectionManager = new SelectionManager(this);
            ClipboardHandler = new TextAreaClipboardHandler(this);
            AcceptsTab = true;
            WordWrap = false;
            DetectUrls = false;
            HideSelection = false;
            hoverTimer.Tick += delegate { hoverTimer.Stop(); RequestToolTip(); };
        }

        public event ToolTipRequestEventHandler ToolTipRequest;
        public event KeyEventHandler KeyEventHandler;

        public IDocument Document => document;
        public Caret Caret { get; }
        public SelectionManager SelectionManager { get; }
        public TextAreaClipboardHandler ClipboardHandler { get; }

        /// <summary>Replaces the selection with the text and puts the caret after it.</summary>
        public void InsertString(string text)
        {
            SelectedText = text;
        }

        public void ScrollTo(int line)
        {
            int start = SelectionStart, length = SelectionLength;
            Select(document.GetLineSegment(line).Offset, 0);
            ScrollToCaret();
            Select(start, length);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            string old = document.TextContent, text = Text;
            int prefix = 0, suffix = 0;
            while (prefix < old.Length && prefix < text.Length && old[prefix] == text[prefix])
            {
                prefix++;
            }
            while (suffix < old.Length - prefix && suffix < text.Length - prefix && old[old.Length - 1 - suffix] == text[text.Length - 1 - suffix])
            {
                suffix++;
            }
            if (settingText)
            {
                undoStack.Clear();
                redoStack.Clear();
            }
            else if (!restoring)
            {
                undoStack.Push(new Edit { Offset = prefix, Removed = old.Substring(prefix, old.Length - prefix - suffix), Inserted = text.Substring(prefix, text.Length - prefix - suffix) });
                redoStack.Clear();
            }
            document.Update(text);
            // Setting the whole text leaves every line without its colours.
            Colour(settingText ? 0 : document.OffsetToPosition(prefix).Y, settingText ? document.TotalNumberOfLines - 1 : document.OffsetToPosition(text.Length - suffix).Y);
            base.OnTextChanged(e);
            // Mono moves the caret before it tells of the new text.
            Caret.OnPositionChanged();
        }

        /// <summary>Setting the whole text starts a new history and colours every line.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                settingText = true;
                base.Text = value;
                settingText = false;
            }
        }

        public new void Undo()
        {
            Restore(undoStack, redoStack);
        }

        public new void Redo()
        {
            Restore(redoStack, undoStack);
        }

        void Restore(Stack<Edit> from, Stack<Edit> to)
        {
            if (from.Count > 0)
            {
                Edit edit = from.Pop();
                restoring = true;
                Select(edit.Offset, edit.Inserted.Length);
                SelectedText = edit.Removed;
                restoring = false;
                to.Push(new Edit { Offset = edit.Offset, Removed = edit.Inserted, Inserted = edit.Removed });
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Colours set before the box has a handle are lost.
            Colour(0, document.TotalNumberOfLines - 1);
        }

        /// <summary>Gives the lines the colours of their words.</summary>
        void Colour(int firstLine, int lastLine)
        {
            if (!IsHandleCreated)
            {
                return;
            }
            int start = SelectionStart, length = SelectionLength;
            colouring = true;
            for (int line = firstLine; line <= lastLine; line++)
            {
                LineSegment segment = document.GetLineSegment(line);
                Select(segment.Offset, segment.Length);
                SelectionColor = ForeColor;
                foreach (TextWord word in segment.Words)
                {
                    if (word.Color != Color.Black)
                    {
                        Select(segment.Offset + word.Offset, word.Length);
                        SelectionColor = word.Color;
                    }
                }
            }
            Select(start, length);
            colouring = false;
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            if (!colouring)
            {
                base.OnSelectionChanged(e);
                Caret.OnPositionChanged();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The program executes the Backspace and Delete actions itself, on key-up.
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                e.SuppressKeyPress = true;
            }
            if (e.Control && (e.KeyCode == Keys.Z || e.KeyCode == Keys.Y))
            {
                if (e.KeyCode == Keys.Z)
                {
                    Undo();
                }
                else
                {
                    Redo();
                }
                e.Handled = e.SuppressKeyPress = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (KeyEventHandler != null && KeyEventHandler(e.KeyChar))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Location != mousePoint)
            {
                mousePoint = e.Location;
                toolTip.Hide(this);
                hoverTimer.Stop();
                hoverTimer.Start();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hoverTimer.Stop();
            toolTip.Hide(this);
        }

        void RequestToolTip()
        {
            var e = new ToolTipRequestEventArgs(document.OffsetToPosition(GetCharIndexFromPosition(mousePoint)));
            ToolTipRequest?.Invoke(this, e);
            if (e.ToolTipText != null)
            {
                toolTip.Show(e.ToolTipText, this, mousePoint.X, mousePoint.Y + Font.Height);
            }
        }
    }

    public class Caret
    {
        readonly TextArea textArea;

        public Caret(TextArea textArea)
        {
            this.textArea = textArea;
        }

        public event EventHandler PositionChanged;

        public int Offset
        {
            get { return textArea.SelectionStart; }
            set { textArea.Select(value, 0); }
        }

        /// <summary>X is the column and Y the line, both 0-based.</summary>
        public Point Position
        {
            get { return textArea.Document.OffsetToPosition(Offset); }
            set { Offset = textArea.Document.PositionToOffset(value); }
        }

        public int Line => Position.Y;
        public int Column => Position.X;

        internal void OnPositionChanged()
        {
            PositionChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class TextAreaClipboardHandler
    {
        readonly TextArea textArea;

        public TextAreaClipboardHandler(TextArea textArea)
        {
            this.textArea = textArea;
        }

        public void Cut(object sender, EventArgs e)
        {
            textArea.Cut();
        }

        public void Copy(object sender, EventArgs e)
        {
            textArea.Copy();
        }

        /// <summary>Pastes the clipboard's text: Mono's RTF reading garbles Chinese characters.</summary>
        public void Paste(object sender, EventArgs e)
        {
            textArea.SelectedText = Clipboard.GetText();
        }

        public void SelectAll(object sender, EventArgs e)
        {
            textArea.SelectAll();
        }
    }
}
