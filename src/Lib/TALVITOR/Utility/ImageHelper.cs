using System.Drawing;
using System.IO;

namespace TALVITOR.Utility
{
    public static class ImageHelper
    {
        /// <summary>
        /// 图片文件的字节转成图片；没有内容时返回 null
        /// </summary>
        public static Image ByteArrayToImage(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
            {
                return null;
            }
            // 图片使用期间流要保持打开
            return Image.FromStream(new MemoryStream(bytes));
        }

        /// <summary>
        /// 按宽度等比缩小的图片
        /// </summary>
        public static Image BuildThumbnailImage(Image image, int width)
        {
            // Multiplied as long so large images do not overflow int. For example, a 600×400 image
            // at width 150 gets height 100.
            int height = (int)((long)image.Height * width / image.Width);
            // A very wide image can round its height down to 0, so at least 1 pixel is kept.
            Bitmap thumbnail = new Bitmap(width, height <= 0 ? 1 : height);
            using (Graphics g = Graphics.FromImage(thumbnail))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, thumbnail.Width, thumbnail.Height);
            }
            return thumbnail;
        }
    }
}
