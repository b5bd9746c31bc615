// Stand-in for Freeware.Pdf2Png (Freeware's PDF-to-PNG renderer): renders one page of a PDF to PNG bytes with
// Docnet.Core (pdfium).
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using Docnet.Core;
using Docnet.Core.Models;

namespace Freeware
{
    public static class Pdf2Png
    {
        /// <summary>The page (1 = first) of the PDF as PNG bytes, at the given resolution in dots per inch.</summary>
        public static byte[] Convert(byte[] pdf, int page, int dpi)
        {
            using (var documento = DocLib.Instance.GetDocReader(pdf, new PageDimensions(dpi / 72.0)))
            using (var pagina = documento.GetPageReader(page - 1))
            {
                int largura = pagina.GetPageWidth(), altura = pagina.GetPageHeight();
                byte[] bgra = pagina.GetImage();
                using (var bitmap = new Bitmap(largura, altura, PixelFormat.Format32bppArgb))
                {
                    var dados = bitmap.LockBits(new Rectangle(0, 0, largura, altura), ImageLockMode.WriteOnly, bitmap.PixelFormat);
                    for (int linha = 0; linha < altura; linha++)
                        Marshal.Copy(bgra, linha * largura * 4, dados.Scan0 + linha * dados.Stride, largura * 4);
                    bitmap.UnlockBits(dados);
                    // pdfium leaves the page background transparent: flatten it on white.
                    using (var fundo = new Bitmap(largura, altura))
                    using (var g = Graphics.FromImage(fundo))
                    using (var saida = new MemoryStream())
                    {
                        g.Clear(Color.White);
                        g.DrawImage(bitmap, 0, 0, largura, altura);
                        fundo.Save(saida, ImageFormat.Png);
                        return saida.ToArray();
                    }
                }
            }
        }
    }
}
