/*
 * Renders the first page of a PDF to PNG bytes with Docnet. The page is rasterized to raw pixel
 * bytes, those bytes are copied straight into a 32-bit ARGB Bitmap, and the Bitmap is saved as PNG
 * into a byte array.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using Docnet.Core;
using Docnet.Core.Models;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Util
{
    public static class PdfHandler
    {
        public static byte[] ConvertToPng(byte[] pdfByte)
        {
            // Renders at the size set by PageDimensions(720, 1280). The Bitmap below takes its
            // width and height from the page reader, not from these numbers.
            using (var docReader = DocLib.Instance.GetDocReader(pdfByte, new PageDimensions(720, 1280)))
            {
                // Page index 0, so only the first page is converted and any other pages are
                // ignored.
                using (var pageReader = docReader.GetPageReader(0))
                {
                    // Four bytes per pixel, matching Format32bppArgb, which lets AddBytes copy
                    // without conversion.
                    var rawBytes = pageReader.GetImage();
                    var width = pageReader.GetPageWidth();
                    var height = pageReader.GetPageHeight();
                    var chars = pageReader.GetCharacters();

                    using (var bmp = new Bitmap(width, height, PixelFormat.Format32bppArgb))
                    {
                        AddBytes(bmp, rawBytes);

                        using (MemoryStream ms = new MemoryStream())
                        {
                            bmp.Save(ms, ImageFormat.Png);
                            return ms.ToArray();
                        }
                    }

                }
            }
        }

        private static void AddBytes(Bitmap bmp, byte[] rawBytes)
        {
            var rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
            var bmpData = bmp.LockBits(rect, ImageLockMode.WriteOnly, bmp.PixelFormat);

            var ptr = bmpData.Scan0;

            // A single block copy from Scan0 works because a 32-bit row has no padding: a 720 by
            // 1280 page is 720 × 1280 × 4 = 3,686,400 bytes.
            Marshal.Copy(rawBytes, 0, ptr, rawBytes.Length);

            // The bits must be unlocked before the Bitmap is saved.
            bmp.UnlockBits(bmpData);
        }

        private static void DrawRectangles(Bitmap bmp, IEnumerable<Character> characters)
        {
            var pen = new Pen(Color.Red);

            using (var g = Graphics.FromImage(bmp))
            {
                foreach (var c in characters)
                {
                    // Box gives edges, so width and height come from Right minus Left and Bottom
                    // minus Top.
                    var r = new Rectangle(c.Box.Left, c.Box.Top, c.Box.Right - c.Box.Left, c.Box.Bottom - c.Box.Top);

                    g.DrawRectangle(pen, r);
                }
            }
        }
    }
}
