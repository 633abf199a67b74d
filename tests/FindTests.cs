/*
 * Exercises the search and jump-to dialogs the way a user would: it sets their controls and clicks
 * their buttons on shared singleton forms. Search opens the dialog through the main menu handler
 * and sets both direction buttons, so only one is checked. FindNext clicks Find and reads the hit
 * from the text area's selection, giving -1 when nothing is selected.
 */
using WindowsApplication1;
using Xunit;

namespace Tests
{
    public class FindTests
    {
        static frmSearch Search(string key, bool down, bool ignoreCase = false)
        {
            MainForm.GetInstance().高级搜索ToolStripMenuItem_Click(null, null);
            frmSearch search = frmSearch.GetInstance();
            search.txtKey.Text = key;
            search.rdoDown.Checked = down;
            search.rdoUp.Checked = !down;
            search.chkIgnoreCase.Checked = ignoreCase;
            return search;
        }

        static int FindNext(childForm_cssEditor editor, frmSearch search)
        {
            search.btnFind.PerformClick();
            return Ui.Area(editor).SelectionLength > 0 ? Ui.Area(editor).SelectionStart : -1;
        }

        [Fact]
        public void FindGoesBothWaysAndWraps()
        {
            // Lines start at 0, 13 and 27, so the two red values lie at 8 and 35. Searching down
            // gives 8, then 35, then wraps to 8. Searching up from 8 wraps to 35.
            childForm_cssEditor editor = Ui.Editor("a{color:red}\nb{color:blue}\nc{color:red}");
            frmSearch search = Search("red", true);
            Assert.Equal(8, FindNext(editor, search));
            Assert.Equal(35, FindNext(editor, search));
            Assert.Equal(8, FindNext(editor, search));
            search.rdoUp.Checked = true;
            Assert.Equal(35, FindNext(editor, search));
            Assert.Equal(8, FindNext(editor, search));
            Assert.Equal(35, FindNext(editor, search));
            Assert.Equal(8, FindNext(editor, Search("RED", true, true)));

            // In abab the matches sit at 0 and 2, so searching up from 0 wraps to the last match,
            // at 2.
            editor = Ui.Editor("abab");
            search = Search("ab", true);
            Assert.Equal(0, FindNext(editor, search));
            Assert.Equal(2, FindNext(editor, search));
            search.rdoUp.Checked = true;
            Assert.Equal(0, FindNext(editor, search));
            Assert.Equal(2, FindNext(editor, search));
        }

        [Fact]
        public void ReplaceAllReportsCount()
        {
            childForm_cssEditor editor = Ui.Editor("a{color:red}\nb{color:blue}\nc{color:red}");
            frmSearch search = Search("red", true);
            search.txtReplace.Text = "green";

            // Replace All shows a message box whose text carries the count, 2. MessageOf reads the
            // box and closes it so that the click can return.
            Assert.Equal("替换了2处搜索结果", Ui.MessageOf(search.btnReplaceAll.PerformClick));
            Assert.Equal("a{color:green}\nb{color:blue}\nc{color:green}", editor.syntaxRichTextBox1.Text);
        }

        [Fact]
        public void JumpMovesToExistingLinesOnly()
        {
            childForm_cssEditor editor = Ui.Editor("a{}\nb{}\nc{}", 1);
            editor.跳转ToolStripMenuItem_Click(null, null);
            foreach (string line in new[] { "x", "99" })
            {
                frmJumpTo.GetInstance().txtLine.Text = line;
                frmJumpTo.GetInstance().btnOK.PerformClick();
                Assert.Equal(1, Ui.Area(editor).Caret.Offset);
                Assert.Equal("行号应在 1 到 3 之间", frmJumpTo.GetInstance().lblInfo.Text);
            }
            frmJumpTo.GetInstance().txtLine.Text = "3";
            frmJumpTo.GetInstance().btnOK.PerformClick();
            Assert.Equal(8, Ui.Area(editor).Caret.Offset);
        }
    }
}
