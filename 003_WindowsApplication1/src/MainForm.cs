/*
 * Main window that hosts every editor tab and tool pane in a dock panel. Other forms reach it
 * through GetInstance and reach the current editor through GetActiveEditor. On load it docks the
 * tree and preview panes and opens one untitled document. New and Open both build an editor, fill
 * its text, set CssFile and pass it to showEditor. Save writes straight to CssFile when that is a
 * full path and otherwise goes through the Save As dialog. Every menu handler acts on the active
 * editor and does nothing when no editor is open.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpDevelop.Dom;
using WeifenLuo.WinFormsUI.Docking;

namespace WindowsApplication1
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Shared by every GetInstance caller; it is replaced once the form has been disposed.
        /// </summary>
        private static MainForm instance;
        /// <summary>
        /// 代码补全用到的解析信息
        /// </summary>
        public static ParseInformation parseInformation = new ParseInformation();

        /// <summary>
        /// Builds the form lazily; a closed form is disposed, so a new one is built instead of
        /// handing out a dead window.
        /// </summary>
        public static MainForm GetInstance()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new MainForm();
            }
            return instance;
        }

        /// <summary>
        /// 当前活动的编辑窗口(文档区显示的那个标签页)，没有时为 null。
        /// Mono 下 DockPanel.ActiveDocument 跟踪焦点会落后一步，所以取文档区的当前内容
        /// </summary>
        public static childForm_cssEditor GetActiveEditor()
        {
            // The null-conditional gives null when no document pane exists, and the as-cast gives
            // null when the active tab is not a CSS editor.
            return GetInstance().dockPanel1.ActiveDocumentPane?.ActiveContent as childForm_cssEditor;
        }

        public MainForm()
        {
            InitializeComponent();
            // Theme and dock portions are set after InitializeComponent, so they override any
            // designer values.
            this.dockPanel1.Theme = new DockTheme();
            this.dockPanel1.DockLeftPortion = define.split1Dis;
            this.dockPanel1.DockRightPortion = define.split4Dis;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Both panes are single instances, so the same pane objects are docked again rather
            // than duplicated.
            treeview.GetInstance().Show(this.dockPanel1, DockState.DockLeft);
            preview_browser.GetInstance().Show(this.dockPanel1, DockState.DockRight);
            NewFile();
        }

        public void changeText(string file)
        {
            // define.appName is a format string that takes the file name as {0}.
            this.Text = string.Format(define.appName, file);
        }

        public void showDocAttrInStatusBar(int total, int line, int column)
        {
            // Label 1 is reset to its default text, and label 2 joins three formatted parts:
            // total, line and column.
            this.toolStripStatusLabel1.Text = define.defaultStatus1;
            this.toolStripStatusLabel2.Text = string.Format(define.totalStatusText, total)
                + string.Format(define.lineStatusText, line) + string.Format(define.charStatusText, column);
        }

        #region 文件
        private void showEditor(childForm_cssEditor editor)
        {
            // Callers assign the editor text before calling here, so the changed flag is cleared
            // after that assignment.
            editor.Show(this.dockPanel1);
            // 新建或打开的文档都是未修改的
            editor.m_hasChanged = false;
        }

        public void NewFile()
        {
            // The post-increment gives each new document its own number; if the index is 1, this
            // name uses 1 and the next one uses 2.
            string name = string.Format(define.defaultFileName, define.defaultFileIndex++);
            childForm_cssEditor editor = new childForm_cssEditor();
            // 默认内容含有大括号，不能用 string.Format
            editor.syntaxRichTextBox1.Text = define.defaultFileContent.Replace("{0}", name);
            // CssFile holds only a bare name with no directory, which the Save handler uses to
            // send the document to Save As.
            editor.CssFile = name;
            showEditor(editor);
        }

        public void OpenFile(string file)
        {
            childForm_cssEditor editor = new childForm_cssEditor();
            // Reads with the editor's own encoding, and SaveFile writes with the same one;
            // exceptions from ReadAllText are not caught here.
            editor.syntaxRichTextBox1.Text = File.ReadAllText(file, editor.syntaxRichTextBox1.Encoding);
            editor.CssFile = file;
            showEditor(editor);
        }

        public void SaveFile(childForm_cssEditor editor, string file)
        {
            File.WriteAllText(file, editor.syntaxRichTextBox1.Text, editor.syntaxRichTextBox1.Encoding);
            // Updating CssFile to the chosen path makes later plain saves write directly instead
            // of opening the dialog again.
            editor.CssFile = file;
            editor.m_hasSaved = true;
        }

        public void SaveFileAs(childForm_cssEditor editor)
        {
            // Only the file-name part is put into the dialog, so untitled documents get their
            // generated name as the default.
            this.saveFileDialog1.FileName = Path.GetFileName(editor.CssFile);
            if (this.saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                // If the dialog is cancelled, the editor keeps its old CssFile and saved flag.
                SaveFile(editor, this.saveFileDialog1.FileName);
            }
        }

        private void 新建ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewFile();
        }

        private void 打开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                OpenFile(this.openFileDialog1.FileName);
            }
        }

        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            childForm_cssEditor editor = GetActiveEditor();
            if (editor == null)
            {
                return;
            }
            // 新建的文档只有文件名，没有路径
            if (Path.IsPathRooted(editor.CssFile))
            {
                SaveFile(editor, editor.CssFile);
            }
            else
            {
                SaveFileAs(editor);
            }
        }

        private void 另存为ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GetActiveEditor() != null)
            {
                SaveFileAs(GetActiveEditor());
            }
        }

        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetActiveEditor()?.print(this.printDialog1);
        }

        private void 打印预览ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetActiveEditor()?.printPreview(this.printPreviewDialog1);
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion 文件

        #region 编辑
        public void 高级搜索ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Show(this) makes the main window its owner, and Activate brings an already visible
            // dialog to the front.
            frmSearch.GetInstance().Show(this);
            frmSearch.GetInstance().Activate();
        }

        private void 跳转ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No owner is passed here because the frmJumpTo constructor sets the main window as
            // its owner.
            frmJumpTo.GetInstance().Show();
        }
        #endregion 编辑

        #region CSS
        private void 预览ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetActiveEditor()?.previewAll();
        }

        private void 每行一个属性ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both format items call format on the active editor; only the numeric mode differs, 0
            // here and 1 in the next handler.
            GetActiveEditor()?.format(0);
        }

        private void 每行一个规则ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetActiveEditor()?.format(1);
        }

        private void w3C验证ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetActiveEditor()?.w3cValid();
        }
        #endregion CSS

        private void ComboBoxAllRegular_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 预览时清空下拉框也会触发本事件，这时没有选中项
            if (this.ComboBoxAllRegular.SelectedIndex != -1)
            {
                // The combo box text is handed to the editor as the style to locate.
                GetActiveEditor()?.locToStyle(this.ComboBoxAllRegular.Text);
            }
        }
    }
}
