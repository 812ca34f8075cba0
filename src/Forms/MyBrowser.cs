using System.Windows.Forms;

namespace MellaZa.Forms
{
    /// <summary>
    /// 显示网页与 HTML 文本的浏览器：记住交给它的 HTML（缩放时按比例重新显示），打印
    /// </summary>
    public class MyBrowser : WebBrowser
    {
        private string _html = string.Empty;
        private int _zoomRate = 100;

        /// <summary>
        /// 显示的 HTML 文本
        /// </summary>
        public new string DocumentText
        {
            get { return _html; }
            set
            {
                _html = value ?? string.Empty;
                ShowHtml();
            }
        }

        /// <summary>
        /// 显示 HTML 文本
        /// </summary>
        public void LoadHtml(string html)
        {
            DocumentText = html;
        }

        /// <summary>
        /// 打开文件或网址
        /// </summary>
        public void LoadFile(string url)
        {
            _html = string.Empty;
            Navigate(url);
        }

        /// <summary>
        /// 按百分比缩放显示的 HTML 文本
        /// </summary>
        public void Zoom(int zoomRate)
        {
            _zoomRate = zoomRate;
            if (_html.Length > 0)
            {
                ShowHtml();
            }
        }

        /// <summary>
        /// 打印对话框；title 为打印的标题
        /// </summary>
        public void ShowPrintDialog(string title)
        {
            if (title.Length > 0 && Document != null)
            {
                Document.Title = title;
            }
            ShowPrintDialog();
        }

        private void ShowHtml()
        {
            base.DocumentText = _zoomRate == 100 ? _html : "<div style=\"zoom:" + _zoomRate.ToString() + "%\">" + _html + "</div>";
        }
    }
}
