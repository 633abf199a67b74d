/*
 * Covers the selector tree, the main form's selector combo box, the HTML preview page, the format
 * command and the OutPut markup, all built from the text of one editor.
 */
using System.Linq;
using System.Windows.Forms;
using bramezo.freestyle;
using WindowsApplication1;
using WindowsApplication1.Helpers;
using Xunit;

namespace Tests
{
    public class PreviewTests
    {
        const string Sheet = "a{color:red}\n.b{margin:0}\n#c{}";

        static string[] TreeNames()
        {
            return treeview.GetInstance().m_treeview.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void PreviewListsSelectorsAndBuildsPage()
        {
            childForm_cssEditor editor = Ui.Editor(Sheet);
            editor.previewAll();

            Assert.Equal(new[] { "a", ".b", "#c" }, TreeNames());
            Assert.Equal(new[] { "a", ".b", "#c" }, MainForm.GetInstance().ComboBoxAllRegular.Items.Cast<string>());
            // The page holds one div per rule. Its id is legend_ plus the selector, and the rule
            // body is both the fieldset's style and its text. The expected string mixes \n and
            // \r\n line endings as the page writes them.
            string page = StylePreviewHelper.previewHtml(StylePreviewHelper.parse(editor.syntaxRichTextBox1));
            Assert.Contains("<body>\n\t\t<div id=\"legend_a\"><fieldset style=\"color:red\"><legend>a</legend>\r\ncolor:red\r\n</fieldset>\r\n</div>\n", page);
            Assert.Contains("<div id=\"legend_.b\"><fieldset style=\"margin:0\">", page);
            Assert.Contains("<div id=\"legend_#c\"><fieldset style=\"\">", page);
        }

        [Fact]
        public void RetypedSelectorRenamesTreeEntryAndChoosingOneSelectsIt()
        {
            childForm_cssEditor editor = Ui.Editor(Sheet, 1);
            editor.previewAll();
            // With the caret at offset 1, just after a, typing x renames the first tree node
            // without another previewAll call.
            Ui.Type(editor, "x");
            Assert.Equal(new[] { "ax", ".b", "#c" }, TreeNames());

            MainForm.GetInstance().ComboBoxAllRegular.SelectedItem = ".b";
            Assert.Equal(".b", editor.syntaxRichTextBox1.ActiveTextAreaControl.SelectionManager.SelectedText);
            Assert.Equal(1, editor.syntaxRichTextBox1.ActiveTextAreaControl.Caret.Line);
        }

        [Fact]
        public void FormatWritesAtRulesFirstInBothLayouts()
        {
            childForm_cssEditor editor = Ui.Editor("a{color:red;margin:0}\n@import url(a.css);\n.b{}");
            // Layout 0 puts each declaration on its own tab-indented line, and layout 1 keeps each
            // rule on one line. Both layouts end every declaration with a semicolon, move the
            // at-rule to the top, and parse back to the same selectors.
            editor.format(0);
            Assert.Equal("@import url(a.css);\na\n{\n\tcolor:red;\n\tmargin:0;\n}\n.b\n{\n}", editor.syntaxRichTextBox1.Text);
            editor.format(1);
            Assert.Equal("@import url(a.css);\na{color:red;margin:0;}\n.b{}", editor.syntaxRichTextBox1.Text);
            Assert.Equal(new[] { "a", ".b" }, StylePreviewHelper.parse(editor.syntaxRichTextBox1).styleRegular.Cast<StyleRegular>().Select(r => r.head));
        }

        [Fact]
        public void OutPutReturnsMarkup()
        {
            Assert.Equal("a<br>[color:red]<hr>", OutPut.normal(new StyleRegular("a{color:red}")));
            Assert.Equal("<hr color=red>@import url(a.css);", OutPut.normal(new AtRegular(" @import url(a.css); ")));
        }
    }
}
