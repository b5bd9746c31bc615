using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Beltaro.MID6600.BO.SEFAZ.Transformadores
{
    /// <summary>
    /// The signature of a fiscal XML kept as text, and its digest. 048 (NFeEntrada) calls it on the
    /// received NF-e with its Signature taken out, to compare with the DigestValue the note
    /// carries; written from that caller on XmlSefaz's signing (same reference, transforms and
    /// SHA-1), no file held it.
    /// </summary>
    public static class XmlAssinaturaExtension
    {
        /// <summary>
        /// The XML signed (XML-DSig, RSA-SHA1, enveloped and C14N) with the certificate on the first element
        /// of the tag, referenced by its Id (id in EFD-Reinf's events); the Signature goes after that element.
        /// </summary>
        public static string Assina(this string xml, X509Certificate2 certificado, string tag)
        {
            if (certificado == null)
                throw new ArgumentException("Certificado digital do emissor não informado.");

            XmlDocument doc = new XmlDocument { PreserveWhitespace = false };
            doc.LoadXml(xml);
            XmlElement elemento = (XmlElement)doc.GetElementsByTagName(tag)[0];
            if (elemento == null)
                throw new ArgumentException("Tag " + tag + " não encontrada no XML a assinar.");

            SignedXml assinatura = XmlSefaz.Assinatura(doc, elemento, certificado.GetRSAPrivateKey(), certificado);
            elemento.ParentNode.AppendChild(doc.ImportNode(assinatura.GetXml(), true));
            return doc.DocumentElement.OuterXml;
        }

        /// <summary>
        /// The DigestValue (base64) a signature of the element of the tag (e.g. infNFe, referenced
        /// by its Id) gets: the SHA-1 of its canonical form. The digest does not depend on the key;
        /// the certificate's own key signs when it has one, else a throwaway key.
        /// </summary>
        public static string GetDigestValue(this string xml, X509Certificate2 certificado, string tag)
        {
            XmlDocument doc = new XmlDocument { PreserveWhitespace = false };
            doc.LoadXml(xml);
            XmlElement elemento = (XmlElement)doc.GetElementsByTagName(tag)[0];
            if (elemento == null)
                throw new ArgumentException("Tag " + tag + " não encontrada no XML.");

            RSA chaveCertificado = certificado != null && certificado.HasPrivateKey ? certificado.GetRSAPrivateKey() : null;
            using (RSA chave = chaveCertificado ?? RSA.Create())
            {
                SignedXml assinatura = XmlSefaz.Assinatura(doc, elemento, chave, null);
                return Convert.ToBase64String(((Reference)assinatura.SignedInfo.References[0]).DigestValue);
            }
        }
    }
}
