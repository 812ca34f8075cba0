/*
 * Shows a borderless, topmost dialog centred on screen whose outline follows its background image;
 * pixels that exactly match a key colour are cut out of the window. The constructor lets
 * InitializeComponent load the resource image first, then SetBackgroundBitmap sizes the form to
 * that image and builds its Region from the image's non-key pixels. OnPaintBackground draws the
 * stored bitmap at the origin in place of the default background. Clicking the form closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MellaZa.Common
{
    public class WaitDialogFormAllowClose : Form
    {
        /// <summary>
        /// 无法穿透形状图片
        /// </summary>
        private Bitmap BackgroundBitmap;

        private IContainer components;

        public WaitDialogFormAllowClose()
        {
            //调用窗体设计器生成的函数
            this.InitializeComponent();
            // InitializeComponent must run first, or BackgroundImage would still be unset here;
            // the key colour matches the BackColor set there.
            this.SetBackgroundBitmap((Bitmap)this.BackgroundImage, Color.FromArgb(64, 157, 211));
        }

        /// <summary>
        /// 重写窗体的绘画函数
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pea)
        {
            Graphics g = pea.Graphics;
            g.PageUnit = GraphicsUnit.Pixel;
            // The image is first drawn onto an offscreen bitmap of the same size, and that copy is
            // then drawn onto the form at the origin.
            Bitmap bitmap = new Bitmap(BackgroundBitmap.Width, BackgroundBitmap.Height);
            Graphics bitmapGraphics = Graphics.FromImage(bitmap);
            //绘画图片,防止锯齿的产生
            if (BackgroundBitmap != null)
            {
                bitmapGraphics.DrawImage(BackgroundBitmap, 0, 0, BackgroundBitmap.Width, BackgroundBitmap.Height);
            }
            g.DrawImage(bitmap, 0, 0);
            bitmapGraphics.Dispose();
            bitmap.Dispose();
        }

        /// <summary>
        /// 设置窗体的背景图片
        /// </summary>
        /// <param name="strFilename">图片文件路径</param>
        /// <param name="transparencyColor">透明色</param>
        public void SetBackgroundBitmap(String strFilename, Color transparencyColor)
        {
            //根据一个图片文件获取图片，转换为Bitmap类型
            this.BackgroundBitmap = new Bitmap(strFilename);
            // The form's size is taken from the image, which replaces the ClientSize set in
            // InitializeComponent.
            this.Width = this.BackgroundBitmap.Width;
            this.Height = this.BackgroundBitmap.Height;
            //设置图片外形，去掉图片的无用部分
            this.Region = BitmapToRegion(this.BackgroundBitmap, transparencyColor);
        }

        /// <summary>
        /// 设置窗体的背景图片
        /// </summary>
        /// <param name="BackgroundBitmap">背景图片</param>
        /// <param name="transparencyColor">透明色</param>
        private void SetBackgroundBitmap(Bitmap BackgroundBitmap, Color transparencyColor)
        {
            this.BackgroundBitmap = BackgroundBitmap;
            this.Width = BackgroundBitmap.Width;
            this.Height = BackgroundBitmap.Height;
            this.Region = BitmapToRegion(BackgroundBitmap, transparencyColor);
        }

        /// <summary>
        /// 设置窗体不规则
        /// </summary>
        /// <param name="bitmap">图片</param>
        /// <param name="transparencyColor">透明色</param>
        private Region BitmapToRegion(Bitmap bitmap, Color transparencyColor)
        {
            GraphicsPath graphicsPath = CalculateControlGraphicsPath(bitmap, transparencyColor);
            Region region = new Region(graphicsPath);
            graphicsPath.Dispose();
            return region;
        }

        /// <summary>
        /// 计算图片中非透明部分的路径
        /// </summary>
        /// <param name="bitmap">图片</param>
        /// <param name="transparencyColor">透明色</param>
        private GraphicsPath CalculateControlGraphicsPath(Bitmap bitmap, Color transparencyColor)
        {
            GraphicsUnit graphicsUnit = GraphicsUnit.Pixel;
            // Pixel units are requested so that the bounds can be used directly as the LockBits
            // rectangle.
            RectangleF bounds = bitmap.GetBounds(ref graphicsUnit);
            int height = (int)bounds.Height;
            int width = (int)bounds.Width;
            Rectangle rect = new Rectangle((int)bounds.Left, (int)bounds.Top, (int)bounds.Width, (int)bounds.Height);
            BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            IntPtr scan = bitmapData.Scan0;
            int pixelCount = width * height;
            int[] pixels = new int[pixelCount];
            // Stride is given in bytes, and each 32bpp ARGB pixel fills one int, so dividing by 4
            // gives the row step in array elements.
            int stride = bitmapData.Stride / 4;
            Marshal.Copy(scan, pixels, 0, pixelCount);
            bitmap.UnlockBits(bitmapData);
            // The key colour is packed in the same ARGB int layout the locked pixels have. Alpha
            // is compared too, so a pixel with the same RGB but a different alpha still counts as
            // part of the shape.
            int transparentArgb = transparencyColor.A << 24 | transparencyColor.R << 16 | transparencyColor.G << 8 | transparencyColor.B;
            GraphicsPath graphicsPath = new GraphicsPath();
            for (int y = 0; y < height; y++)
            {
                int x = 0;
                while (x < width)
                {
                    // Each row is split into runs of non-key pixels, and each run becomes a
                    // rectangle one pixel high. For a row T A A T A (T = key colour), this gives
                    // rectangles (1,y,2,1) and (4,y,1,1).
                    if (pixels[stride * y + x] != transparentArgb)
                    {
                        int runStart = x;
                        while (x < width && pixels[stride * y + x] != transparentArgb)
                        {
                            x++;
                        }
                        graphicsPath.AddRectangle(new Rectangle(runStart, y, x - runStart, 1));
                    }
                    // This step moves past the key pixel that ended a run, or past a key pixel
                    // that was never part of one.
                    x++;
                }
            }
            return graphicsPath;
        }

        private void WaitDialogFormAllowClose_Click(object sender, EventArgs e)
        {
            // Form-wide click handler, attached in InitializeComponent; a click inside the shaped
            // region dismisses the dialog.
            this.Close();
        }

        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when Dispose is called explicitly and the
            // container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // WaitDialogFormAllowClose
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(64, 157, 211);
            this.BackgroundImage = Properties.Resources.downsubject;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(513, 131);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "WaitDialogFormAllowClose";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Click += new EventHandler(this.WaitDialogFormAllowClose_Click);
            this.ResumeLayout(false);
        }
    }
}
