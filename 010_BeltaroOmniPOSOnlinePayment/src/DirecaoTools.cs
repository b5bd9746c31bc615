/*
 * Renders a string as a QR code image for WPF. ZXing draws a 200 by 200 code at the highest
 * error-correction level, and an optional logo from the application's pack resources is drawn over
 * its centre. Black pixels are then made transparent and laid over a solid #FF411E5A fill, so the
 * dark modules take that colour. The GDI bitmap is copied into a frozen BitmapSource, and its
 * native handle is released through gdi32's DeleteObject.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using ZXing;
using ZXing.Common;
using ZXing.QrCode.Internal;
using ZXing.Rendering;
using Point = System.Drawing.Point;

namespace Beltaro.OmniPOS.OnlinePayment;

public static class DirecaoTools
{
    public static System.Windows.Media.Imaging.BitmapSource GetQRCodeImageFromString(string qrCode, bool includeBeltaroImage = false)
    {
        var QrCodeAditionalInfoIsDisplayed = false;

      
        var barcodeWriter = new BarcodeWriter();
        var encodingOptions = new EncodingOptions
        {
            Width = 200,
            Height = 200,
            Margin = 0,
            PureBarcode = QrCodeAditionalInfoIsDisplayed
        };
        // Level H keeps the code readable with part of it covered, which the centred logo relies
        // on.
        encodingOptions.Hints.Add(EncodeHintType.ERROR_CORRECTION, ErrorCorrectionLevel.H);
        barcodeWriter.Renderer = new BitmapRenderer();
        barcodeWriter.Options = encodingOptions;
        barcodeWriter.Format = BarcodeFormat.QR_CODE;

        Bitmap barcode = new Bitmap(barcodeWriter.Write(qrCode));

        if (includeBeltaroImage)
        {
            // The logo is loaded through a WPF pack URI, so that assembly and resource must be
            // present at run time; it is scaled to 60 by 60.
            Bitmap beltaroImage = new Bitmap(new Bitmap(System.Windows.Application.GetResourceStream(new Uri("pack://application:,,,/Beltaro.OmniPOS.VisualTools;component/Images/logoForQRCodeCenter.png")).Stream), 60, 60);
            Graphics graphics = Graphics.FromImage(barcode);
            // At the requested 200-pixel size, (200 - 60) / 2 places the logo's top-left corner at
            // (70, 70).
            graphics.DrawImage(beltaroImage, new Point((barcode.Width - beltaroImage.Width) / 2, (barcode.Height - beltaroImage.Height) / 2));

        }
        var barcodeFormat = barcode.PixelFormat;
        var source = barcode;
        barcode = new Bitmap(source.Width, source.Height, barcodeFormat);
        using (Graphics g = Graphics.FromImage(barcode))
        {
            // Black pixels in the code, and any black pixels in the logo, become transparent so
            // the fill shows through them; white areas stay white.
            source.MakeTransparent(Color.Black);
            g.Clear(ColorTranslator.FromHtml("#FF411E5A"));
            g.DrawImageUnscaled(source, Point.Empty);
        }



        // GetHbitmap allocates a GDI object that the garbage collector does not track, and the
        // finally block frees it even when the conversion throws.
        var hBitmap = barcode.GetHbitmap();
        System.Windows.Media.Imaging.BitmapSource returnValue;
        try
        {
            returnValue = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, System.Windows.Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
        }
        finally
        {
            DeleteObject(hBitmap);
        }

        // A frozen BitmapSource is read-only and can be used from threads other than the one that
        // created it.
        if (returnValue.CanFreeze)
            returnValue.Freeze();
        return returnValue;
    }

    [DllImport("gdi32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool DeleteObject(IntPtr hObject);
}
