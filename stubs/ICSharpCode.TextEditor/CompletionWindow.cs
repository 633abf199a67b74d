// Stand-in for ICSharpCode.TextEditor, which no registry here serves: the completion list, shown
// beside the caret while the keyboard stays with the text area.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ICSharpCode.TextEditor.Gui.CompletionWindow
{
    public interface ICompletionData
    {
        string Text { get; }
        string Description { get; }
        int ImageIndex { get; }
        bool InsertAction(TextArea textArea, char ch);
    }

    public interface ICompletionDataProvider
    {
        ImageList ImageList { get; }
        string PreSelection { get; }
        int DefaultIndex { get; }
        bool InsertAction(ICompletionData data, TextArea textArea, int insertionOffset, char key);
        ICompletionData[] GenerateCompletionData(string fileName, TextArea textArea, char charTyped);
    }

    public class DefaultCompletionData : ICompletionData
    {
        public DefaultCompletionData(string text, string description, int imageIndex)
        {
            Text = text;
            Description = description;
            ImageIndex = imageIndex;
        }

        public string Text { get; }
        public string Description { get; }
        public int ImageIndex { get; }

        /// <summary>Inserts the text at the caret.</summary>
        public bool InsertAction(TextArea textArea, char ch)
        {
            textArea.InsertString(Text);
            return false;
        }
    }

    /// <summary>
    /// In this stub the list is a ListBox placed inside the editor control, whereas the library's
    /// completion window is a separate form of its own.
    /// </summary>
    public class CodeCompletionWindow : ListBox
    {
        readonly TextArea textArea;
        readonly ICompletionDataProvider provider;
        readonly ToolTip description = new ToolTip();
        /// <summary>Where the text typed since the window opened begins.</summary>
        readonly int startOffset;

        /// <summary>
        /// The provider's PreSelection and DefaultIndex are never read here, while the library uses
        /// them for where the typed word starts and which item is first selected.
        /// </summary>
        CodeCompletionWindow(TextEditorControl control, ICompletionDataProvider provider, ICompletionData[] data, char firstChar)
        {
            this.provider = provider;
            textArea = control.ActiveTextAreaControl.TextArea;
            // A letter that opens the list is the start of the word; any other character stays.
            startOffset = textArea.Caret.Offset + (char.IsLetterOrDigit(firstChar) ? 0 : 1);
            DisplayMember = "Text";
            Items.AddRange(data.Where(d => d != null).OrderBy(d => d.Text, StringComparer.OrdinalIgnoreCase).ToArray());
            SetBounds(0, 0, 200, ItemHeight * Math.Min(Items.Count, 10) + 4);
            Point caret = textArea.GetPositionFromCharIndex(textArea.Caret.Offset);
            Location = control.PointToClient(textArea.PointToScreen(new Point(caret.X, caret.Y + textArea.Font.Height)));
            control.Controls.Add(this);
            BringToFront();
            textArea.KeyDown += TextAreaKeyDown;
            textArea.TextChanged += TextAreaTextChanged;
            textArea.MouseDown += TextAreaMouseDown;
        }

        /// <summary>Shows the provider's items beside the caret; with none it shows nothing.</summary>
        public static CodeCompletionWindow ShowCompletionWindow(Form parent, TextEditorControl control, string fileName, ICompletionDataProvider provider, char firstChar)
        {
            // The parent argument is ignored in this stub, whereas the library makes the parent
            // form the owner of its completion window.
            ICompletionData[] data = provider.GenerateCompletionData(fileName, control.ActiveTextAreaControl.TextArea, firstChar);
            if (data == null || !data.Any(d => d != null))
            {
                return null;
            }
            return new CodeCompletionWindow(control, provider, data, firstChar);
        }

        void TextAreaKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    SelectedIndex = Math.Max(SelectedIndex - 1, 0);
                    break;
                case Keys.Down:
                    SelectedIndex = Math.Min(SelectedIndex + 1, Items.Count - 1);
                    break;
                case Keys.Enter:
                case Keys.Tab:
                    if (SelectedItem == null)
                    {
                        // Nothing chosen: the key goes to the text.
                        Close();
                        return;
                    }
                    Insert(e.KeyCode == Keys.Tab ? '\t' : '\n');
                    break;
                case Keys.Escape:
                    Close();
                    break;
                default:
                    return;
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        /// <summary>Selects the first item that starts with the word typed so far.</summary>
        void TextAreaTextChanged(object sender, EventArgs e)
        {
            int caret = textArea.Caret.Offset;
            if (caret < startOffset)
            {
                Close();
                return;
            }
            string typed = textArea.Text.Substring(startOffset, caret - startOffset);
            for (int i = 0; i < Items.Count; i++)
            {
                if (((ICompletionData)Items[i]).Text.StartsWith(typed, StringComparison.OrdinalIgnoreCase))
                {
                    SelectedIndex = i;
                    return;
                }
            }
            SelectedIndex = -1;
        }

        void TextAreaMouseDown(object sender, MouseEventArgs e)
        {
            Close();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var data = SelectedItem as ICompletionData;
            if (data != null && !string.IsNullOrEmpty(data.Description))
            {
                description.Show(data.Description, this, Width, GetItemRectangle(SelectedIndex).Top);
            }
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            Insert('\n');
        }

        /// <summary>Replaces what was typed since the window opened with the chosen item.</summary>
        void Insert(char key)
        {
            var data = SelectedItem as ICompletionData;
            Close();
            if (data != null)
            {
                textArea.Document.Replace(startOffset, textArea.Caret.Offset - startOffset, "");
                provider.InsertAction(data, textArea, startOffset, key);
            }
            textArea.Focus();
        }

        public void Close()
        {
            textArea.KeyDown -= TextAreaKeyDown;
            textArea.TextChanged -= TextAreaTextChanged;
            textArea.MouseDown -= TextAreaMouseDown;
            description.Hide(this);
            Parent?.Controls.Remove(this);
            Dispose();
        }
    }
}
