/*
 * Checks that SyntaxRichTextBox colours CSS words through the highlighting definition, and that
 * its IDocument keeps line and offset bookkeeping in step with the text before and after an edit.
 */
using System.Drawing;
using System;
using ICSharpCode.TextEditor.Document;
using SyntaxHighlighter;
using Xunit;

namespace Tests
{
    public class EditorTests
    {
        internal static SyntaxRichTextBox NewEditor(string text)
        {
            // The CSS definition lies beside the program, which registers its folder.
            HighlightingManager.Manager.AddSyntaxModeFileProvider(new FileSyntaxModeProvider(AppDomain.CurrentDomain.BaseDirectory));
            var editor = new SyntaxRichTextBox();
            editor.Text = text;
            return editor;
        }

        [Fact]
        public void CssDefinitionColoursPropertiesAndDocumentFollowsText()
        {
            var editor = NewEditor("a{color:red}\nb{}");
            IDocument document = editor.Document;

            LineSegment line = document.GetLineSegment(0);
            // Column 3 falls inside color, which spans columns 2 to 6 and is painted blue. Column
            // 9 falls inside the value red, which is not.
            Assert.Equal(Color.Blue, line.GetWord(3).Color);
            Assert.Equal("color", line.GetWord(3).Word);
            Assert.NotEqual(Color.Blue, line.GetWord(9).Color);
            Assert.Equal("red", line.GetWord(9).Word);

            Assert.Equal(2, document.TotalNumberOfLines);
            Assert.Equal(new Point(1, 1), document.OffsetToPosition(14));
            Assert.Equal("b{}", document.GetText(document.GetLineSegment(1)));
            document.Replace(8, 3, "blue");
            Assert.Equal("a{color:blue}\nb{}", editor.Text);
            Assert.Equal(14, document.GetLineSegment(1).Offset);
        }
    }
}
