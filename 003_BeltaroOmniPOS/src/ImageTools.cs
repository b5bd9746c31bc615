using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Beltaro.OmniPOS
{
    public static class ImageTools
    {
        /// <summary>The image redrawn at the given size, as JPEG.</summary>
        public static byte[] ResizeImage(byte[] image, int width, int height)
        {
            using (var input = new MemoryStream(image))
            using (var source = Image.FromStream(input))
            using (var resized = new Bitmap(source, width, height))
            using (var output = new MemoryStream())
            {
                resized.Save(output, ImageFormat.Jpeg);
                return output.ToArray();
            }
        }
    }
}
