using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Linq;

namespace Beltaro.MID6600.BO.SEFAZ.Transformadores
{
    /// <summary>
    /// The NF-e namespaces and the XML signature of XmlSefaz, which UtilTransfomadores and
    /// XmlAssinaturaExtension use too (also built for net10.0, without the rest of XmlSefaz).
    /// </summary>
    public partial class XmlSefaz
    {
        public static XNamespace ns = "http://www.portalfiscal.inf.br/nfe";
        public static XNamespace ns_CFe = "http://www.fazenda.sp.gov.br/sat";

        internal static SignedXml Assinatura(XmlDocument doc, XmlElement elemento, AsymmetricAlgorithm chave, X509Certificate2 certificado)
        {
            SignedXml signedXml = new SignedXml(doc) { SigningKey = chave };
            signedXml.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA1Url;
            signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigC14NTransformUrl;

            Reference reference = new Reference("#" + (elemento.HasAttribute("Id") ? elemento.GetAttribute("Id") : elemento.GetAttribute("id"))) { DigestMethod = SignedXml.XmlDsigSHA1Url };
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            reference.AddTransform(new XmlDsigC14NTransform());
            signedXml.AddReference(reference);

            if (certificado != null)
            {
                KeyInfo keyInfo = new KeyInfo();
                keyInfo.AddClause(new KeyInfoX509Data(certificado));
                signedXml.KeyInfo = keyInfo;
            }
            signedXml.ComputeSignature();
            return signedXml;
        }
    }
}
