using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using ZXing;
using ZXing.QrCode;
using ZXing.QrCode.Internal;

namespace Beltaro.MobHelper.Helpers
{
    /// <summary>
    /// QR codes drawn with ZXing: the text as a square image of the given side, with an icon (when its file is there)
    /// of the given size in the middle (the code's high error correction keeps it readable under the icon).
    /// </summary>
    public static class QRCodeHelper
    {
        public static Bitmap GetQRCode(string text, int size, string iconPath, int iconWidth, int iconHeight)
        {
            var writer = new BarcodeWriter
            {
                Format = BarcodeFormat.QR_CODE,
                Options = new QrCodeEncodingOptions { Width = size, Height = size, Margin = 1, ErrorCorrection = ErrorCorrectionLevel.H, CharacterSet = "UTF-8" }
            };
            var bitmap = writer.Write(text);
            if (!string.IsNullOrEmpty(iconPath) && File.Exists(iconPath))
                using (var icon = Image.FromFile(iconPath))
                using (var graphics = Graphics.FromImage(bitmap))
                    graphics.DrawImage(icon, (bitmap.Width - iconWidth) / 2, (bitmap.Height - iconHeight) / 2, iconWidth, iconHeight);
            return bitmap;
        }

        /// <summary>The QR code as a PNG answer.</summary>
        public static HttpResponseMessage QRCodeHttpResponse(string text, int size, string iconPath, int iconWidth, int iconHeight)
        {
            using (var bitmap = GetQRCode(text, size, iconPath, iconWidth, iconHeight))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                var response = new HttpResponseMessage(HttpStatusCode.OK) { Content = new ByteArrayContent(stream.ToArray()) };
                response.Content.Headers.ContentType = new MediaTypeHeaderValue("image/png");
                return response;
            }
        }
    }
}
