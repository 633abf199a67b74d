/*
 * Builds a text editor control whose constructor applies the "CSS" highlighting strategy to its
 * document and sets the system default encoding.
 */
using System.Text;
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;

namespace SyntaxHighlighter
{
    public class SyntaxRichTextBox : ICSharpCode.TextEditor.TextEditorControl
    {
        public SyntaxRichTextBox()
        {
            this.Document.HighlightingStrategy
                    = HighlightingStrategyFactory.CreateHighlightingStrategy("CSS");
            this.Encoding = System.Text.Encoding.Default;
        }

    }

}
