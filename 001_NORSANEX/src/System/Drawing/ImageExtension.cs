/*
 * Converts a System.Drawing image to a WPF BitmapFrame via BMP bytes in a memory stream; null
 * input or any thrown exception yields null.
 */
using System.Drawing;
using System.Windows.Media.Imaging;
using System.Windows;
using System.Windows.Media;
using System.IO;
using System.Windows.Forms;
using System.Windows.Media.Animation;

namespace System.Drawing
{
    public static class ImageExtension
    {
        public static BitmapFrame CreateBitmapFrame(this Image image)
        {
            if (image == null)
                return null;

            try
            {
                MemoryStream strm = new MemoryStream();
                image.Save(strm, System.Drawing.Imaging.ImageFormat.Bmp);
                // Save leaves the stream at its end, so rewinding lets the decoder read from the
                // start.
                strm.Position = 0;

                BitmapFrame frame = BitmapFrame.Create(strm);
                
                return frame;
            }
            catch
            {
                return null;
            }
        }
    }
}
