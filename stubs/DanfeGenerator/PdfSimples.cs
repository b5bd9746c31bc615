// Stand-in helper of the DANFE generator: writes a valid one-page PDF (Helvetica, one text line per entry) and reads
// the access key and a few tags of the fiscal XML that the stand-in renderers print.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Beltaro.Nfe.DanfeGenerator
{
    internal static class PdfSimples
    {
        /// <summary>The first element of the XML with this local name (any namespace), or null.</summary>
        internal static XElement Elemento(XDocument xml, string nome)
        {
            return xml == null ? null : xml.Descendants().FirstOrDefault(e => e.Name.LocalName == nome);
        }

        internal static string Valor(XDocument xml, string nome)
        {
            XElement e = Elemento(xml, nome);
            return e == null ? "" : e.Value;
        }

        internal static XDocument Carrega(string xml)
        {
            try { return string.IsNullOrWhiteSpace(xml) ? null : XDocument.Parse(xml); }
            catch (System.Xml.XmlException) { return null; }
        }

        /// <summary>The 44-digit key from the Id attribute of infNFe / infCFe (Id="NFe..." / "CFe...").</summary>
        internal static string Chave(XDocument xml, string elementoInf)
        {
            XElement inf = Elemento(xml, elementoInf);
            string id = inf == null ? null : (string)inf.Attribute("Id");
            if (string.IsNullOrEmpty(id))
                return "";
            return new string(id.Where(char.IsDigit).ToArray());
        }

        /// <summary>A PDF of one A4 page holding the lines given, top to bottom.</summary>
        internal static byte[] Gera(IEnumerable<string> linhas)
        {
            StringBuilder conteudo = new StringBuilder("BT /F1 10 Tf 40 800 Td 14 TL\n");
            foreach (string linha in linhas.Where(l => !string.IsNullOrEmpty(l)))
                conteudo.Append("(").Append(Escapa(linha)).Append(") Tj T*\n");
            conteudo.Append("ET\n");
#if NETFRAMEWORK
            byte[] fluxo = Encoding.GetEncoding(1252).GetBytes(conteudo.ToString());
#else
            byte[] fluxo = Encoding.Latin1.GetBytes(conteudo.ToString());
#endif

            string[] objetos =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 5 0 R >> >> /Contents 4 0 R >>",
                null,
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };

            using (MemoryStream ms = new MemoryStream())
            {
                List<long> posicoes = new List<long>();
                Escreve(ms, "%PDF-1.4\n");
                for (int i = 0; i < objetos.Length; i++)
                {
                    posicoes.Add(ms.Position);
                    if (objetos[i] != null)
                        Escreve(ms, string.Format(CultureInfo.InvariantCulture, "{0} 0 obj\n{1}\nendobj\n", i + 1, objetos[i]));
                    else
                    {
                        Escreve(ms, string.Format(CultureInfo.InvariantCulture, "{0} 0 obj\n<< /Length {1} >>\nstream\n", i + 1, fluxo.Length));
                        ms.Write(fluxo, 0, fluxo.Length);
                        Escreve(ms, "\nendstream\nendobj\n");
                    }
                }
                long xref = ms.Position;
                Escreve(ms, string.Format(CultureInfo.InvariantCulture, "xref\n0 {0}\n0000000000 65535 f \n", objetos.Length + 1));
                foreach (long p in posicoes)
                    Escreve(ms, p.ToString("0000000000", CultureInfo.InvariantCulture) + " 00000 n \n");
                Escreve(ms, string.Format(CultureInfo.InvariantCulture, "trailer\n<< /Size {0} /Root 1 0 R >>\nstartxref\n{1}\n%%EOF\n", objetos.Length + 1, xref));
                return ms.ToArray();
            }
        }

        private static string Escapa(string s)
        {
            return s.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\r", " ").Replace("\n", " ");
        }

        private static void Escreve(Stream s, string texto)
        {
            byte[] b = Encoding.ASCII.GetBytes(texto);
            s.Write(b, 0, b.Length);
        }
    }
}
