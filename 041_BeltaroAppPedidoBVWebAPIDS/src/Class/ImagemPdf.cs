/*
 * Converts order documents between PDF and image forms and manages fixed folders under C:\temp for
 * the kiosk. A PDF on disk is turned into base64 image bytes with Pdf2Png. A base64 PNG from a
 * caller is darkened, enlarged and saved as imagem_{code}.png in DanfeTotem, and ImagensParaPDF
 * can then wrap that saved file into a small PDF in the same folder. QR codes are saved as PNGs in
 * QrCodePix, and layout images plus a parametros.json button colour are read from LayoutTotem or
 * LayoutBeltaro. The save methods don't create their folders, so the matching CriarPasta method
 * has to run first.
 */
using Freeware;
using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem;
using Beltaro.MobHelper;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using ZXing;
using ZXing.Common;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Class
{
    /// <summary>
    /// Holds no state; every method works only on its arguments and the hard-coded C:\temp paths.
    /// </summary>
    public class ImagemPdf
    {

        /// <summary>
        /// Reads the whole PDF into memory, hands the bytes to Pdf2Png with the arguments 1 and
        /// 300, and returns the resulting image bytes as base64 text.
        /// </summary>
        public string PdfParaImagem(string diretorio, string pedido)
        {
            var pdfContent = File.ReadAllBytes(diretorio);
            var image = Pdf2Png.Convert(pdfContent, 1, 300);

            return Convert.ToBase64String(image);
        }

        public async Task<string> ImagensParaPDF(string nomeImagem, string codigoPedido)
        {
            string imageSource = $"C:\\temp\\DanfeTotem";
            // Goes through CaminhoNaPasta, so a code such as "..\\x" throws ArgumentException
            // here, before any file is touched.
            string pdfpath = CaminhoNaPasta(imageSource, codigoPedido + ".pdf");
            // GetImageFiles keeps only the entry equal to nomeImagem, so the list holds zero or
            // one path, and nomeImagem must be written exactly as Directory.GetFiles returns it,
            // such as the path returned by RetornaImagem.
            string[] imageList = await GetImageFiles(imageSource, nomeImagem);

            // When nothing matches, no PDF is written or deleted, but pdfpath is still returned,
            // so the caller gets a path whether or not the file exists.
            if (imageList.Length > 0)
            {
                if (File.Exists(pdfpath))
                    File.Delete(pdfpath);

                // The page is 317 by 500 points, a narrow page sized for a single receipt image.
                using (var doc = new iTextSharp.text.
                    Document(new iTextSharp.text.RectangleReadOnly(317, 500)))
                {

                    // The writer must be attached before Open; disposing the document at the end
                    // of the using block closes it and flushes the PDF into the file.
                    iTextSharp.text.pdf.PdfWriter.GetInstance(doc, new FileStream(pdfpath, FileMode.Create));
                    doc.Open();

                    foreach (var image in imageList)
                    {
                        // Each image is loaded from its path and added centred in the order of the
                        // list.
                        var imagefile = iTextSharp.text.Image.GetInstance(image);
                        imagefile.Alignment = iTextSharp.text.Element.ALIGN_CENTER;
                        doc.Add(imagefile);
                    }
                }
            }

            return pdfpath;
        }

        /// <summary>
        /// Scans every file in ImageSource and compares each path with nomeImagem by exact,
        /// case-sensitive string equality, then copies the hits into an array. The work runs
        /// synchronously; the Task is already complete when returned.
        /// </summary>
        public Task<string[]> GetImageFiles(string ImageSource, string nomeImagem)
        {
            ArrayList filesBmp = new ArrayList();
            string[] files;
            foreach (string file in Directory.GetFiles(ImageSource))
            {
                if (file == nomeImagem)
                {
                    filesBmp.Add(file);
                }
            }
            files = new string[filesBmp.Count];
            for (int i = 0; i < filesBmp.Count; i++)
            {
                files[i] = filesBmp[i].ToString();
            }

            return Task.FromResult(files);
        }

        /// <summary>
        /// Returns an empty string when the folder already exists, a success message when it was
        /// created, and the exception text instead of throwing when creation fails.
        /// </summary>
        public string CriarPastaDanfe()
        {

            string caminhoPasta = $"C:\\temp\\DanfeTotem\\";

            try
            {
                if (Directory.Exists(caminhoPasta))
                {
                    return "";
                }
                else
                {
                    Directory.CreateDirectory(caminhoPasta);
                    return $"Repositório criado com sucesso.";

                }
            }
            catch (Exception ex)
            {
                return $"Erro: {ex.ToString()}";
            }

        }


        #region Retorna a imagem resizada e salva no diretório
        /// <summary>
        /// Returns the full path of the saved PNG, which is the value ImagensParaPDF expects as
        /// nomeImagem.
        /// </summary>
        public string RetornaImagem(string codigoPedido, string retornoBase64)
        {

            // Strips the data URI prefix if present, so both raw base64 and
            // "data:image/png;base64,..." input decode the same way.
            Image image = Image.FromStream(new MemoryStream(Convert.FromBase64String(retornoBase64.Replace("data:image/png;base64,", ""))));

            image = ProcessaCinza(image);
            // Both sides grow by 1.8 with rounding; a 300×200 image becomes 540×360, and a width
            // of 333 gives 599.4, which rounds to 599.
            int height = Convert.ToInt32(image.Height * 1.8);
            int width = Convert.ToInt32(image.Width * 1.8);
            var size = new Size(width, height);

            Image responseImage = Beltaro.MobHelper.Helper.ResizeImage(image, size);

            string pathString = CaminhoNaPasta($"C:\\temp\\DanfeTotem", "imagem_" + codigoPedido + ".png");
            // Any earlier image for the same order is replaced.
            if (File.Exists(pathString) == true)
            {
                File.Delete(pathString);
            }

            responseImage.Save(pathString, ImageFormat.Png);

            return pathString;

        }
        #endregion

        /// <summary>
        /// Builds the full path and throws unless it stays inside the folder. The base gets a
        /// trailing separator so that a sibling such as C:\temp\DanfeTotemX is not accepted. With
        /// pasta C:\temp\DanfeTotem and "..\\a.pdf" the result is C:\temp\a.pdf, which fails the
        /// check. The comparison ignores case, matching Windows paths.
        /// </summary>
        private static string CaminhoNaPasta(string pasta, string nomeArquivo)
        {
            string baseCompleta = Path.GetFullPath(pasta).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string caminho = Path.GetFullPath(Path.Combine(pasta, nomeArquivo));
            if (!caminho.StartsWith(baseCompleta, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Código do pedido inválido.", nameof(nomeArquivo));
            return caminho;
        }

        /// <summary>
        /// Changes the bitmap in place and returns that same object; the cast works for images
        /// loaded from PNG data.
        /// </summary>
        private Image ProcessaCinza(Image imagem)
        {
            Bitmap bmp = (Bitmap)imagem;

            for (int y = 0; y < bmp.Height; y++)
            {
                for (int x = 0; x < bmp.Width; x++)
                {
                    Color pixelColour = bmp.GetPixel(x, y);

                    // Only pixels with all three channels below 230 become opaque black;
                    // (229,229,229) turns black, while (240,10,10) or near-white pixels stay as
                    // they are.
                    if (pixelColour.R < 230 && pixelColour.G < 230 &&
                        pixelColour.B < 230)
                    {
                        pixelColour = Color.Black;
                        bmp.SetPixel(x, y, pixelColour);
                    }
                }

            }
            return bmp;
        }

        /// <summary>
        /// Writes a 575×575 QR code with a 20-pixel margin. Because codigoPedido is an int, the
        /// file name can't leave QrCodePix, but that folder must exist, which CriarPastaPix
        /// ensures.
        /// </summary>
        public string CriarImagemQrCode(string conteudo, int codigoPedido)
        {
            //BarcodeWriter é da lib "ZXing"
            var writer = new BarcodeWriter()
            {
                Options = new EncodingOptions
                {
                    Width = 575,
                    Height = 575,
                    Margin = 20
                },
                Format = BarcodeFormat.QR_CODE
            };
            var bitmap = new Bitmap(writer.Write(conteudo));
            var pathString = $"C:\\temp\\QrCodePix\\qrcode_{codigoPedido}.png";
            if (File.Exists(pathString) == true)
            { File.Delete(pathString); }

            bitmap.Save(pathString, ImageFormat.Png);

            return pathString;
        }

        /// <summary>
        /// Same contract as CriarPastaDanfe, for the QR code folder.
        /// </summary>
        public string CriarPastaPix()
        {
            string caminhoPasta = $"C:\\temp\\QrCodePix\\";
            try
            {
                if (Directory.Exists(caminhoPasta))
                {

                    return "";
                }
                else
                {
                    Directory.CreateDirectory(caminhoPasta);
                    return $"Repositório criado com sucesso.";

                }
            }
            catch (Exception ex)
            {
                return $"Erro: {ex.ToString()}";
            }
        }


        /// <summary>
        /// Monta logicamente onde será colocado os arquivos responsáveis pelas imagens
        /// quando o cliente escolher as imagens personalizadas
        /// </summary>
        public string CriarPastaImagemPadrao()
        {
            // Creates each of the two layout folders that is missing and reports success even when
            // both already existed.
            List<string> caminhos = new List<string>()
            {
               "C:\\temp\\LayoutBeltaro\\",
               "C:\\temp\\LayoutTotem\\"
            };

            try
            {
                foreach (string caminho in caminhos)
                {
                    if (Directory.Exists(caminho) == false)
                        Directory.CreateDirectory(caminho);
                }

                return $"Repositório criado com sucesso.";
            }
            catch (Exception ex)
            {
                return $"Erro: {ex.ToString()}";
            }
        }

        #region Aumentar qualidade da imagem para a tela do totem
        /// <summary>
        /// Draws a copy of the image onto a new bitmap of the same pixel size, using high-quality
        /// compositing, interpolation, smoothing and pixel offset settings.
        /// </summary>
        private Image AumentarQualidade(Image origem)
        {

            Bitmap imagem = new Bitmap(origem);
            Bitmap novaImagem = new Bitmap(imagem.Width, imagem.Height);
            using (Graphics g = Graphics.FromImage(novaImagem))
            {
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                g.DrawImage(imagem, 0, 0);
            }
            return novaImagem;
        }
        #endregion


        /// <summary>
        /// Retorna as imagens padrões como Logo e imagem principal para apresentar durante a tela da venda
        /// </summary>
        /// <returns></returns>
        public ObterImagensPadroesResponse ObterImagensPadroes()
        {
            ObterImagensPadroesResponse response = new ObterImagensPadroesResponse();

            List<string> nomesImagens = new List<string>()
            {
                "C:\\temp\\LayoutTotem\\principal.png",
                "C:\\temp\\LayoutTotem\\logo_preta.png",
                "C:\\temp\\LayoutTotem\\logo_branca.png",
            };

            // Each existing file is read fully and placed by a substring of its path, so each name
            // fills exactly one field.
            foreach (string imagem in nomesImagens)
            {
                if (File.Exists(imagem) == true)
                {
                    string imagemBase64 = Convert.ToBase64String(File.ReadAllBytes(imagem));
                    if (imagem.Contains("principal")) response.Principal = imagemBase64;
                    if (imagem.Contains("logo_preta")) response.LogoPreta = imagemBase64;
                    if (imagem.Contains("logo_branca")) response.LogoBranca = imagemBase64;
                }
            }

            // If any of the three images is missing, the response carries only the error message
            // and whatever images were found, and the colour is not read.
            if (string.IsNullOrWhiteSpace(response.Principal)
                || string.IsNullOrWhiteSpace(response.LogoPreta)
                || string.IsNullOrWhiteSpace(response.LogoBranca))
            {
                response.MensagemErro = "Não foi possível encontrar todos os arquivos no caminho C:\\temp\\LayoutTotem";
                return response;
            }

            // Reached only when all three images exist; a missing parametros.json makes
            // StreamReader throw here.
            var parametrosJson = LerArquivoJson("LayoutTotem");
            // The colour is copied only when the JSON has a corBotao value with non-blank text.
            if (parametrosJson != null && parametrosJson.corBotao != null && !string.IsNullOrWhiteSpace(parametrosJson.corBotao.ToString()))
                response.CorBotao = parametrosJson.corBotao;

            return response;
        }


        /// <summary>
        /// Busca as imagens default da Beltaro
        /// </summary>
        /// <returns></returns>
        public ObterImagensPadroesResponse RetornarImagensPadroesBeltaro()
        {
            // Mirrors ObterImagensPadroes but reads the default images and colour from
            // LayoutBeltaro.
            ObterImagensPadroesResponse response = new ObterImagensPadroesResponse();

            List<string> nomesImagens = new List<string>()
            {
                "C:\\temp\\LayoutBeltaro\\principal.png",
                "C:\\temp\\LayoutBeltaro\\logo_preta.png",
                "C:\\temp\\LayoutBeltaro\\logo_branca.png",
            };

            foreach (string imagem in nomesImagens)
            {
                if (File.Exists(imagem) == true)
                {
                    string imagemBase64 = Convert.ToBase64String(File.ReadAllBytes(imagem));
                    if (imagem.Contains("principal")) response.Principal = imagemBase64;
                    if (imagem.Contains("logo_preta")) response.LogoPreta = imagemBase64;
                    if (imagem.Contains("logo_branca")) response.LogoBranca = imagemBase64;
                }
            }

            if (string.IsNullOrWhiteSpace(response.Principal)
                || string.IsNullOrWhiteSpace(response.LogoPreta)
                || string.IsNullOrWhiteSpace(response.LogoBranca))
            {
                response.MensagemErro = "Não foi possível encontrar todos os arquivos no caminho C:\\temp\\LayoutBeltaro";
                return response;
            }

            var parametrosJson = LerArquivoJson("LayoutBeltaro");
            if (parametrosJson != null && parametrosJson.corBotao != null && !string.IsNullOrWhiteSpace(parametrosJson.corBotao.ToString()))
                response.CorBotao = parametrosJson.corBotao;


            return response;
        }

        private dynamic LerArquivoJson(string pasta)
        {
            // Reads C:\temp\{pasta}\parametros.json and returns Newtonsoft's untyped result, so
            // callers read its members dynamically, as corBotao is read above.
            using (StreamReader arquivo = new StreamReader($"C:\\temp\\{pasta}\\parametros.json"))
            {
                return JsonConvert.DeserializeObject(arquivo.ReadToEnd());
            }
        }
    }
}
