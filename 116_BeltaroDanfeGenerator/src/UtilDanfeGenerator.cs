/*
 * Prepares electronic-invoice XML strings for rendering and supplies small formatting helpers.
 * AjusteXml and VerficarXml are the entry points. AjusteXml normalizes a DadosDanfe and moves a
 * signed protNFe to the end of nfeProc without its Signature. VerficarXml wraps a bare NFe or CFe
 * in a proc element. Both parse XML through GetConteudoTag, RemoveNode and GetXmlSemEspaco. The
 * only shared state is the namespace passed to the second constructor, which only VerficarXml
 * reads.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Beltaro.Nfe.Extensions;

namespace Beltaro.Danfe.Generator
{
    public class UtilDanfeGenerator
    {
        private XNamespace _ns;

        /// <summary>
        /// Detaches only the first element with that tag name in document order, at any depth, and
        /// returns the re-serialized document. Null or empty input yields an empty string, and a
        /// missing tag leaves the content unchanged.
        /// </summary>
        private string RemoveNode(string xml, string nodeToRemove)
        {
            if (String.IsNullOrEmpty(xml))
            {
                return String.Empty;
            }

            XmlDocument xmlDoc = new XmlDocument();

            xmlDoc.LoadXml(xml);

            if (xmlDoc.GetElementsByTagName(nodeToRemove).Count > 0)
            {
                XmlNode Node = xmlDoc.GetElementsByTagName(nodeToRemove)[0];
                Node.ParentNode.RemoveChild(Node);
            }

            return xmlDoc.OuterXml;
        }

        private string RemoveNodeAssinaturaResposta(string xml)
        {
            string output = xml;

            // This depends on GetConteudoTag returning the element's OuterXml, which it does when
            // protNFe has more than one child node.
            string conteudoProtNFe = GetConteudoTag(xml, "protNFe");

            if (!string.IsNullOrEmpty(conteudoProtNFe))
            {
                string assinatura = RemoveNode(conteudoProtNFe, "Signature");

                output = RemoveNode(xml, "protNFe");
                // The stripped protNFe is re-added as the last child by text replacement, so the
                // root must close with a literal unprefixed </nfeProc>.
                output = output.Replace("</nfeProc>", "") + assinatura + "</nfeProc>";
            }

            return output;
        }

        public DadosDanfe AjusteXml(DadosDanfe dadosDanfe)
        {
            dadosDanfe.Xml = dadosDanfe.Xml.RemoveHtmlSpecialEntities();

            // Any Tipo outside 1 to 4, including 0, falls back to Normal.
            if (dadosDanfe.Tipo < 1 || dadosDanfe.Tipo > 4)
            {
                dadosDanfe.Tipo = (int)TipoEmissaoDanfe.Normal;
            }

            string protNFe = GetConteudoTag(dadosDanfe.Xml, "protNFe");
            string assinaturaProtNFe = "";

            if (!string.IsNullOrEmpty(protNFe))
            {
                assinaturaProtNFe = GetConteudoTag(protNFe, "Signature");
            }

            // The XML is rewritten and Mensagem taken from xMsg only when protNFe carries its own
            // Signature; otherwise Mensagem stays as passed in.
            if (!string.IsNullOrEmpty(assinaturaProtNFe))
            {
                dadosDanfe.Xml = RemoveNodeAssinaturaResposta(dadosDanfe.Xml);
                dadosDanfe.Mensagem = GetConteudoTag(protNFe, "xMsg");
            }

            return dadosDanfe;
        }

        /// <summary>
        /// Weights 2 to 9 cycle from the rightmost digit. For "123": 3*2 + 2*3 + 1*4 = 16, 16 % 11
        /// = 5, result 11 - 5 = 6. A remainder of 0 or 1 gives 0, and an empty string gives 0.
        /// </summary>
        public int CalcularDigitoVerificadorMod11(String cod)
        {
            int total = 0;
            int peso = 2;
            for (int i = cod.Length - 1; i >= 0; i--)
            {
                if (peso.Equals(10))
                {
                    peso = 2;
                }
                total += Convert.ToInt32(cod.Substring(i, 1)) * peso;
                peso++;
            }
            int resto = (total % 11);
            if (resto > 1)
            {
                return (11 - resto);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Left-pads with zeros to at least nine characters, then inserts dots after the third and
        /// the seventh character of the dotted string. For example, "12345" becomes "000012345" and
        /// then "000.012.345".
        /// </summary>
        public String FormataChave(String chaveNFe)
        {
            string result = chaveNFe;

            int chaveNFeSize = chaveNFe.Length;
            while (chaveNFeSize <= 8)
            {
                result = result.Insert(0, "0");
                chaveNFeSize = result.Length;
            };

            result = result.Insert(3, ".").Insert(7, ".");

            return result;
        }

        /// <summary>
        /// Reads exactly the first 44 characters as eleven groups of four separated by two spaces;
        /// a shorter string throws ArgumentOutOfRangeException.
        /// </summary>
        public String GetChaveMasked(String chave)
        {
            string chaveMasked = "";

            for (int i = 0; i < 11; i++)
            {
                chaveMasked += chave.Substring(i * 4, 4) + "  ";
            }

            return chaveMasked.Trim();
        }

        /// <summary>
        /// Finds the first element with the tag anywhere. It returns its text when it has at most
        /// one child, or its OuterXml when it has several; a missing tag gives an empty string.
        /// </summary>
        public String GetConteudoTag(String xml, string tag)
        {
            var retorno = string.Empty;

            if (String.IsNullOrEmpty(xml))
            {
                return retorno;
            }

            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);

            if (document.GetElementsByTagName(tag).Count >= 1)
            {
                XmlNode node = document.GetElementsByTagName(tag)[0];

                if (node.Value != null)
                {
                    retorno = node.Value;
                }
                else
                {
                    // For a single text child the lookup by "#text" finds no element, so the else
                    // branch returns InnerText, e.g. "abc" for <xMsg>abc</xMsg>.
                    if (node.FirstChild != null && node.FirstChild == node.LastChild && document.GetElementsByTagName(node.FirstChild.Name)[0] != null)
                    {
                        XmlNode childNode = document.GetElementsByTagName(node.FirstChild.Name)[0];

                        retorno = childNode.FirstChild != childNode.LastChild ? node.OuterXml : node.InnerText;
                    }
                    else
                    {
                        retorno = node.FirstChild != node.LastChild ? node.OuterXml : node.InnerText;
                    }
                }
            }

            return retorno;
        }

        /// <summary>
        /// Re-encodes the image file as BMP bytes whatever its original format.
        /// </summary>
        public byte[] GetLogoImage(string logoPath)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (Bitmap bm = new Bitmap(logoPath))
                {
                    bm.Save(ms, ImageFormat.Bmp);
                    return ms.ToArray();
                }
            }
        }

        public String GetXmlSemEspaco(String xml)
        {
            string xmlSemEspaco = string.Empty;

            if (String.IsNullOrEmpty(xml))
            {
                return xmlSemEspaco;
            }

            XmlDocument document = new XmlDocument();
            // With whitespace preservation off, whitespace-only text between elements is dropped
            // when loading; the UTF-8 round trip returns the same string.
            document.PreserveWhitespace = false;
            document.LoadXml(xml);

            var incorrect = Encoding.UTF8.GetBytes(document.InnerXml.ToString());

            return Encoding.UTF8.GetString(incorrect);
        }

        /// <summary>
        /// Parsing and "n2" formatting use the current culture. With a dot decimal separator,
        /// "10.5" minus "3" gives "7.50".
        /// </summary>
        public string SubtractCurrency(string firstValue, string secondValue, bool returnAbsoluteValue)
        {
            decimal final = decimal.Parse(firstValue) - decimal.Parse(secondValue);

            if (returnAbsoluteValue)
            {
                return Math.Abs(final).ToString("n2");
            }
            else
            {
                return final.ToString("n2");
            }
        }

        public UtilDanfeGenerator()
        {
        }

        public UtilDanfeGenerator(XNamespace ns)
        {
            _ns = ns;
        }

        public string VerficarXml(string xml, ref bool bSAT)
        {
            // Model 59 is detected by a literal substring; it switches the wrapper and element
            // names to the CFe ones.
            bSAT = xml.Contains("<mod>59</mod>");

            string sProc = "nfeProc";
            string sProtCFe = "NFe";
            string sProtFeProc = "protNFe";

            if (bSAT)
            {
                sProc = "cfeProc";
                sProtCFe = "CFe";
                sProtFeProc = "protCFe";
                if (xml.Contains("<CFeCanc>"))
                {
                    sProtCFe = "CFeCanc";
                }
            }

            // Wraps only when the proc name appears nowhere in the text. The new root uses _ns and
            // versao 3.00 and holds the document element, then the protocol element if present.
            if (!xml.Contains(sProc))
            {
                XElement nfeXmlDocument = new XElement(_ns + sProc, new XAttribute("versao", "3.00"));

                nfeXmlDocument.Add(XElement.Parse(GetConteudoTag(xml, sProtCFe)));

                if (!string.IsNullOrEmpty(xml) && xml.Contains(sProtFeProc))
                {
                    nfeXmlDocument.Add(XElement.Parse(GetConteudoTag(xml, sProtFeProc)));
                }

                xml = GetXmlSemEspaco(nfeXmlDocument.ToString());
            }

            return xml;
        }
    }
}
