/*
 * Hosts one dockable CSS editing tab built on a syntax-highlighting text editor, and keeps a
 * shared HTML preview, tree view and selector list in step with what is typed. Position in the CSS
 * is found by brace scanning: the caret is inside a rule body when the nearest brace before it is
 * '{' and the nearest brace after it is '}'. Outside a body, keyDown records the selector name
 * near the caret, and keyUp compares it with the name after the edit to preview a renamed
 * selector; inside a body only the enclosing rule is previewed. The shared preview controls come
 * from singletons during Load, so previews depend on Load having run. The file also provides find,
 * regex replace, printing, W3C validation, jump-to-line and a static count of open editors.
 */
using System;
using System.ComponentModel;
using System.Text;
using WeifenLuo.WinFormsUI.Docking;
using System.Windows.Forms;
using System.Drawing;
using ICSharpCode.TextEditor.Document;
using ICSharpCode.TextEditor.Actions;
using SyntaxHighlighter;
using bramezo.freestyle;
using System.Text.RegularExpressions;
using ICSharpCode.TextEditor;
using System.Diagnostics;
using ICSharpCode.SharpDevelop.Dom;
using FreeCodeGen;
using WindowsApplication1.Helpers;
namespace WindowsApplication1
{
    public partial class childForm_cssEditor : DockContent
    {
        #region childForm_cssEditor Proptities
        private int cursorPos()
        {
            // Instance shortcut for the static overload below, applied to this tab's editor.
            return cursorPos(this.syntaxRichTextBox1);
        }
        public static int cursorPos(SyntaxRichTextBox syntaxRichTextBox1)
        {
            // The caret offset is a character index into the whole document text, not a line or
            // column.
            return syntaxRichTextBox1.ActiveTextAreaControl.Caret.Offset;
        }
        public static bool isCursorInRegularBody(SyntaxRichTextBox syntaxRichTextBox1)
        {
            // Scans backward from the caret for the nearest '{' or '}' and forward for the nearest
            // one, and returns true only for '{' behind and '}' ahead. For "a{color:red|}" this
            // gives '{' and '}', so true; for "a{x}|b{" the brace behind is '}', so false.
            int pos = cursorPos(syntaxRichTextBox1);
            string text = syntaxRichTextBox1.Text;
            // Clamps the offset so the Substring calls below cannot run past the end of the text.
            if (pos > text.Length) pos = text.Length;
            // Despite its name, strAfterCursor holds the text before the caret and strBeforeCursor
            // the text after it.
            string strAfterCursor = text.Substring(0, pos);
            string strBeforeCursor = text.Substring(pos);
            char ch = '\0', befChar = '\0';
            int i = pos;
            int j = 0;//计数器
            // If no brace is found, ch ends as the first character of the text, or stays '\0' when
            // the caret is at offset 0.
            for (; i > 0; )
            {
                i--;
                ch = strAfterCursor[i];
                if (ch == '{' || ch == '}')
                {
                    break;
                }
            }
            // Stops right after reading the first brace. If there is none, befChar ends as the
            // last character after the caret.
            for (; befChar != '{' && befChar != '}' && j < strBeforeCursor.Length; )
            {
                befChar = strBeforeCursor[j];
                j++;
            }

            if (ch == '{' && befChar == '}')
            {
                return true;
            }

            return false;
        }
        private bool isCursorInRegularBody()
        {
            return isCursorInRegularBody(this.syntaxRichTextBox1);
        }
        private bool isVisibleChar(char chr)
        {
            // keyUp passes (char)e.KeyValue here, so these tests act on key codes: the four
            // characters in the switch share their codes with the Left, Up, Right and Down keys,
            // and '\r' and '\t' share theirs with Enter and Tab. Those keys therefore do not
            // trigger a preview.
            foreach (char c in "\r\n\t")
            {
                if (c == chr)
                {
                    return false;
                }
            }
            switch (chr)
            {
                case '%':
                case '\'':
                case '&':
                case '(':
                    return false;
            }
            return true;
        }
        public static bool isLetterOrMb(char chr)
        {
            // Letters and '-' are the characters of a CSS property name such as "font-size".
            return Char.IsLetter(chr) ||  chr == '-';
        }
        public static string getPropertyNameCaret(SyntaxRichTextBox editor) 
        {
            char prevChar;
            // Returns the word under the caret only while the caret is in a property name.
            // Otherwise it returns "", and prevChar is discarded.
            if (isInPropertyName(out prevChar,editor))
            {
                string text = getWordInCaret(editor);
                return text;
            }
            return "";
        }
        public static string getWordInCaret(SyntaxRichTextBox editor)
        {
            int pos = cursorPos(editor);
            string text = editor.Text;
            int len = text.Length;
            // Widens a run of letters and hyphens leftward from pos-1 and rightward from pos, so
            // i+1 and j bound the word. For "font-size:" with the caret at 4, i runs to -1 and j
            // stops at 9, giving "font-size".
            int i = pos - 1;
            int j = pos;
            for (; i >= 0 && i < len 
                && isLetterOrMb(text[i])
                ; )
            {
                i--;
            }
            for (; j >= 0 && j < len
                && isLetterOrMb(text[j])
                ; )
            {
                j++;
            }
            return Util.Text.subString(text, i + 1, j).Trim();
        }
        private string getNearestRegularIDOutOfRegBody()
        {
            // Takes the selector text from just after the last '}' before the caret (or from the
            // last newline, or from the start) up to the next '{' after the caret. Returns "" when
            // no '{' follows.
            int pos = this.cursorPos();
            string text = this.syntaxRichTextBox1.Text;
            if (pos > text.Length) pos = text.Length;
            string strAfterCursor = text.Substring(0, pos);
            string strBeforeCursor = text.Substring(pos);

            int i = strAfterCursor.LastIndexOf('}');
            int j = strBeforeCursor.IndexOf('{');
            if (i == -1)
            {
                // With no '}' behind the caret, the found newline itself is included, and the Trim
                // below removes it.
                i = strAfterCursor.LastIndexOf("\n"); if (i == -1) i = 0;
            }
            else
            {
                i++;
            }
            if (j == -1)
            {
                return "";
            }
            // j indexes the text after the caret, so adding pos makes it absolute. For "a{}\nbc{"
            // with the caret at 5, i is 3 and j is 1, so the length is 3 and the result "\nbc"
            // trims to "bc".
            string regStr = text.Substring(i, j - i + pos);
            regStr = bramezo.freestyle.Util.getRealText(regStr, true).Trim();
            // The callback replaces every match with an empty string, so matched parts are dropped
            // from the name.
            return bramezo.freestyle.Util.filterImportAndComment(regStr, (Match mat) => { return ""; });
        }
        private string getRegularIDInRegBody()
        {
            // Finds the last '{' before the caret and walks backward from it, collecting
            // characters until a '}' or the start of the text. For "a{}b{c|" it collects "}b", and
            // the brace trim leaves "b".
            int pos = this.cursorPos();
            string text = this.syntaxRichTextBox1.Text;
            string strAfterCursor = text.Substring(0, pos);
            StringBuilder strAfterCursor2 = new StringBuilder();
            int i = strAfterCursor.LastIndexOf('{');
            // With no '{' found, i is -1, so the loop below does not run and the name comes out
            // empty.
            char ch = strAfterCursor[i == -1 ? 0 : i];
            while (i > 0 && ch != '}')
            {
                i--;
                ch = strAfterCursor[i];
                strAfterCursor2.Insert(0, ch.ToString());
            }
            string regStr = bramezo.freestyle.Util.getRealText(strAfterCursor2.ToString(), true).Trim(new char[] { '{', '}' }).Trim();
            return bramezo.freestyle.Util.filterImportAndComment(regStr, (Match mat) => { return ""; });
        }
        private cursorPos getCursorPosFromCharIndex(int charIndex)
        {
            // Builds a cursorPos from two conversions of the same offset through the document. The
            // result is passed to showLineAndChar.
            cursorPos pos = new cursorPos();
            pos.line = this.syntaxRichTextBox1.Document.OffsetToPosition(charIndex).X;
            pos.col = this.syntaxRichTextBox1.Document.OffsetToPosition(charIndex).Y;
            return pos;
        }
        private void showLinsCount()
        {
        }
        private void showLineAndChar(cursorPos pos)
        {
        }
        #endregion
        /// <summary>
        /// The selector name captured on key down while outside a rule body. keyUp passes it as the
        /// old name next to the name recomputed after the edit.
        /// </summary>
        private string currentRegular;
        private string _file;
        public String CssFile
        {
            // Setting the file also retitles the tab and window through define.appTitleFormat,
            // updates the main form's text and gives the editor its FileName.
            set
            {
                _file = value;
                base.TabText = this.Text = string.Format(define.appTitleFormat,_file,"");
                MainForm.GetInstance().changeText(this._file);
                syntaxRichTextBox1.FileName = value;
            }
            get { return _file; }
        }
        /// <summary>
        /// Incremented in Load and decremented in FormClosed, so it counts editor tabs that have
        /// loaded and not yet closed.
        /// </summary>
        public static int Count = 0;
        #region childForm_cssEditor 事件
        public childForm_cssEditor()
        {
            // Must come first, because the text area and document used below belong to the control
            // the designer creates.
            InitializeComponent();
            m_TextArea = syntaxRichTextBox1.ActiveTextAreaControl.TextArea;
            // Every document edit marks the tab as changed, caches the line count for the status
            // bar and, when folding is enabled, recomputes folds.
            syntaxRichTextBox1.Document.DocumentChanged += delegate(object e, DocumentEventArgs o)
            {
                m_hasChanged = true;
                m_totalLines = m_TextArea.Document.TotalNumberOfLines;
                if (EditorStyle.showFolder)
                {
                    this.syntaxRichTextBox1.Document.FoldingManager.UpdateFoldings(CssFile, null);
                }
            };
            this.m_TextArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyDown);
            this.m_TextArea.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keyUp);
            this.m_TextArea.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mousedown);

            m_TextArea.ToolTipRequest += new ToolTipRequestEventHandler(TextArea_ToolTipRequest);
            m_TextArea.Caret.PositionChanged += new EventHandler(CaretPositionChanged);
            CodeCompletionKeyHandler.Attach(this, this.syntaxRichTextBox1); 
            if (EditorStyle.showFolder)
            {
                this.syntaxRichTextBox1.Document.FoldingManager.FoldingStrategy = new VariXFolding();
            }
            
            // Runs after InitializeComponent, so it overrides the designer's true settings for EOL
            // markers, spaces and tabs with false.
            setEditorStyle(this.m_TextArea);
        }

        public static void setEditorStyle(ICSharpCode.TextEditor.TextArea m_TextArea)
        {
            m_TextArea.Document.TextEditorProperties.IsIconBarVisible = EditorStyle.showIconBar;
            m_TextArea.Document.TextEditorProperties.ShowEOLMarker = false;
            m_TextArea.Document.TextEditorProperties.ShowInvalidLines = false;
            m_TextArea.Document.TextEditorProperties.ShowSpaces = false;
            m_TextArea.Document.TextEditorProperties.ShowTabs = false;
            m_TextArea.Document.TextEditorProperties.Font = new System.Drawing.Font(EditorStyle.fontFamily
                , EditorStyle.fontSize, System.Drawing.FontStyle.Regular);
        }

        private void CaretPositionChanged(object sender, EventArgs e)
        {
            // Caret line and column are zero-based and shown one-based. m_totalLines only updates
            // on a document change, so it reads 0 until the first edit.
            MainForm.GetInstance().showDocAttrInStatusBar(m_totalLines, m_TextArea.Caret.Line + 1, m_TextArea.Caret.Column + 1);
        }

        // Event handler for the ToolTipRequest event
        public void TextArea_ToolTipRequest(object sender, ToolTipRequestEventArgs e)
        {
            int line, col;
            LineSegment currentLine;
            TextWord currentWord;
            // LogicalPosition.Y is the line and X the column. Lines past the end of the document
            // are ignored.
            Point p = e.LogicalPosition;
            line = p.Y;
            col = e.LogicalPosition.X;
            if (line < m_TextArea.Document.TotalNumberOfLines)
            {
                currentLine = m_TextArea.Document.GetLineSegment(line);
                if (currentLine != null && currentLine.Words != null)
                {
                    currentWord = currentLine.GetWord(col);
                    if (currentWord != null && !currentWord.IsWhiteSpace && isStyleKeyWord(currentWord))
                    {
                        showStyleKeyWordToolTip(currentWord.Word, e);
                    }
                }
            }
        }
        private void showStyleKeyWordToolTip(string styleName, ToolTipRequestEventArgs e)
        {
            // Shows "name:description", looking up the description by the lower-cased name in the
            // StyleProperty comment table.
            string result = styleName + ":" + Util.Text.str(bramezo.freestyle.StyleProperty.GetInstance().comment[styleName.ToLower()]);
            e.ShowToolTip(result);
        }

        bool isStyleKeyWord(ICSharpCode.TextEditor.Document.TextWord word)
        {
            // Treats a word as a style keyword purely by its highlight colour, so the tooltip
            // depends on the highlighting definition painting keywords blue.
            return word.Color == System.Drawing.Color.Blue;
        }
        /// <summary>
        /// 是不是处于属性名里面.如"font{f|}"中光标位于字母f后表示为true
        /// </summary>
        /// <returns></returns>
        public static bool isInPropertyName(out char prevChar,SyntaxRichTextBox editor)
        {
            // Requires the caret to be inside a rule body, then scans the current line leftward
            // from the caret. Reaching ';' or the line start means a property name; reaching ':'
            // means a value. For "\tcolor: re|d" the scan hits ':' and returns false. Only the
            // current line is examined.
            prevChar = '\0';
            if (isCursorInRegularBody(editor))
            {
                IDocument doc = editor.Document;
                ICSharpCode.TextEditor.TextArea m_TextArea1 = editor.ActiveTextAreaControl.TextArea;
                ICSharpCode.TextEditor.Caret caret = m_TextArea1.Caret;
                LineSegment lineseg = doc.GetLineSegmentForOffset(caret.Offset);
                string text = doc.GetText(lineseg);
                int i = caret.Column;
                if (i > 0)
                {
                    // prevChar gets the character just before the caret, or stays '\0' at column
                    // 0.
                    prevChar = text[i - 1];
                }
                for (; i > -1; )
                {
                    i--;
                    if (i == -1)
                    {
                        return true;
                    }
                    else if (text[i] == ';')
                    {
                        return true;
                    }
                    else if (text[i] == ':')
                    {
                        //在属性值中 
                        return false;
                    }
                }
                return false;
            }
            return false;
        }
        /// <summary>
        /// Lets keyDown capture currentRegular only once per key press, since auto-repeat raises
        /// several KeyDown events before a single KeyUp resets this flag.
        /// </summary>
        private bool KeyHasUp = true;

        

        public void print(PrintDialog printDialog1)
        {
            // The document is attached only after the dialog is confirmed. A failure offers to
            // open define.errorReportUrl with the message substituted for "$mes".
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    printDialog1.Document = syntaxRichTextBox1.PrintDocument;
                    syntaxRichTextBox1.PrintDocument.Print();
                }
                catch (Exception exception)
                {
                    if (DialogResult.OK == MessageBox.Show("对不起，打印失败，错误原因：" + exception.Message + "\r\n是否向我们报告错误?", "打印错误", MessageBoxButtons.OKCancel, MessageBoxIcon.Error))
                    {
                        Process.Start(define.errorReportUrl.Replace("$mes",exception.Message)
                            );
                    }
                }
            }
        }
        public void printPreview(PrintPreviewDialog printPreviewDialog1)
        {
            // The preview dialog is shown directly, with no printer dialog first.
            printPreviewDialog1.Document = syntaxRichTextBox1.PrintDocument;
            printPreviewDialog1.ShowDialog();
        }
        #endregion editor 事件
        #region childForm_cssEditor function
        /// <summary>
        /// m_hasChanged is set by any document edit. FormClosing offers Save As only when it is set
        /// and m_hasSaved is not.
        /// </summary>
        public bool m_hasChanged;
        public bool m_hasSaved;
        private TextArea m_TextArea;
        int m_totalLines;
        public WebBrowser webBrowser1;
        public TreeView treeView1;
        public ToolStripComboBox ComboBoxAllRegular;
        private void childForm_cssEditor_Load(object sender, EventArgs e)
        {
            // The preview browser, tree view and selector combo are shared singletons and stay
            // null until this runs.
            this.webBrowser1 = preview_browser.GetInstance().m_browser;
            this.treeView1 = treeview.GetInstance().m_treeview;
            this.ComboBoxAllRegular = MainForm.GetInstance().ComboBoxAllRegular;
            Count++;
            
        }
        [EditorBrowsable]
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // OnShown follows Load, so the shared controls are set before this first full preview.
            previewAll();
        }
        public void previewAll()
        {
            StylePreviewHelper.preview(this.syntaxRichTextBox1, this.treeView1, this.webBrowser1, ComboBoxAllRegular);
        }
        public void format(int mode)
        {
            StylePreviewHelper.format(this.syntaxRichTextBox1, mode);
        }

        /// <summary>
        /// 粘贴
        /// </summary>
        void onPaste()
        {
            // Pastes only when the clipboard holds text.
            if (System.Windows.Forms.Clipboard.ContainsText())
            {
                this.syntaxRichTextBox1.ActiveTextAreaControl.TextArea.ClipboardHandler.Paste(null, null);
            }
        }
        void onCut()
        {
            // Cuts only with a selection, then refreshes the whole preview, because the removed
            // text may have held whole rules.
            if (this.syntaxRichTextBox1.ActiveTextAreaControl.TextArea.SelectionManager.HasSomethingSelected)
            {
                this.syntaxRichTextBox1.ActiveTextAreaControl.TextArea.ClipboardHandler.Cut(null, null);
                StylePreviewHelper.preview(syntaxRichTextBox1, this.treeView1, this.webBrowser1, ComboBoxAllRegular);
            }
        }
        void onCopy()
        {
            this.syntaxRichTextBox1.ActiveTextAreaControl.TextArea.ClipboardHandler.Copy(null, null);
        }
        private void keyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut is routed to this form's own handlers and marked handled.
            if (e.Control && e.KeyCode == Keys.X)//Ctrl+X
            {
                onCut();
                e.Handled = true;
            }
            if (e.Control && e.KeyCode == Keys.F)
            {
                查找和替换ToolStripMenuItem_Click(sender, e);
                e.Handled = true;
            }
            if (e.Control && e.KeyCode == Keys.G)
            {
                跳转ToolStripMenuItem_Click(sender, e);
                e.Handled = true;
            }
            if (e.Control && e.KeyCode == Keys.V)//Ctrl+V
            {
                onPaste();
                e.Handled = true;
            }
            #region text cursor pos
            // Outside a rule body, the selector name is recorded before the key changes the text,
            // so keyUp can compare old and new names.
            if (!this.isCursorInRegularBody())
            {
                string nst = getNearestRegularIDOutOfRegBody();
                if (!string.IsNullOrEmpty(nst) && KeyHasUp)
                {
                    KeyHasUp = false;
                    currentRegular = nst;
                }
            }
            #endregion text cursor pos
        }
        private void keyUp(object sender, KeyEventArgs e)
        {
            // Re-arms the capture in keyDown for the next key press.
            KeyHasUp = true;
            #region 如果不在selector内时
            bool inRegularBody = this.isCursorInRegularBody();//在选择器内部
            bool inputStyle = false;//是不是正在输入<style>内容
            // Backspace and Delete set inputStyle, which makes the outside-body path below do a
            // full preview instead of a rename preview.
            if (e.KeyData == Keys.Back)
            {
                new Backspace().Execute(this.syntaxRichTextBox1.ActiveTextAreaControl.TextArea);
                e.Handled = true;
                inputStyle = true;
            }
            if (e.KeyData == Keys.Delete)
            {
                new Delete().Execute(this.syntaxRichTextBox1.ActiveTextAreaControl.TextArea);
                e.Handled = true;
                inputStyle = true;
            }

            if (e.Shift && e.KeyCode == Keys.OemCloseBrackets)//输入了 右大括弧
            {
                this.previewAll();
            }
            if (!inRegularBody)
            {
                // Backspace is listed explicitly next to visible characters.
                if (this.isVisibleChar((char)e.KeyValue) || e.KeyData == Keys.Back)
                {
                    // currentRegular stays null until a key down outside a body found a selector.
                    // Until then a full preview runs.
                    if (currentRegular != null)
                    {
                        string newIDName = getNearestRegularIDOutOfRegBody();
                        if (inputStyle)
                        {
                            previewAll();
                        }
                        else
                        {
                            StylePreviewHelper.preview(this.syntaxRichTextBox1, this.treeView1, this.webBrowser1, currentRegular, newIDName);
                        }
                    }
                    else
                    {
                        StylePreviewHelper.preview(this.syntaxRichTextBox1, this.treeView1, this.webBrowser1, this.ComboBoxAllRegular);
                    }
                }
            }
            #region enter
            if (e.KeyData == Keys.Enter)
            {
                // Inside a body, an Enter that leaves the caret at column 0 gets a tab inserted as
                // indentation.
                if (inRegularBody)
                {
                    int i = this.syntaxRichTextBox1.ActiveTextAreaControl.TextArea.Caret.Column;
                    if (i == 0)
                    {
                        this.syntaxRichTextBox1.ActiveTextAreaControl.TextArea.InsertString("\t");
                    }
                }
            }
            #endregion enter
            // inRegularBody was computed before this key's effects. Typing '{' outside a body
            // appends a newline and the closing brace, then refreshes the full preview.
            if (!inRegularBody && e.Shift && e.KeyCode == Keys.OemOpenBrackets)//输入了 左大括弧，自动添加右大括弧
            {
                this.syntaxRichTextBox1.ActiveTextAreaControl.TextArea.InsertString("\n}");
                StylePreviewHelper.preview(this.syntaxRichTextBox1, this.treeView1, this.webBrowser1, this.ComboBoxAllRegular);
            }
            if (inRegularBody)
            {
                // Inside a body, only the rule enclosing the caret is previewed.
                StylePreviewHelper.preview(this.syntaxRichTextBox1, this.webBrowser1, getRegularIDInRegBody());
            }
            #endregion text cursor pos
            cursorPos pos = this.getCursorPosFromCharIndex(this.cursorPos());
            this.showLineAndChar(pos);
        }
        private void mousedown(object sender, MouseEventArgs e)
        {
            // Highlights the preview element whose id is define.legendIdPrefix plus the selector
            // nearest the caret, inside or outside a rule body.
            if (!this.isCursorInRegularBody())
            {
                string regularID = getNearestRegularIDOutOfRegBody();

                StylePreviewHelper.selectHtmlNode(this.webBrowser1, define.legendIdPrefix + regularID);

            }
            else
            {
                string regularID = getRegularIDInRegBody();

                StylePreviewHelper.selectHtmlNode(this.webBrowser1, define.legendIdPrefix + regularID);

            }
            cursorPos pos = this.getCursorPosFromCharIndex(this.cursorPos());
            this.showLineAndChar(pos);
        }

        private void childForm_cssEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is not cancelled here. Unsaved changes just lead into the main form's Save
            // As flow.
            if (m_hasChanged && !m_hasSaved)
            {
                MainForm.GetInstance().SaveFileAs(this);
            }
        }
        #endregion childForm_cssEditor function
        #region 右键菜单

        public void 剪切ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            onCut();
        }

        public void 复制ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            onCopy();
        }

        public void 粘贴ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            onPaste();
            
        }

        public void 撤销ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.syntaxRichTextBox1.Undo();
        }

        public void 恢复ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.syntaxRichTextBox1.Redo();
        }

        public void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.syntaxRichTextBox1.ActiveTextAreaControl.TextArea.ClipboardHandler.SelectAll(sender, e);
        }

        private void 查找和替换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Find and replace goes through the main form's advanced search, so Ctrl+F in keyDown
            // opens the same dialog.
            MainForm.GetInstance().高级搜索ToolStripMenuItem_Click(sender, e);
        }
        #endregion 右键菜单

        public void jumpTo(int line, int col)
        {
            this.syntaxRichTextBox1.ActiveTextAreaControl.JumpTo(line, col);
        }
        public void scrollTo(int line)
        {
            // Scrolls by jumping to column 0 of the line.
            this.jumpTo(line, 0);
        }
        public void 跳转ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the shared jump dialog rather than a per-tab one.
            frmJumpTo.GetInstance().Show();
        }

        private void childForm_cssEditor_FormClosed(object sender, FormClosedEventArgs e)
        {
            Count--;
        }

        /// <summary>
        /// searchIndex and latestKey carry the last match position across Find calls, so repeated
        /// calls step through the matches.
        /// </summary>
        private int searchIndex = -1;
        private string latestKey = "";
        public void Find(string key, bool isDown, bool ignoreCase)
        {
            // A blank key returns without touching the search state.
            if (key.Trim() == "") return;
            string text = ignoreCase ? this.syntaxRichTextBox1.Text.ToLower() : this.syntaxRichTextBox1.Text;
            key = ignoreCase ? key.ToLower() : key;
            // A new key (after lower-casing when case is ignored) restarts the search from the
            // beginning.
            if (key != this.latestKey)
            {
                this.searchIndex = -1;
                this.latestKey = key;
            }
            if (isDown)
            {
                // Searches forward from just past the last match and wraps to the start. For
                // "a.a.a" with key "a", calls give 0, 2, 4, then wrap to 0.
                searchIndex = text.IndexOf(key, searchIndex + 1);
                if (searchIndex == -1)
                {
                    searchIndex = text.IndexOf(key, 0);
                }
            }
            else
            {
                string oldText = text;
                // Searching upward looks for the last match in the text Util.Text.topString keeps
                // before the previous match. Failing that, it wraps to the last match in the whole
                // text.
                text = Util.Text.topString(text, searchIndex - 1);
                searchIndex = text.LastIndexOf(key);
                if (searchIndex == -1)
                {
                    searchIndex = oldText.LastIndexOf(key);
                }
            }
            if (searchIndex != -1)
            {
                // Offsets are turned into line and column positions to select the match and scroll
                // to its line.
                Point startP = this.syntaxRichTextBox1.ActiveTextAreaControl.TextArea.Document.OffsetToPosition(searchIndex);
                Point endP = this.syntaxRichTextBox1.ActiveTextAreaControl.TextArea.Document.OffsetToPosition(searchIndex + key.Length);
                this.syntaxRichTextBox1.ActiveTextAreaControl.SelectionManager.SetSelection(
                    new DefaultSelection(this.syntaxRichTextBox1.ActiveTextAreaControl.TextArea.Document, startP, endP));
                this.syntaxRichTextBox1.ActiveTextAreaControl.TextArea.ScrollTo(startP.Y);

            }
        }
        public void Replace(string oldText, string newText)
        {
            string text = this.syntaxRichTextBox1.Text;
            // oldText is a regular expression, not literal text.
            Regex reg = new Regex(oldText);
            Match mat = reg.Match(text);
            int count = 0;
            int offset = 0;
            // Matches come from a snapshot taken before any change, so offset adds up the length
            // shift of the earlier replacements. For "aa bb aa" with "aa" replaced by "x", the
            // second match at 6 is replaced at 5.
            for (; mat.Success; mat = mat.NextMatch())
            {
                count++;
                this.syntaxRichTextBox1.Document.Replace(mat.Index + offset, mat.Length, newText);
                // A null newText counts as length 0 here.
                offset += (newText ?? "").Length - mat.Length;
            }
            string rs = "";
            if (count != 0)
            {
                rs = String.Format("替换了{0}处搜索结果", count);
            }
            else
            {
                rs = "没找到任何可替换的字符串";
            }
            MessageBox.Show(rs, "替换", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public void w3cValid()
        {
            // Validates the selection if there is one, otherwise the whole text. line is the first
            // selection's start line and 0 for the whole text.
            string code = this.syntaxRichTextBox1.ActiveTextAreaControl.SelectionManager.SelectedText;
            int line = 0;
            if (code == "") //没选中
            {
                code = this.syntaxRichTextBox1.Text;
            }
            else
            {
                line = this.syntaxRichTextBox1.ActiveTextAreaControl.SelectionManager.SelectionCollection[0].StartPosition.Y;
            }
            frmW3cValid.GetInstance().valid(code, line);
        }
        #region Tab菜单
        private void 关闭该标签页ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes the editor MainForm reports as active, and does nothing when that is null.
            childForm_cssEditor f = MainForm.GetActiveEditor();
            if (f != null)
            {
                f.Close();
            }
        }
        private void 新建标签页ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainForm.GetInstance().NewFile();
        }
        #endregion Tab菜单


        public void locToStyle(string styleName)
        {
            // Moves the editor to the named style, then selects its legend element in the preview.
            StylePreviewHelper.locationToStyle(this.syntaxRichTextBox1, styleName);
            StylePreviewHelper.selectHtmlNode(this.webBrowser1, define.legendIdPrefix + styleName);
        }

        private void childForm_cssEditor_VisibleChanged(object sender, EventArgs e)
        {
        }

    }
}
