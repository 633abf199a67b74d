/*
 * Bottom-docked pane that sends CSS text to the validation service named in the app settings. It
 * asks for SOAP 1.2 output and parses the reply's error and warning nodes into list rows. Each
 * row's line number is shifted by the line where the code starts in the document. Double-clicking
 * a row scrolls the active editor to that line.
 */
using System;
using System.Configuration;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using WeifenLuo.WinFormsUI.Docking;

namespace WindowsApplication1
{
    /// <summary>
    /// W3C验证：把代码交给 CSS 验证服务，列出错误和警告
    /// </summary>
    public partial class frmW3cValid : DockContent
    {
        private static frmW3cValid instance;
        /// <summary>
        /// CSS 验证服务的地址，来自程序配置中的 w3cValidatorUrl
        /// </summary>
        public static string serviceUrl = ConfigurationManager.AppSettings["w3cValidatorUrl"];

        public static frmW3cValid GetInstance()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new frmW3cValid();
            }
            return instance;
        }

        public frmW3cValid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 验证代码；line 是代码第一行在文档中的行号(从 0 开始)
        /// </summary>
        public void valid(string code, int line)
        {
            // The pane is shown and cleared before the request, so old results are gone even if
            // the request fails.
            this.Show(MainForm.GetInstance().dockPanel1, DockState.DockBottom);
            this.lvResult.Items.Clear();
            XmlDocument xml = new XmlDocument();
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    // The code is escaped as a query value, and UTF-8 is used to decode the reply.
                    xml.LoadXml(client.DownloadString(serviceUrl + "?output=soap12&text=" + Uri.EscapeDataString(code)));
                }
            }
            catch (WebException e)
            {
                // Only WebException is caught here; an unparsable reply or missing count nodes
                // still throw.
                this.lblStatus.Text = "无法连接W3C验证服务：" + e.Message;
                return;
            }
            XmlNamespaceManager ns = new XmlNamespaceManager(xml.NameTable);
            // The reply's result elements are in this namespace, so every XPath uses the prefix m.
            ns.AddNamespace("m", "http://www.w3.org/2005/07/css-validator");
            addResults(xml.SelectNodes("//m:error", ns), "错误", line, ns);
            addResults(xml.SelectNodes("//m:warning", ns), "警告", line, ns);
            this.lblStatus.Text = string.Format(define.w3cValidText,
                xml.SelectSingleNode("//m:errorcount", ns).InnerText, xml.SelectSingleNode("//m:warningcount", ns).InnerText);
        }

        private void addResults(XmlNodeList nodes, string kind, int line, XmlNamespaceManager ns)
        {
            foreach (XmlNode node in nodes)
            {
                ListViewItem item = this.lvResult.Items.Add((int.Parse(node.SelectSingleNode("m:line", ns).InnerText) + line).ToString());
                item.SubItems.Add(kind);
                item.SubItems.Add(node.SelectSingleNode("m:message", ns).InnerText.Trim());
            }
        }

        private void lvResult_DoubleClick(object sender, EventArgs e)
        {
            if (this.lvResult.SelectedItems.Count > 0)
            {
                // The displayed 1-based line minus one gives the 0-based line that scrollTo takes.
                MainForm.GetActiveEditor()?.scrollTo(int.Parse(this.lvResult.SelectedItems[0].Text) - 1);
            }
        }
    }
}
