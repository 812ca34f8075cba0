/*
 * Shows a borderless About dialog whose outline follows a background bitmap. The constructor
 * builds the controls, then hands a resource image and magenta (255, 0, 255) to
 * SetBackgroundBitmap. That method sizes the form to the image and sets its Region from
 * BitmapToRegion, which wraps the path that CalculateControlGraphicsPath builds from the
 * non-magenta pixels. OnPaintBackground then paints the stored bitmap. A close label closes the
 * form, and a home-page label opens the "AboutUs" setting in a browser.
 */
#pragma warning disable CS0612
#pragma warning disable CS0618
#pragma warning disable CS1587
#pragma warning disable CS1574
using TALVITOR.BLLClient;
using MellaZa.Forms;
using TALVITOR.Utility;
using ComponentFactory.Krypton.Toolkit;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
namespace MellaZa
{
    public class frmAbout : BaseDialogForm
    {
        /// <summary>
        /// Shared by the setters and OnPaintBackground; while it is null, no background is painted.
        /// </summary>
        private Bitmap BackgroundBitmap;
        private IContainer components;
        private KryptonLabel lblClose;
        private KryptonLabel lblHomePage;

        public frmAbout()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the bitmap's width and height replace the 444x290
            // client size set there.
            SetBackgroundBitmap(MellaZa.Properties.Resources.about_bg, Color.FromArgb(255, 0, 255));
        }

        [SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
        protected override void OnPaintBackground(PaintEventArgs pea)
        {
            if (this.BackgroundBitmap != null)
            {
                Graphics graphics = pea.Graphics;
                graphics.PageUnit = GraphicsUnit.Pixel;
                // Draws an unscaled copy at the origin, so the form's size must match the bitmap
                // for the picture to line up with the Region.
                using (Bitmap image = new Bitmap(this.BackgroundBitmap.Width, this.BackgroundBitmap.Height))
                using (Graphics imageGraphics = Graphics.FromImage(image))
                {
                    imageGraphics.DrawImage(this.BackgroundBitmap, 0, 0, this.BackgroundBitmap.Width, this.BackgroundBitmap.Height);
                    graphics.DrawImage(image, 0, 0);
                }
            }
        }

        /// <summary>
        /// 根据背景图及透明色设置窗体大小
        /// </summary>
        /// <param name="strFilename">背景图全路径</param>
        /// <param name="transparencyColor">(透明色)</param>
        [SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
        public void SetBackgroundBitmap(string strFilename, Color transparencyColor)
        {
            // Loads the image from a file path instead of taking a Bitmap, then sizes and shapes
            // the form the same way as the other overload.
            this.BackgroundBitmap = new Bitmap(strFilename);
            base.Width = this.BackgroundBitmap.Width;
            base.Height = this.BackgroundBitmap.Height;
            // Set after the size so the Region's pixel coordinates match the form's full area.
            base.Region = this.BitmapToRegion(this.BackgroundBitmap, transparencyColor);
        }

        /// <summary>
        /// 根据背景图及透明色设置窗体大小
        /// </summary>
        /// <param name="BackgroundBitmap">背景图</param>
        /// <param name="transparencyColor">(透明色)</param>
        [SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
        private void SetBackgroundBitmap(Bitmap BackgroundBitmap, Color transparencyColor)
        {
            this.BackgroundBitmap = BackgroundBitmap;
            base.Width = BackgroundBitmap.Width;
            base.Height = BackgroundBitmap.Height;
            base.Region = this.BitmapToRegion(BackgroundBitmap, transparencyColor);
        }

        /// <summary>
        /// 位图转化为区域,相同透明色区域镂空
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "path")]
        [SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
        private Region BitmapToRegion(Bitmap bitmap, Color transparencyColor)
        {
            Region result;
            using (GraphicsPath path = this.CalculateControlGraphicsPath(bitmap, transparencyColor))
            {
                result = new Region(path);
            }
            return result;
        }

        /// <summary>
        /// 计算控件中需要显示的图形
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes")]
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        [SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
        private GraphicsPath CalculateControlGraphicsPath(Bitmap bitmap, Color transparencyColor)
        {
            GraphicsUnit pageUnit = GraphicsUnit.Pixel;
            RectangleF bounds = bitmap.GetBounds(ref pageUnit);
            Rectangle rect = new Rectangle((int)bounds.Left, (int)bounds.Top, (int)bounds.Width, (int)bounds.Height);
            // Packs the key into the same int layout that Format32bppArgb pixels have once copied
            // into the int array. Magenta with alpha 255 gives 0xFFFF00FF, so a magenta pixel with
            // any other alpha counts as opaque.
            int transparentArgb = transparencyColor.A << 24 | transparencyColor.R << 16 | transparencyColor.G << 8 | transparencyColor.B;//读取出透明色
            BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            IntPtr scan = bitmapData.Scan0;
            int height = (int)bounds.Height;
            int width = (int)bounds.Width;
            // Stride is in bytes; dividing by 4 turns it into pixels per row for the y * stride +
            // x index.
            int stride = bitmapData.Stride / 4;
            int pixelCount = width * height;
            int[] pixels = new int[pixelCount]; //创建此大小的一个32位整形数组来存储bitmap的像素颜色信息
            Marshal.Copy(scan, pixels, 0, pixelCount);
            // The lock is released right after the copy; the scan below reads only the managed
            // array.
            bitmap.UnlockBits(bitmapData);
            GraphicsPath graphicsPath = new GraphicsPath();
            for (int y = 0; y < height; y++)//第一层循环，一行一行的遍历
            {
                int x = 0;
                while (x < width) //第二层循环，一个一个像素的进行遍历，寻找出和透明色不一样的第一个像素点
                {
                    // Transparent pixels are skipped one at a time until an opaque run starts.
                    if (pixels[y * stride + x] == transparentArgb)
                    {
                        x++;
                        continue;
                    }
                    int runStart = x;
                    while (x < width && pixels[y * stride + x] != transparentArgb)
                    {
                        x++;
                    }
                    // Each run becomes a rectangle one pixel high. With key pixels at x=0,1,
                    // opaque pixels at 2..5 and a key pixel at 6, this adds (2, y, 4, 1).
                    graphicsPath.AddRectangle(new Rectangle(runStart, y, x - runStart, 1));//用上面找到的那个区域，放到该控件的一个不规则区域path，作为非透明的区域。
                    // Steps past the key pixel that ended the run, which was already tested.
                    x++;
                }
            }
            // The caller owns the path; BitmapToRegion disposes it once the Region is built.
            return graphicsPath;
        }

        private void lblClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void lblClose_MouseDown(object sender, MouseEventArgs e)
        {
            // Moving down one pixel on press and back on release gives a pressed look; the two
            // handlers must stay paired, or the label drifts.
            lblClose.Top = lblClose.Top + 1;
        }

        private void lblClose_MouseUp(object sender, MouseEventArgs e)
        {
            lblClose.Top = lblClose.Top - 1;
        }

        private void lblHomePage_Click(object sender, EventArgs e)
        {
            try
            {
                CusSettingHelper settings = new CusSettingHelper();
                string aboutUs = settings.GetSetting("AboutUs");
                // Only a non-empty setting opens a browser; any exception from reading the setting
                // or opening the URL is swallowed, so the click just does nothing.
                if (!string.IsNullOrEmpty(aboutUs) && aboutUs.Length > 0)
                {
                    CLHelper.OpenBrowserUrl(aboutUs);
                }
            }
            catch
            {
            }
        }

        private void lblClose_Paint(object sender, PaintEventArgs e)
        {
        }

        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Drawing.Color.FromArgb(System.Int32,System.Int32,System.Int32)")]
        [SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here, and only on an explicit dispose.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both labels have empty text and act as click areas laid over the background image; the
        /// close label sits near the top-right corner of the 444-pixel-wide layout.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        private void InitializeComponent()
        {
            lblClose = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            lblHomePage = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            SuspendLayout();
            lblClose.AutoSize = false;
            lblClose.Cursor = Cursors.Hand;
            lblClose.Location = new System.Drawing.Point(416, 3);
            lblClose.Name = "lblClose";
            lblClose.Size = new System.Drawing.Size(20, 22);
            lblClose.StateCommon.ShortText.Color1 = System.Drawing.Color.LightBlue;
            lblClose.TabIndex = 0;
            lblClose.Values.Text = "";
            lblClose.Paint += new System.Windows.Forms.PaintEventHandler(lblClose_Paint);
            lblClose.Click += new System.EventHandler(lblClose_Click);
            lblClose.MouseDown += new System.Windows.Forms.MouseEventHandler(lblClose_MouseDown);
            lblClose.MouseUp += new System.Windows.Forms.MouseEventHandler(lblClose_MouseUp);
            lblHomePage.AutoSize = false;
            lblHomePage.Cursor = Cursors.Hand;
            lblHomePage.Location = new System.Drawing.Point(136, 221);
            lblHomePage.Name = "lblHomePage";
            lblHomePage.Size = new System.Drawing.Size(169, 22);
            lblHomePage.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            lblHomePage.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            lblHomePage.TabIndex = 33;
            lblHomePage.Values.Text = "";
            lblHomePage.Click += new System.EventHandler(lblHomePage_Click);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackgroundImageLayout = ImageLayout.None;
            ClientSize = new System.Drawing.Size(444, 290);
            Controls.Add(lblHomePage);
            Controls.Add(lblClose);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmAbout";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            StateCommon.Border.DrawBorders = (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            StateCommon.Border.Rounding = 0;
            Text = "";
            ResumeLayout(false);
        }

    }
}
#pragma warning restore CS0612
#pragma warning restore CS0618
#pragma warning restore CS1587
#pragma warning restore CS1574
