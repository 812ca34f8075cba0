/*
 * Shows a borderless, topmost, non-modal wait window in one of two modes: text beside a
 * LoadingCircle, or an image that also gives the window its shape. The IsImageShow flag picks the
 * mode in the Activated, FormClosing and painting code. In text mode, activation starts the circle
 * and closing stops it. In image mode, the timer, labels and circle are turned off, and the form's
 * Region is built by scanning the bitmap row by row for runs of pixels that are not the
 * transparent color. OnPaintBackground then draws the bitmap instead of the back color.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace MellaZa.Common
{
    /// <summary>
    /// WaitDialogForm的摘要说明
    /// 一般用于处理时的等待提示窗口，显示提示文字和内置的动画，也可以显示一张图片
    /// 此为非模态窗口，在不用的时候请调用本窗口的Close()进行关闭
    /// </summary>
    public class WaitDialogForm : Form
    {
        /// <summary>
        /// Only the image constructor sets this flag.
        /// </summary>
        private bool IsImageShow = false;
        private System.Drawing.Bitmap BackgroundBitmap;
        /// <summary>
        /// Only the image constructor sets this; in text mode it stays false, so clicks never close
        /// the form.
        /// </summary>
        private bool _allowCloseWhenMouseClick;

        public WaitDialogForm(string strDescript)//显示普通文字
        {
            //初始化窗体
            InitializeComponent();

            //将要显示的文字传入
            if (strDescript != "")
            {
                // An empty string keeps the text that lblTopic got in InitializeComponent.
                lblTopic.Text = strDescript;
            }
        }

        /// <summary>
        /// 显示对话框
        /// </summary>
        ///<param name="img">要显示的图片</param>
        ///<param name="allowCloseWhenMouseClick">点击的时候允许关闭窗口</param>
        public WaitDialogForm(Image img, bool allowCloseWhenMouseClick)//显示图片
        {
            // WaitDialogForm_MouseClick reads this on every click and closes the form only when it
            // is true.
            _allowCloseWhenMouseClick = allowCloseWhenMouseClick;

            //初始化窗体
            InitializeComponent();

            //关闭计时器
            Timer1.Enabled = false;

            //隐藏动画控件和文本
            loadingCircle1.Visible = false;
            lblTopic.Visible = false;
            lblPoint.Visible = false;

            //将要显示的图片传入
            IsImageShow = true;
            // The cast requires img to be a Bitmap. Magenta (255,0,255) marks the pixels cut out
            // of the window, and the call also resizes the form to the image.
            SetBackgroundBitmap((Bitmap)img, Color.FromArgb(255, 0, 255));
        }

        /// <summary>
        /// 窗口激活时，启动动画
        /// </summary>
        private void frmStatus_Activated(object sender, EventArgs e)
        {
            if (!IsImageShow)
            {
                loadingCircle1.Active = true;
            }
        }

        /// <summary>
        /// 计时器，每次触发追加提示字符，长度超过5后重新开始
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            if (Visible)
            {
                // On each tick, while the form is visible, resource string 662 is appended to
                // lblPoint; once the text is longer than five characters it is reset to a single
                // copy.
                if (lblPoint.Text.Length > 5)
                {
                    lblPoint.Text = (string)GetResourceString(662);
                }
                else
                {
                    lblPoint.Text = lblPoint.Text + (string)GetResourceString(662);
                }
            }
        }

        /// <summary>
        /// 改变界面显示的文字
        /// </summary>
        ///<param name="showText">欲改变的文本</param>
        public void ChangeShowText(string showText)
        {
            lblTopic.Text = showText;
            // Refresh paints at once, so the new text appears even if the UI thread stays busy
            // afterwards.
            Refresh();
        }

        /// <summary>
        /// 关闭时，将动画停止
        /// </summary>
        private void frmStatus_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!IsImageShow)
            {
                loadingCircle1.Active = false;
            }
        }

        /// <summary>
        /// 绘制窗体背景
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pea)
        {
            if (!IsImageShow)
            {
                base.OnPaintBackground(pea);
            }
            else
            {
                // The bitmap is first copied into a same-sized off-screen bitmap, and that copy is
                // drawn at the client origin in pixel units.
                Graphics graphics = pea.Graphics;
                graphics.PageUnit = GraphicsUnit.Pixel;
                using (Bitmap bitmap = new Bitmap(BackgroundBitmap.Width, BackgroundBitmap.Height))
                {
                    using (Graphics bitmapGraphics = Graphics.FromImage(bitmap))
                    {
                        if (BackgroundBitmap != null)
                        {
                            bitmapGraphics.DrawImage(BackgroundBitmap, 0, 0, BackgroundBitmap.Width, BackgroundBitmap.Height);
                        }
                    }
                    graphics.DrawImage(bitmap, 0, 0);
                }
            }
        }

        /// <summary>
        /// 设置非矩形窗体
        /// </summary>
        ///<param name="strFilename">背景位图文件</param>
        ///<param name="transparencyColor">透明色(它指出了位图中的哪种颜色将是最终窗体中的透明部分)</param>
        /// 
        public void SetBackgroundBitmap(string strFilename, Color transparencyColor)
        {
            // Unlike the private overload, this loads a new Bitmap from the file, and the form
            // keeps it for painting.
            BackgroundBitmap = new Bitmap(strFilename);
            Width = BackgroundBitmap.Width;
            Height = BackgroundBitmap.Height;
            // The Region limits the window's drawing and mouse hits to pixels that differ from
            // transparencyColor.
            Region = BitmapToRegion(BackgroundBitmap, transparencyColor);
        }

        /// <summary>
        /// 设置非矩形窗体
        /// </summary>
        ///<param name="BackgroundBitmap">背景位图对象</param>
        ///<param name="transparencyColor">透明色(它指出了位图中的哪种颜色将是最终窗体中的透明部分)</param>
        private void SetBackgroundBitmap(Bitmap BackgroundBitmap, Color transparencyColor)
        {
            this.BackgroundBitmap = BackgroundBitmap;
            Width = BackgroundBitmap.Width;
            Height = BackgroundBitmap.Height;
            Region = BitmapToRegion(BackgroundBitmap, transparencyColor);
        }

        /// <summary>
        /// 基于传入位图和透明色生成Region对象
        /// </summary>
        ///<param name="bitmap">位图对象</param>
        ///<param name="transparencyColor">透明色</param>
        private Region BitmapToRegion(Bitmap bitmap, Color transparencyColor)
        {
            // The Region does not need the path once it is built, so the path is disposed in
            // finally, even if the Region constructor throws.
            GraphicsPath graphicsPath = CalculateControlGraphicsPath(bitmap, transparencyColor);
            Region result;
            try
            {
                result = new Region(graphicsPath);
            }
            finally
            {
                graphicsPath.Dispose();
            }
            return result;
        }

        /// <summary>
        /// 计算位图中的窗体区域路径
        /// </summary>
        ///<param name="bitmap">包含创建窗体的位图</param>
        ///<param name="transparencyColor">指定的透明色</param>
        ///<returns>通过此方法创建的模式</returns>
        private GraphicsPath CalculateControlGraphicsPath(Bitmap bitmap, Color transparencyColor)
        {
            GraphicsUnit pageUnit = GraphicsUnit.Pixel;
            RectangleF bounds = bitmap.GetBounds(ref pageUnit);
            int height = (int)bounds.Height;
            int width = (int)bounds.Width;
            Rectangle rect = new Rectangle((int)bounds.Left, (int)bounds.Top, (int)bounds.Width, (int)bounds.Height);
            // Packs the color into the 0xAARRGGBB layout that Format32bppArgb pixels have when
            // read as Int32, so pixels compare as plain ints; magenta with alpha 255 gives
            // 0xFFFF00FF.
            int transparentValue = transparencyColor.A << 24 | transparencyColor.R << 16 | transparencyColor.G << 8 | transparencyColor.B;
            BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            IntPtr scan = bitmapData.Scan0;
            // Stride is in bytes, so dividing by four gives the row pitch in pixels used to index
            // the pixels array.
            int stride = bitmapData.Stride / 4;
            int[] pixels = new int[width * height];
            // The pixels are copied into managed memory so the bits can be unlocked before the
            // scan.
            Marshal.Copy(scan, pixels, 0, width * height);
            bitmap.UnlockBits(bitmapData);
            GraphicsPath graphicsPath = new GraphicsPath();
            for (int row = 0; row < height; row++)
            {
                for (int i = 0; i < width; i++)
                {
                    // A run starts at a pixel that is not transparent, and the inner loop moves i
                    // to the next transparent pixel or to the row end. For example, in row 3 with
                    // pixels 2 to 6 opaque, start is 2 and i stops at 7, giving a 5x1 rectangle at
                    // (2,3). The outer i++ then skips pixel 7, which is already known to be
                    // transparent.
                    if (pixels[stride * row + i] != transparentValue)
                    {
                        int start = i;
                        for (++i; i < width; ++i)
                        {
                            if (pixels[stride * row + i] == transparentValue)
                            {
                                break;
                            }
                        }
                        graphicsPath.AddRectangle(new Rectangle(start, row, i - start, 1));
                    }
                }
            }
            return graphicsPath;
        }

        /// <summary>
        /// 允许时，鼠标单击关闭本窗口
        /// </summary>
        private void WaitDialogForm_MouseClick(object sender, MouseEventArgs e)
        {
            if (_allowCloseWhenMouseClick)
            {
                Close();
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        ///<param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>

        protected override void Dispose(bool disposing)
        {
            // Timer1 was created inside components, so disposing components also disposes the
            // timer; base.Dispose releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every name, font name and initial text set in InitializeComponent comes through this
        /// lookup by numeric id.
        /// </summary>
        private static object GetResourceString(int id)
        {
            return PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(id);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            lblTopic = new System.Windows.Forms.Label();
            Timer1 = new System.Windows.Forms.Timer(components);
            lblPoint = new System.Windows.Forms.Label();
            loadingCircle1 = new LoadingCircle();
            SuspendLayout();
            // 
            // lblTopic
            // 
            lblTopic.ForeColor = System.Drawing.Color.White;
            lblTopic.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTopic.Location = new System.Drawing.Point(49, 4);
            lblTopic.Name = (string)GetResourceString(1738);
            lblTopic.Size = new System.Drawing.Size(137, 44);
            lblTopic.TabIndex = 4;
            lblTopic.Text = (string)GetResourceString(1758);
            lblTopic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Timer1
            // 
            Timer1.Interval = 300;
            Timer1.Tick += new System.EventHandler(Timer1_Tick);
            // 
            // lblPoint
            // 
            lblPoint.Font = new System.Drawing.Font((string)GetResourceString(668), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblPoint.ForeColor = System.Drawing.Color.White;
            lblPoint.Location = new System.Drawing.Point(192, 16);
            lblPoint.Name = (string)GetResourceString(1782);
            lblPoint.Size = new System.Drawing.Size(60, 20);
            lblPoint.TabIndex = 5;
            lblPoint.Text = (string)GetResourceString(1802);
            // 
            // loadingCircle1
            // 
            loadingCircle1.Active = false;
            loadingCircle1.Color = System.Drawing.Color.Snow;
            loadingCircle1.InnerCircleRadius = 8;
            loadingCircle1.Location = new System.Drawing.Point(17, 12);
            loadingCircle1.Name = (string)GetResourceString(1820);
            loadingCircle1.NumberSpoke = 10;
            loadingCircle1.OuterCircleRadius = 10;
            loadingCircle1.RotationSpeed = 100;
            loadingCircle1.Size = new System.Drawing.Size(44, 32);
            loadingCircle1.SpokeThickness = 4;
            loadingCircle1.TabIndex = 6;
            loadingCircle1.Visible = false;
            // 
            // WaitDialogForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.SteelBlue;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            ClientSize = new System.Drawing.Size(312, 51);
            Controls.Add(loadingCircle1);
            Controls.Add(lblPoint);
            Controls.Add(lblTopic);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = (string)GetResourceString(1852);
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            TopMost = true;
            MouseClick += new System.Windows.Forms.MouseEventHandler(WaitDialogForm_MouseClick);
            Activated += new System.EventHandler(frmStatus_Activated);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmStatus_FormClosing);
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Filled in InitializeComponent and released in Dispose.
        /// </summary>
        private IContainer components;
        private Label lblTopic;
        /// <summary>
        /// Ticks every 300 ms to drive the growing text in lblPoint; the image constructor turns it
        /// off.
        /// </summary>
        private Timer Timer1;
        private Label lblPoint;
        private LoadingCircle loadingCircle1;
    }
}
