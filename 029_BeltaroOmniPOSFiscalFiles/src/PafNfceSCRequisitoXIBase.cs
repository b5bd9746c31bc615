using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Beltaro.OmniPOS.FiscalFiles
{
    /// <summary>
    /// Files of the fiscal menu (requirement XI) under the PAF-NFC-e of Santa Catarina, which go out
    /// as XML signed with the store's digital certificate instead of the EAD record.
    /// </summary>
    public class PafNfceSCRequisitoXIBase
    {
        /// <summary>
        /// Under PAF-NFC-e SC, writes beside the text file an XML of the item's records (one Registro
        /// per line), flagged with whether the period had data, and signs it.
        /// </summary>
        public static void RequisitoXICreateFile(string item, string fileName, MemoryStream content, bool existemDados)
        {
            if (!FiscalFileBase.PafNfceSc)
                return;

            var lines = Encoding.Default.GetString(content.ToArray()).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            var xmlFile = Path.ChangeExtension(fileName, ".xml");
            new XElement("RequisitoXI",
                new XAttribute("Item", item),
                new XAttribute("ExistemDados", existemDados),
                lines.Select(it => new XElement("Registro", it))).Save(xmlFile);

            var certificate = FiscalFileBase.GetCertificate(null, null);
            if (string.IsNullOrWhiteSpace(certificate))
                throw new Exception("O certificado digital da loja para assinar o arquivo não foi encontrado.");
            DigitalSignature.SignXmlFile(xmlFile, certificate);
        }
    }
}
