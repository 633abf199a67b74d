/*
 * Keeps one selector list dock window and passes the text of a clicked node to locToStyle on the
 * active editor; with no active editor the click does nothing.
 */
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace WindowsApplication1
{
    /// <summary>
    /// 选择器列表，单击选择器在编辑器中定位它
    /// </summary>
    public partial class treeview : DockContent
    {
        private static treeview instance;

        public static treeview GetInstance()
        {
            // The designer sets HideOnClose, so closing only hides this window, and the same
            // instance keeps being returned until it is disposed.
            if (instance == null || instance.IsDisposed)
            {
                instance = new treeview();
            }
            return instance;
        }

        public treeview()
        {
            InitializeComponent();
        }

        private void m_treeview_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            MainForm.GetActiveEditor()?.locToStyle(e.Node.Text);
        }
    }
}
