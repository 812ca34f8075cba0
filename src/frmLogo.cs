/*
 * A borderless splash form that takes its shape from a bitmap. The constructor uses Logo.jpg if
 * FileHelper resolves it to an existing file, and otherwise the background image embedded by the
 * designer. The form is sized to that bitmap and clipped to a region made of every pixel whose
 * ARGB value differs from magenta. The region is built by copying the locked pixels into an int
 * array and adding a one-pixel-high rectangle for each run of non-key pixels in each row. Painting
 * draws the kept bitmap through an off-screen copy.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MellaZa
{
    public class frmLogo : Form
    {
        // This is the only "spot" where the Bitmap object is retained
        private System.Drawing.Bitmap BackgroundBitmap;

        private System.ComponentModel.IContainer components;

        public frmLogo()
        {
            // This must run first, because the fallback below reads BackgroundImage, which
            // InitializeComponent loads from the resources.
            InitializeComponent();
            string strFilename = TALVITOR.Utility.FileHelper.GetFullFileName("Logo.jpg");
            if (!System.IO.File.Exists(strFilename))
            {
                // If the file doesn't exist, use the embedded background image

                SetBackgroundBitmap(BackgroundImage as System.Drawing.Bitmap, Color.FromArgb(255, 0, 255));
            }
            else
            {
                // Load the supplied bitmap
                SetBackgroundBitmap(strFilename, Color.FromArgb(255, 0, 255));
            }
        }

        /// <summary>
        /// Override called whenever this form requests painting of its background.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pea)
        {
            Graphics g = pea.Graphics;
            g.PageUnit = GraphicsUnit.Pixel;

            // Create a local, in-memory copy of the bitmap
            using (Bitmap bmpSprite = new Bitmap(BackgroundBitmap.Width, BackgroundBitmap.Height))
            {
                using (Graphics gSprite = Graphics.FromImage(bmpSprite))
                {
                    if (BackgroundBitmap != null)
                    {
                        gSprite.DrawImage(BackgroundBitmap, 0, 0, BackgroundBitmap.Width, BackgroundBitmap.Height);
                    }
                }

                // The sprite is drawn unscaled at the client origin, matching the form size and
                // region set from the same bitmap.
                g.DrawImage(bmpSprite, 0, 0);
            }
        }

        public void SetBackgroundBitmap(string strFilename, Color transparencyColor)
        {
            BackgroundBitmap = new System.Drawing.Bitmap(strFilename);

            // The region is in bitmap pixel coordinates, so the form is sized to the bitmap to
            // keep the shape aligned with the window.
            Width = BackgroundBitmap.Width;
            Height = BackgroundBitmap.Height;

            Region = BitmapToRegion(BackgroundBitmap, transparencyColor);
        }

        private void SetBackgroundBitmap(Bitmap BackgroundBitmap, Color transparencyColor)
        {
            // The embedded image object itself is kept and used for painting.
            this.BackgroundBitmap = BackgroundBitmap;

            Width = BackgroundBitmap.Width;
            Height = BackgroundBitmap.Height;

            Region = BitmapToRegion(BackgroundBitmap, transparencyColor);
        }

        private Region BitmapToRegion(Bitmap bitmap, Color transparencyColor)
        {
            GraphicsPath path = CalculateControlGraphicsPath(bitmap, transparencyColor);

            Region region = new Region(path);
            // The Region takes its shape from the path when it is built, so the path is no longer
            // needed.
            path.Dispose();

            return region;
        }

        private GraphicsPath CalculateControlGraphicsPath(Bitmap bitmap, Color transparencyColor)
        {
            // The colour is packed into the same layout as a Format32bppArgb pixel read as an int,
            // so magenta (255,255,0,255) gives 0xFFFF00FF.
            int iTransparencyValue = transparencyColor.A << 24 | transparencyColor.R << 16 | transparencyColor.G << 8 | transparencyColor.B;
            GraphicsUnit unit = GraphicsUnit.Pixel;
            RectangleF bounds = bitmap.GetBounds(ref unit);
            Rectangle rectangle = new Rectangle((int)bounds.Left, (int)bounds.Top, (int)bounds.Width, (int)bounds.Height);
            // Asking for Format32bppArgb converts sources such as a 24-bit JPEG so that each int
            // is exactly one pixel.
            BitmapData bitmapData = bitmap.LockBits(rectangle, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            IntPtr pointerToFirstPixel = bitmapData.Scan0;
            int imageWidth = (int)bounds.Width;
            int imageHeight = (int)bounds.Height;
            int numberOfPixels = imageWidth * imageHeight;
            // Stride is given in bytes, so it is divided by 4 to get ints per row.
            int stride = bitmapData.Stride / 4;
            int[] pixels = new int[numberOfPixels];
            Marshal.Copy(pointerToFirstPixel, pixels, 0, numberOfPixels);
            // The pixels are unlocked right after the copy, and the scan works only on the managed
            // array.
            bitmap.UnlockBits(bitmapData);
            GraphicsPath graphicsPath = new GraphicsPath();
            for (int indexY = 0; indexY < imageHeight; indexY++)
            {
                int indexX = 0;
                while (indexX < imageWidth)
                {
                    // Example row [K,A,A,K,A], where K is the key: the run at x=1 stops at x=3 and
                    // adds (1,y,2,1), the increment then skips x=3, and x=4 adds (4,y,1,1).
                    if (pixels[indexY * stride + indexX] != iTransparencyValue)
                    {
                        int rectangleStartX = indexX;
                        while (indexX < imageWidth && pixels[indexY * stride + indexX] != iTransparencyValue)
                        {
                            indexX++;
                        }
                        graphicsPath.AddRectangle(new Rectangle(rectangleStartX, indexY, indexX - rectangleStartX, 1));
                    }
                    // This skips the key pixel that ended a run, or moves past a key pixel that
                    // was never part of a run.
                    indexX++;
                }
            }
            return graphicsPath;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Borderless, hidden from the taskbar and centred on screen, as suits a splash window.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogo));
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(643, 416);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmLogo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ChemLib轻量级化学化合物搜索系统-简易版";
            this.ResumeLayout(false);

        }
    }
}
