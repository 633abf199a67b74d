/*
 * Single-instance tool window owned by the main window. It checks a typed 1-based line number
 * against the active editor's line count. It then jumps the editor to that line and closes, or
 * shows the valid range and stays open.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
    /// <summary>
    /// 跳转到当前编辑窗口的某一行
    /// </summary>
    public partial class frmJumpTo : Form
    {
        private static frmJumpTo instance;

        public static frmJumpTo GetInstance()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new frmJumpTo();
            }
            return instance;
        }

        public frmJumpTo()
        {
            InitializeComponent();
            // 属于主窗口，显示在它前面
            this.Owner = MainForm.GetInstance();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            childForm_cssEditor editor = MainForm.GetActiveEditor();
            int line;
            if (editor == null)
            {
                return;
            }
            // This rejects text that is not a number and values outside 1..total; with 10 lines,
            // "11" or "abc" shows the range message.
            if (!int.TryParse(this.txtLine.Text, out line) || line < 1 || line > editor.syntaxRichTextBox1.Document.TotalNumberOfLines)
            {
                this.lblInfo.Text = string.Format("行号应在 1 到 {0} 之间", editor.syntaxRichTextBox1.Document.TotalNumberOfLines);
                return;
            }
            // Converts the 1-based input to the editor's 0-based line and places the caret at
            // column 0.
            editor.jumpTo(line - 1, 0);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
