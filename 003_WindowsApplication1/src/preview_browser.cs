/*
 * Keeps one shared preview dock window: GetInstance hands out the same form until that form is
 * disposed, then builds a new one.
 */
using WeifenLuo.WinFormsUI.Docking;

namespace WindowsApplication1
{
    /// <summary>
    /// 预览窗口
    /// </summary>
    public partial class preview_browser : DockContent
    {
        private static preview_browser instance;

        public static preview_browser GetInstance()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new preview_browser();
            }
            return instance;
        }

        public preview_browser()
        {
            InitializeComponent();
        }
    }
}
