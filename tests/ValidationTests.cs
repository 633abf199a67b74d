/*
 * Checks the W3C validation window. w3cValid validates the editor's text, or only its selection,
 * through the service at frmW3cValid.serviceUrl and lists each result as a row; Results joins each
 * row's cells with a vertical bar.
 */
using System.Linq;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

namespace Tests
{
    public class ValidationTests
    {
        static string[] Results()
        {
            return frmW3cValid.GetInstance().lvResult.Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        }

        [Fact]
        public void ErrorsAreListedWithTheirDocumentLines()
        {
            childForm_cssEditor editor = Ui.Editor("a{colr:red}\nb{color:blu}");
            editor.w3cValid();
            Assert.Equal(new[] { "1|错误|Unknown property `colr`", "2|错误|Invalid value for `color` property" }, Results());
            Assert.Equal("W3C验证结果 2个错误 0个警告", frmW3cValid.GetInstance().lblStatus.Text);

            Ui.Area(editor).Select(12, 12);
            editor.w3cValid();
            Assert.Equal(new[] { "2|错误|Invalid value for `color` property" }, Results());
        }

        [Fact]
        public void UnreachableServiceIsReportedInTheWindow()
        {
            // serviceUrl is static and shared by every test, so the finally block restores it. A
            // local port where the request fails must give a status naming the failure and an
            // empty list.
            string url = frmW3cValid.serviceUrl;
            frmW3cValid.serviceUrl = "http://127.0.0.1:9/css-validator/validator";
            try
            {
                Ui.Editor("a{}").w3cValid();
                Assert.StartsWith("无法连接W3C验证服务", frmW3cValid.GetInstance().lblStatus.Text);
                Assert.Empty(Results());
            }
            finally
            {
                frmW3cValid.serviceUrl = url;
            }
        }
    }
}
