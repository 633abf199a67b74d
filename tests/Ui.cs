/*
 * Lets tests drive the real forms. Main shows the program's singleton main window once, and Editor
 * opens a new document through it and fills it. Key and Type feed keystrokes to the text area
 * through its protected handlers, inserting the typed character when no handler takes it.
 * MessageOf captures the text of a message box that an action raises. Every helper works on shared
 * singleton forms, which is why parallel test runs are turned off for the assembly.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using ICSharpCode.TextEditor;
using ICSharpCode.TextEditor.Document;
using WindowsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>The program's main window, started as Program.Main starts it, and keys as the text area gets them.</summary>
    static class Ui
    {
        public static MainForm Main()
        {
            // Setup runs only on the first call. The syntax folder is registered before Show so
            // the editor can find the CSS mode, and DoEvents lets pending startup messages run
            // before a test touches the forms.
            if (!MainForm.GetInstance().Visible)
            {
                HighlightingManager.Manager.AddSyntaxModeFileProvider(new FileSyntaxModeProvider(AppDomain.CurrentDomain.BaseDirectory));
                MainForm.GetInstance().Show();
                Application.DoEvents();
            }
            return MainForm.GetInstance();
        }

        /// <summary>A new document holding the text, with the caret at the given offset.</summary>
        public static childForm_cssEditor Editor(string text, int caret = 0)
        {
            // Relies on NewFile leaving the new document active, which GetActiveEditor then
            // returns.
            Main().NewFile();
            childForm_cssEditor editor = MainForm.GetActiveEditor();
            editor.syntaxRichTextBox1.Text = text;
            Area(editor).Caret.Offset = caret;
            return editor;
        }

        public static TextArea Area(childForm_cssEditor editor)
        {
            return editor.syntaxRichTextBox1.ActiveTextAreaControl.TextArea;
        }

        static void Raise(Control control, string method, EventArgs e)
        {
            // Invokes a protected On method found on Control. Reflection on a virtual method still
            // calls the override of the control's runtime type.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>A keystroke: key down, the typed character (unless swallowed), key up.</summary>
        public static void Key(childForm_cssEditor editor, Keys keys, char typed = '\0')
        {
            var down = new KeyEventArgs(keys);
            Raise(Area(editor), "OnKeyDown", down);
            var press = new KeyPressEventArgs(typed);
            // A '\0' stands for a key with no character, such as Delete. A key down handler that
            // sets SuppressKeyPress, or a key press handler that sets Handled, keeps the character
            // out of the text.
            if (typed != '\0' && !down.SuppressKeyPress)
            {
                Raise(Area(editor), "OnKeyPress", press);
                if (!press.Handled)
                {
                    Area(editor).InsertString(typed.ToString());
                }
            }
            Raise(Area(editor), "OnKeyUp", new KeyEventArgs(keys));
        }

        public static void Type(childForm_cssEditor editor, string text)
        {
            foreach (char c in text)
            {
                int symbol = "{}:\n".IndexOf(c);
                // Other characters map to the Keys value of their upper-case code, so c becomes
                // 67, Keys.C. The four symbols map to their keys on a US layout, with Shift for
                // the braces and colon and Enter for newline.
                Key(editor, symbol == -1 ? (Keys)char.ToUpper(c) : new[] { Keys.Shift | Keys.OemOpenBrackets, Keys.Shift | Keys.OemCloseBrackets, Keys.Shift | Keys.OemSemicolon, Keys.Enter }[symbol], c);
            }
        }

        /// <summary>Runs the action and returns the text of the message box it shows, closing the box.</summary>
        public static string MessageOf(Action action)
        {
            string message = null;
            // The timer ticks on the UI thread while the message box's modal loop runs inside
            // action. It finds the box by its private msgbox_text field, keeps the text and closes
            // the box so that action returns. If no box appears, the result stays null.
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        message = (string)text.GetValue(form);
                        timer.Stop();
                        form.Close();
                        return;
                    }
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return message;
        }
    }
}
