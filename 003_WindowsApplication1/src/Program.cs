/*
 * Starts the program: it sets up WinForms rendering, registers syntax-highlighting definitions
 * from the startup folder, then runs the single main window.
 */
using System;
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;

namespace WindowsApplication1
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // CSS 语法高亮定义文件(CSS.xshd)与程序在同一目录
            HighlightingManager.Manager.AddSyntaxModeFileProvider(new FileSyntaxModeProvider(Application.StartupPath));
            // Runs the GetInstance form, so other forms that call GetInstance share this same
            // window.
            Application.Run(MainForm.GetInstance());
        }
    }
}
