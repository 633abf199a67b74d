/*
 * Drives code completion only through keystrokes simulated by Ui, so each step goes through the
 * editor's key handlers as real typing would. Window finds the completion window among the editor
 * control's children, gives null when none is open, and throws if there are two.
 */
using System.Linq;
using System.Windows.Forms;
using ICSharpCode.TextEditor.Gui.CompletionWindow;
using WindowsApplication1;
using Xunit;

namespace Tests
{
    public class CompletionTests
    {
        static CodeCompletionWindow Window(childForm_cssEditor editor)
        {
            return editor.syntaxRichTextBox1.Controls.OfType<CodeCompletionWindow>().SingleOrDefault();
        }

        [Fact]
        public void NamesThenValuesAreChosenThroughTheKeyHandler()
        {
            // Offset 2 lies between the braces. After "co" the list selects color, and Enter puts
            // it in place of the typed prefix and closes the window; Enter's newline never reaches
            // the text.
            childForm_cssEditor editor = Ui.Editor("a{}", 2);
            Ui.Type(editor, "co");
            Assert.Equal("color", ((ICompletionData)Window(editor).SelectedItem).Text);
            Ui.Key(editor, Keys.Enter, '\n');
            Assert.Equal("a{color}", editor.syntaxRichTextBox1.Text);
            Assert.Null(Window(editor));

            Ui.Type(editor, ":r");
            Assert.Equal("red", ((ICompletionData)Window(editor).SelectedItem).Text);
            Ui.Key(editor, Keys.Enter, '\n');
            Assert.Equal("a{color:red}", editor.syntaxRichTextBox1.Text);
        }

        [Fact]
        public void ColonOpensValuesOnlyAfterKnownProperty()
        {
            childForm_cssEditor editor = Ui.Editor("a{colr}", 6);
            Ui.Type(editor, ":");
            Assert.Null(Window(editor));

            // Offset 13 is just after padding-top, so a colon there lists exactly these two
            // values, in this order. The misspelt colr above opens no window.
            editor = Ui.Editor("a{padding-top}", 13);
            Ui.Type(editor, ":");
            Assert.Equal(new[] { "1.5%", "1px" }, Window(editor).Items.Cast<ICompletionData>().Select(d => d.Text));
        }
    }
}
