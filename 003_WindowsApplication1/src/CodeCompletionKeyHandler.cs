/*
 * Before each typed character reaches the text, decides whether to open a completion list. A colon
 * opens a value list when the name from childForm_cssEditor.getPropertyNameCaret is a key of
 * StyleProperty's comment table. A letter opens a name list when isInPropertyName succeeds and the
 * character before it fails isLetterOrMb. Attach is the only way to build a handler, because the
 * constructor is private and Attach makes the subscription. The open window is kept in a field so
 * later keys can tell whether a list is showing.
 */
using bramezo.freestyle;
using ICSharpCode.TextEditor.Gui.CompletionWindow;
using SyntaxHighlighter;

namespace WindowsApplication1
{
    /// <summary>
    /// 代码补全的按键处理：在属性名处输入字母弹出属性名列表，在已知属性名后输入冒号弹出它的属性值列表
    /// </summary>
    class CodeCompletionKeyHandler
    {
        private childForm_cssEditor editorForm;
        private SyntaxRichTextBox editor;
        /// <summary>
        /// Window from the last ShowCompletionWindow call. It is null until the first list opens
        /// and may stay set after that window is disposed, so the check below also tests
        /// IsDisposed.
        /// </summary>
        private CodeCompletionWindow codeCompletionWindow;

        private CodeCompletionKeyHandler(childForm_cssEditor editorForm, SyntaxRichTextBox editor)
        {
            this.editorForm = editorForm;
            this.editor = editor;
        }

        public static CodeCompletionKeyHandler Attach(childForm_cssEditor editorForm, SyntaxRichTextBox editor)
        {
            CodeCompletionKeyHandler handler = new CodeCompletionKeyHandler(editorForm, editor);
            editor.ActiveTextAreaControl.TextArea.KeyEventHandler += handler.TextAreaKeyEventHandler;
            return handler;
        }

        /// <summary>
        /// 输入的字符进入文本之前调用；返回 false，字符照常输入
        /// </summary>
        private bool TextAreaKeyEventHandler(char key)
        {
            // 列表打开时输入的字符交给列表，只有冒号结束属性名列表
            if (codeCompletionWindow != null && !codeCompletionWindow.IsDisposed)
            {
                // While a list is open, every key except ':' returns at once and goes to the text
                // and the window. A ':' closes the list and falls through, so a value list can
                // open for the name just typed.
                if (key != ':')
                {
                    return false;
                }
                codeCompletionWindow.Close();
            }
            ICompletionDataProvider provider = null;
            char prevChar;
            if (key == ':')
            {
                string propertyName = childForm_cssEditor.getPropertyNameCaret(editor);
                // A colon after a name missing from the table opens nothing.
                if (StyleProperty.GetInstance().comment.ContainsKey(propertyName))
                {
                    provider = new CodeCompletionProviderForPropertyValue(editorForm, propertyName);
                }
            }
            else if (char.IsLetter(key) && childForm_cssEditor.isInPropertyName(out prevChar, editor)
                && !childForm_cssEditor.isLetterOrMb(prevChar))
            {
                // 只在属性名的第一个字母处弹出
                provider = new CodeCompletionProvider(editorForm);
            }
            if (provider != null)
            {
                codeCompletionWindow = CodeCompletionWindow.ShowCompletionWindow(editorForm, editor, editorForm.CssFile, provider, key);
            }
            // Every path returns false, so no character is ever swallowed; the handler only opens
            // windows.
            return false;
        }
    }
}
