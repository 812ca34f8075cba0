// The product's browser control (outline, quick view, printing). No browser engine is here, so it is not a
// WebBrowser: it shows its HTML as plain text through an HtmlRenderer.HtmlLabel in a scrolling panel, and
// prints that text through a PrintDocument.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using HtmlRenderer;
using TALVITOR.Utility;

namespace MellaZa.Forms
{
    /// <summary>
    /// 显示网页与 HTML 文本的浏览器：记住交给它的 HTML（缩放时按比例重新显示），打印
    /// </summary>
    public class MyBrowser : Panel
    {
        private const string NoPrinter = "没有可用的打印机，无法打印。";
        private readonly TextLabel _label = new TextLabel();
        private string _html = string.Empty;
        private string _title = string.Empty;
        private int _zoomRate = 100;
        private int _loads;

        public MyBrowser()
        {
            AutoScroll = true;
            BackColor = SystemColors.Window;
            Controls.Add(_label);
        }

        public bool AllowWebBrowserDrop { get; set; }
        public bool IsWebBrowserContextMenuEnabled { get; set; }
        public bool ScriptErrorsSuppressed { get; set; }
        public bool WebBrowserShortcutsEnabled { get; set; }
        public WebBrowserReadyState ReadyState { get; private set; }

        /// <summary>
        /// 显示的 HTML 文本
        /// </summary>
        public string DocumentText
        {
            get { return _html; }
            set
            {
                _loads++;
                ShowHtml(value);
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
        /// 打开文件或网址；空网址显示空白页
        /// </summary>
        public void Navigate(string url)
        {
            if (url.Length == 0)
            {
                DocumentText = string.Empty;
                return;
            }
            LoadFile(url);
        }

        /// <summary>
        /// 打开文件或网址
        /// </summary>
        public void LoadFile(string url)
        {
            int load = ++_loads;
            ReadyState = WebBrowserReadyState.Loading;
            if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                WebClient client = new WebClient { Encoding = Encoding.UTF8 };
                client.DownloadStringCompleted += (s, e) =>
                {
                    client.Dispose();
                    if (load == _loads)
                    {
                        ShowHtml(e.Error == null ? e.Result : WebUtility.HtmlEncode(e.Error.Message));
                    }
                };
                client.DownloadStringAsync(new Uri(url));
                return;
            }
            Uri uri;
            try
            {
                ShowHtml(File.ReadAllText(Uri.TryCreate(url, UriKind.Absolute, out uri) && uri.IsFile ? uri.LocalPath : url, Encoding.Default));
            }
            catch (Exception ex)
            {
                ShowHtml(WebUtility.HtmlEncode(ex.Message));
            }
        }

        /// <summary>
        /// 按百分比缩放显示的文字
        /// </summary>
        public void Zoom(int zoomRate)
        {
            _zoomRate = zoomRate;
            Font old = _label.Font;
            _label.Font = new Font(Font.FontFamily, Font.Size * _zoomRate / 100f, Font.Style, Font.Unit);
            if (old != Font)
            {
                old.Dispose();
            }
            LayoutText();
        }

        /// <summary>
        /// 打印对话框；title 为打印的标题
        /// </summary>
        public void ShowPrintDialog(string title)
        {
            _title = title;
            ShowPrintDialog();
        }

        /// <summary>
        /// 打印显示的文字：先给打印预览，预览不成时给打印对话框
        /// </summary>
        public void ShowPrintDialog()
        {
            using (PrintDocument doc = new PrintDocument())
            {
                TextLabel page = null;
                float top = 0;
                doc.DocumentName = _title;
                doc.BeginPrint += (s, e) =>
                {
                    page = new TextLabel { Font = _label.Font, ForeColor = Color.Black, Text = _html };
                    top = 0;
                };
                // Each page shows the next whole lines of the text laid out at the margins' width.
                doc.PrintPage += (s, e) =>
                {
                    Rectangle m = e.MarginBounds;
                    page.Width = m.Width;
                    float line = e.Graphics.MeasureString("字\n字", page.Font, PointF.Empty, StringFormat.GenericTypographic).Height
                        - e.Graphics.MeasureString("字", page.Font, PointF.Empty, StringFormat.GenericTypographic).Height;
                    float height = Math.Max(line, (float)Math.Floor(m.Height / line) * line);
                    e.Graphics.SetClip(new RectangleF(m.Left, m.Top, m.Width, height));
                    e.Graphics.TranslateTransform(m.Left, m.Top - top);
                    page.PaintOn(e.Graphics);
                    top += height;
                    e.HasMorePages = top < HtmlRender.Measure(e.Graphics, _html, m.Width).Height;
                };
                doc.EndPrint += (s, e) => page.Dispose();
                // Without a printer Mono's preview has no pages to show.
                if (!doc.PrinterSettings.IsValid)
                {
                    AppFun.ShowInformationMessage(NoPrinter, "提示");
                    return;
                }
                try
                {
                    using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = doc })
                    {
                        preview.ShowDialog();
                    }
                }
                catch (Exception)
                {
                    try
                    {
                        using (PrintDialog dialog = new PrintDialog { Document = doc, UseEXDialog = true })
                        {
                            if (dialog.ShowDialog() == DialogResult.OK)
                            {
                                doc.Print();
                            }
                        }
                    }
                    catch (Exception)
                    {
                        AppFun.ShowInformationMessage(NoPrinter, "提示");
                    }
                }
            }
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            LayoutText();
        }

        private void ShowHtml(string html)
        {
            _html = html ?? string.Empty;
            _label.Text = _html;
            AutoScrollPosition = Point.Empty;
            LayoutText();
            ReadyState = WebBrowserReadyState.Complete;
        }

        private void LayoutText()
        {
            _label.Width = Math.Max(0, ClientSize.Width - SystemInformation.VerticalScrollBarWidth);
            _label.Height = _label.AutoScrollMinSize.Height;
        }

        /// <summary>
        /// 显示文字的标签，也把文字画到打印页上
        /// </summary>
        private sealed class TextLabel : HtmlLabel
        {
            internal void PaintOn(Graphics g)
            {
                OnPaint(new PaintEventArgs(g, new Rectangle(Point.Empty, Size)));
            }
        }
    }
}
