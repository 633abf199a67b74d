// Stand-in for ICSharpCode.TextEditor, which no registry here serves: the editing actions that the
// program executes itself.
namespace ICSharpCode.TextEditor.Actions
{
    /// <summary>Removes the selection, else the character before the caret.</summary>
    public class Backspace
    {
        public void Execute(TextArea textArea)
        {
            if (textArea.SelectionLength == 0 && textArea.SelectionStart > 0)
            {
                textArea.Select(textArea.SelectionStart - 1, 1);
            }
            textArea.SelectedText = "";
        }
    }

    /// <summary>Removes the selection, else the character after the caret.</summary>
    public class Delete
    {
        public void Execute(TextArea textArea)
        {
            if (textArea.SelectionLength == 0 && textArea.SelectionStart < textArea.TextLength)
            {
                textArea.Select(textArea.SelectionStart, 1);
            }
            textArea.SelectedText = "";
        }
    }
}
