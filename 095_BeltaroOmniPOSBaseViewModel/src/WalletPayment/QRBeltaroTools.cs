using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.QrCode.Internal;
using ZXing.Rendering;

namespace Beltaro.OmniPOS.WalletPayment.QRBeltaro
{
    /// <summary>The QR code the customer reads to pay with a wallet (through the TEF).</summary>
    public static class QRBeltaroTools
    {
        /// <summary>
        /// The QR code of qrCode as a 200x200 image, at the highest error correction;
        /// withText draws the text under it.
        /// </summary>
        public static Bitmap GetQRCodeImageFromString(string qrCode, bool withText)
        {
            var options = new EncodingOptions { Width = 200, Height = 200, Margin = 0, PureBarcode = !withText };
            options.Hints.Add(EncodeHintType.ERROR_CORRECTION, ErrorCorrectionLevel.H);
            var writer = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = options, Renderer = new BitmapRenderer() };
            return new Bitmap(writer.Write(qrCode));
        }
    }
}
