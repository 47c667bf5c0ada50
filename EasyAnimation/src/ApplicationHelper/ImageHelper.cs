using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace easyAnimation.ApplicationHelper
{
    public class ImageHelper
    {
        /// <summary>
        /// Opens with FileShare.Read so other readers can keep the file open. Only undecodable data
        /// (ArgumentException) gives null. A missing or locked file still throws.
        /// </summary>
        public static Image LoadFromFileFast(string filename)
        {
            try
            {
                using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // The image reads from its stream as long as it lives, so it gets a copy in
                    // memory instead of the file stream that is closed on return.
                    MemoryStream ms = new MemoryStream();
                    fs.CopyTo(ms);
                    return Image.FromStream(ms);
                }
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        public static Image LoadFromFile(string filename)
        {
            try
            {
                using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // Copies the pixels into a new Bitmap with the same size and pixel format, so
                    // the result does not depend on the stream that is closed on return. An indexed
                    // format (palette or grayscale) cannot be drawn on, so it becomes 32 bpp ARGB.
                    using (Image img = Image.FromStream(fs))
                    {
                        // create a bitmap at the current dimmensions
                        Bitmap bitmap = new Bitmap(img.Width, img.Height, (img.PixelFormat & PixelFormat.Indexed) != 0 ? PixelFormat.Format32bppArgb : img.PixelFormat);
                        using (Graphics g = Graphics.FromImage(bitmap))
                        {
                            g.CompositingQuality = CompositingQuality.HighQuality;
                            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            g.SmoothingMode = SmoothingMode.HighQuality;
                            g.DrawImage(img, 0, 0, bitmap.Width, bitmap.Height);
                        }
                        return bitmap;
                    }
                }
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        public static Image GetThumbnail(Image image, Size newSize)
        {
            // A null image or a zero side gives null. The result is stretched to exactly newSize
            // and does not keep the aspect ratio.
            if (image == null || newSize.Width == 0 || newSize.Height == 0)
                return null;

            Bitmap newImage = new Bitmap(newSize.Width, newSize.Height);

            using (Graphics gr = Graphics.FromImage(newImage))
            {
                gr.CompositingQuality = CompositingQuality.HighQuality;
                gr.InterpolationMode = InterpolationMode.HighQualityBicubic;
                gr.PixelOffsetMode = PixelOffsetMode.HighQuality;
                gr.SmoothingMode = SmoothingMode.HighQuality;
                gr.DrawImage(image, new Rectangle(0, 0, newSize.Width, newSize.Height));
            }

            return newImage;
        }
    }
}
