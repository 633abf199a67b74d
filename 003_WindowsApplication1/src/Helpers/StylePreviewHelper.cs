/*
 * Parses the editor's text into a bramezo.freestyle StyleSheet and builds the preview page, the
 * selector tree and drop-down, single-rule refreshes and reformatted text from that result. Every
 * public operation except selectHtmlNode parses the whole editor text again. previewHtml and the
 * single-rule preview overload use the same id, define.legendIdPrefix plus the rule head, so a
 * single refresh finds only elements that a full page build created. selectHtmlNode keeps the last
 * highlighted element in a static field shared by all callers.
 */
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using bramezo.freestyle;
using ICSharpCode.TextEditor.Document;
using SyntaxHighlighter;

namespace WindowsApplication1.Helpers
{
    /// <summary>
    /// 预览、选择器列表、定位选择器和格式化，都建立在 bramezo.freestyle 的解析结果上
    /// </summary>
    public class StylePreviewHelper
    {
        /// <summary>
        /// 解析编辑器中的样式表
        /// </summary>
        public static StyleSheet parse(SyntaxRichTextBox editor)
        {
            // A new sheet is built from the full current text on every call, so no result depends
            // on an earlier parse.
            StyleSheet sheet = new StyleSheet(editor.Text);
            sheet.funcFilterStyleSheet();
            sheet.funcSplitToRegular();
            return sheet;
        }

        /// <summary>
        /// 预览页：每条规则的 fieldset 放在 id 为 legendIdPrefix + 规则名 的元素里
        /// </summary>
        public static string previewHtml(StyleSheet sheet)
        {
            StringBuilder body = new StringBuilder();
            foreach (StyleRegular style in sheet.styleRegular)
            {
                body.Append("\t\t<div id=\"" + WebUtility.HtmlEncode(define.legendIdPrefix + style.head) + "\">");
                body.Append(OutPut.ToHTML(style));
                body.Append("</div>\n");
            }
            // Replace inserts the rules after every "<body>\n" in the template. If the template
            // lacks that exact text, the page comes out without rules.
            return define.previewHtmlSrc.Replace("<body>\n", "<body>\n" + body);
        }

        /// <summary>
        /// 重新预览全部：选择器树、选择器下拉框和预览页
        /// </summary>
        public static void preview(SyntaxRichTextBox editor, TreeView treeView, WebBrowser webBrowser, ToolStripComboBox comboBox)
        {
            StyleSheet sheet = parse(editor);
            // Both lists are cleared before the loop, so the tree and the combo box hold the heads
            // in the same order as sheet.styleRegular.
            treeView.Nodes.Clear();
            comboBox.Items.Clear();
            foreach (StyleRegular style in sheet.styleRegular)
            {
                treeView.Nodes.Add(style.head);
                comboBox.Items.Add(style.head);
            }
            webBrowser.DocumentText = previewHtml(sheet);
        }

        /// <summary>
        /// 在规则外改了选择器名：树中的 oldName 改为 newName，重建预览页
        /// </summary>
        public static void preview(SyntaxRichTextBox editor, TreeView treeView, WebBrowser webBrowser, string oldName, string newName)
        {
            foreach (TreeNode node in treeView.Nodes)
            {
                // Every node with the old text is renamed, so duplicate selectors all change. The
                // combo box is left as it was.
                if (node.Text == oldName)
                {
                    node.Text = newName;
                }
            }
            webBrowser.DocumentText = previewHtml(parse(editor));
        }

        /// <summary>
        /// 光标在规则内：只刷新预览页上这条规则的元素
        /// </summary>
        public static void preview(SyntaxRichTextBox editor, WebBrowser webBrowser, string regularID)
        {
            // The null-conditional covers a browser with no document loaded. A missing element
            // means the page has no entry for this rule, and nothing is refreshed.
            HtmlElement element = webBrowser.Document?.GetElementById(define.legendIdPrefix + regularID);
            if (element == null)
            {
                return;
            }
            foreach (StyleRegular style in parse(editor).styleRegular)
            {
                // Every rule with this head writes into the same element, so with duplicate heads
                // the last one wins.
                if (style.head == regularID)
                {
                    element.InnerHtml = OutPut.ToHTML(style);
                }
            }
        }

        private static HtmlElement selected;

        /// <summary>
        /// 把预览页上的元素滚动到可见处并标出来
        /// </summary>
        public static void selectHtmlNode(WebBrowser webBrowser, string id)
        {
            HtmlElement element = webBrowser.Document?.GetElementById(id);
            if (element == null)
            {
                return;
            }
            if (selected != null)
            {
                // The whole inline Style of the previous element is cleared, not only the
                // highlight colour.
                selected.Style = "";
            }
            element.ScrollIntoView(true);
            element.Style = "background-color:#ffff99";
            selected = element;
        }

        /// <summary>
        /// 把光标放到规则名上并选中它
        /// </summary>
        public static void locationToStyle(SyntaxRichTextBox editor, string styleName)
        {
            // 规则名在 { 前，前面是开头、} 、; 、注释结尾或空白；名字中的空格可以是任意空白
            Match mat = Regex.Match(editor.Text, @"(?<=^|[};/\s])" + Regex.Escape(styleName).Replace(@"\ ", @"\s+") + @"(?=\s*\{)");
            // Example: styleName "div p" becomes the pattern div\s+p. It matches "div\n p {" after
            // a "}" but not "mydiv p {", because the lookbehind needs the start of the text, a
            // brace, a semicolon, a slash or whitespace before the name. Only the first match is
            // used.
            if (mat.Success)
            {
                IDocument doc = editor.Document;
                // Character offsets of the match are turned into line and column positions for the
                // selection.
                editor.ActiveTextAreaControl.SelectionManager.SetSelection(
                    new DefaultSelection(doc, doc.OffsetToPosition(mat.Index), doc.OffsetToPosition(mat.Index + mat.Length)));
                editor.ActiveTextAreaControl.TextArea.ScrollTo(doc.OffsetToPosition(mat.Index).Y);
            }
        }

        /// <summary>
        /// 格式化：@命令在前；mode 0 每行一个属性，mode 1 每行一个规则
        /// </summary>
        public static void format(SyntaxRichTextBox editor, int mode)
        {
            StyleSheet sheet = parse(editor);
            StringBuilder sb = new StringBuilder();
            // At-rules are written first, one per line, wherever they stood in the original text.
            foreach (AtRegular at in sheet.atRegular)
            {
                sb.Append(at.ToString() + "\n");
            }
            foreach (StyleRegular style in sheet.styleRegular)
            {
                // 没有规则名的块照原样保留
                if (style.Type == Const.regularType.err)
                {
                    sb.Append(style.ToString() + "\n");
                    continue;
                }
                // Example: head "a" with entries "color:red" and " " gives
                // "a\n{\n\tcolor:red;\n}\n" in mode 0 and "a{color:red;}\n" otherwise. Any mode
                // other than 0 behaves like mode 1.
                sb.Append(style.head + (mode == 0 ? "\n{\n" : "{"));
                foreach (string property in style.arrCls)
                {
                    // Blank entries are dropped, so doubled or trailing semicolons do not produce
                    // empty lines.
                    if (property.Trim() != "")
                    {
                        sb.Append((mode == 0 ? "\t" : "") + property.Trim() + (mode == 0 ? ";\n" : ";"));
                    }
                }
                sb.Append("}\n");
            }
            // Trailing newlines are trimmed, and then the whole editor text is replaced.
            editor.Text = sb.ToString().TrimEnd('\n');
        }
    }
}
