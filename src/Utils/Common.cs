/*
 * Thin static wrappers over Windows Forms, WebClient and Process for showing a message box,
 * downloading a page as text and opening a link.
 */
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace OfficeFile2PdfSpirit.Utils
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public class Common
    {
        /// <summary>
        /// 显示消息框
        /// </summary>
        public static DialogResult ShowMessageBox(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }

        /// <summary>
        /// 获取网页内容
        /// </summary>
        public static string GetHtmlSource(string url, string encoding)
        {
            using (WebClient client = new WebClient())
            {
                // GetEncoding throws for an unknown encoding name before any download starts. The
                // client is disposed even if the download throws.
                client.Encoding = Encoding.GetEncoding(encoding);
                return client.DownloadString(url);
            }
        }

        /// <summary>
        /// 打开网页
        /// </summary>
        public static void OpenWebPage(string url)
        {
            // The quotes keep a url or path containing spaces as one argument to explorer.
            Process.Start("explorer.exe", "\"" + url + "\"");
        }
    }
}
