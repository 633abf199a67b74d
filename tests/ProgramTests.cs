/*
 * Runs whole-program paths on the shared main window: the untitled document shown at start, and
 * opening and saving a file with the window title and tab following the path. It also covers the
 * property tool tips and the keys that indent, close blocks and delete.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ICSharpCode.TextEditor;
using WindowsApplication1;
using Xunit;

namespace Tests
{
    public class ProgramTests
    {
        [Fact]
        public void StartShowsUntitledDocumentWithItsSelector()
        {
            var first = (childForm_cssEditor)Ui.Main().dockPanel1.Documents.First();

            // The untitled document's default text does not count as a change, and its selector
            // already fills the tree.
            Assert.Equal("无标题1.css", first.TabText);
            Assert.Equal("/*CSS Document 无标题1.css */\n.selector\n{\n\tcolor:red\n}", first.syntaxRichTextBox1.Text);
            Assert.False(first.m_hasChanged);
            Assert.Equal(".selector", treeview.GetInstance().m_treeview.Nodes[0].Text);
        }

        [Fact]
        public void OpenEditAndSaveRoundTripWithTitleAndTab()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string opened = Path.Combine(dir, "a.css"), saved = Path.Combine(dir, "b.css");
            // The file is written in the system default encoding, which the editor's Encoding
            // property returns when none is set, so opening and saving read the same characters.
            File.WriteAllText(opened, "a{color:red}", Encoding.Default);
            MainForm main = Ui.Main();

            main.OpenFile(opened);
            childForm_cssEditor editor = MainForm.GetActiveEditor();
            Assert.Equal("a{color:red}", editor.syntaxRichTextBox1.Text);
            Assert.Equal(opened + " - Visual CSS 1.3", main.Text);
            Assert.Equal(opened, editor.TabText);
            Assert.False(editor.m_hasChanged);

            // An edit made through the document alone marks the editor changed. Saving under a new
            // name retitles the window and the tab and sets m_hasSaved.
            editor.syntaxRichTextBox1.Document.Replace(8, 3, "blue");
            Assert.True(editor.m_hasChanged);
            main.SaveFile(editor, saved);
            Assert.Equal("a{color:blue}", File.ReadAllText(saved, Encoding.Default));
            Assert.Equal(saved + " - Visual CSS 1.3", main.Text);
            Assert.Equal(saved, editor.TabText);
            Assert.True(editor.m_hasSaved);
        }

        [Fact]
        public void ToolTipDescribesPropertiesOnly()
        {
            childForm_cssEditor editor = Ui.Editor("a{color:red;\npadding-top:0}");
            string ToolTipAt(int column, int line)
            {
                var e = new ToolTipRequestEventArgs(new Point(column, line));
                editor.TextArea_ToolTipRequest(null, e);
                return e.ToolTipText;
            }

            Assert.Equal("color:设置文本颜色", ToolTipAt(3, 0));
            Assert.Equal("padding-top:设置对象上边的内补丁", ToolTipAt(4, 1));
            Assert.Null(ToolTipAt(9, 0));
        }

        [Fact]
        public void KeysIndentCloseBlocksAndDeleteOneCharacter()
        {
            childForm_cssEditor editor = Ui.Editor("a{}", 2);
            // Enter between the braces of a{} breaks the line and puts a tab before the closing
            // brace. Typing an opening brace adds a newline and a closing brace after it.
            Ui.Type(editor, "\n");
            Assert.Equal("a{\n\t}", editor.syntaxRichTextBox1.Text);

            editor = Ui.Editor("", 0);
            Ui.Type(editor, "b{");
            Assert.Equal("b{\n}", editor.syntaxRichTextBox1.Text);

            // Backspace removes only the closing brace at the end, and Delete at offset 0 removes
            // only the b.
            Ui.Key(editor, Keys.Back);
            Assert.Equal("b{\n", editor.syntaxRichTextBox1.Text);
            Ui.Area(editor).Caret.Offset = 0;
            Ui.Key(editor, Keys.Delete);
            Assert.Equal("{\n", editor.syntaxRichTextBox1.Text);
        }
    }
}
