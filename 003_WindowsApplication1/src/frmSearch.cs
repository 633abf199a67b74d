/*
 * Single-instance find-and-replace dialog that passes its field values to the active editor's Find
 * and Replace. When no editor is open, its buttons do nothing.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
    /// <summary>
    /// 高级搜索：在当前编辑窗口中查找和替换
    /// </summary>
    public partial class frmSearch : Form
    {
        private static frmSearch instance;

        public static frmSearch GetInstance()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new frmSearch();
            }
            return instance;
        }

        public frmSearch()
        {
            InitializeComponent();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // The search runs downward when rdoDown is checked, and the check box controls case.
            MainForm.GetActiveEditor()?.Find(this.txtKey.Text, this.rdoDown.Checked, this.chkIgnoreCase.Checked);
        }

        private void btnReplaceAll_Click(object sender, EventArgs e)
        {
            // Replace is given only the search and replacement text; the case and direction
            // options are not passed to it.
            MainForm.GetActiveEditor()?.Replace(this.txtKey.Text, this.txtReplace.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
