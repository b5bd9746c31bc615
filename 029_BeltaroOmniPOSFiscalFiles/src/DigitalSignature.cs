using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Signatures and hashes of the fiscal files: the EAD record of the PAF text files (RSA with
    /// the developer's key), the MD5 of files and the XML signature of the XML files.
    /// </summary>
    public static class DigitalSignature
    {
        /// <summary>
        /// The developer's RSA key (XML form), kept outside the program in Config\ChavePrivadaPaf.xml.
        /// </summary>
        private static RSACryptoServiceProvider GetPrivateKey()
        {
            var keyFile = EnvironmentBase.CurrentDirectory.AddBS() + @"Config\ChavePrivadaPaf.xml";
            if (!File.Exists(keyFile))
                throw new Exception($"A chave privada para a assinatura dos arquivos do PAF não foi encontrada.\n\nArquivo: {keyFile}");
            var rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(File.ReadAllText(keyFile));
            return rsa;
        }

        /// <summary>
        /// The EAD signature of the text: RSA (PKCS#1 over its MD5) of its bytes in the system's code
        /// page, in upper-case hexadecimal.
        /// </summary>
        public static string SignText(string text)
        {
            using (var rsa = GetPrivateKey())
            using (var md5 = MD5.Create())
                return BitConverter.ToString(rsa.SignData(Encoding.Default.GetBytes(text), md5)).Replace("-", "");
        }

        /// <summary>Appends to the file its EAD record, the signature of its contents.</summary>
        public static void SignFile(string fileName)
        {
            var text = File.ReadAllText(fileName, Encoding.Default);
            File.AppendAllText(fileName, "EAD" + SignText(text) + "\r\n", Encoding.Default);
        }

        /// <summary>The file's MD5 in hexadecimal.</summary>
        public static string GetMD5FileHash(string fileName)
        {
            using (var md5 = MD5.Create())
            using (var stream = File.OpenRead(fileName))
                return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "");
        }

        /// <summary>The MD5 of each executable and library in the application's folder, by file name.</summary>
        public static Dictionary<string, string> GetAppHashes()
        {
            return Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory)
                            .Where(it => new[] { ".exe", ".dll" }.Contains(Path.GetExtension(it).ToLower()))
                            .OrderBy(it => Path.GetFileName(it), StringComparer.OrdinalIgnoreCase)
                            .ToDictionary(it => Path.GetFileName(it), GetMD5FileHash);
        }

        /// <summary>
        /// Signs the XML file in place with the certificate (PKCS#12 in Base64): enveloped XML
        /// signature of the whole document (RSA-SHA256, SHA-256 digest, C14N), the certificate in
        /// its KeyInfo.
        /// </summary>
        public static void SignXmlFile(string fileName, string certificate)
        {
            var cert = new X509Certificate2(Convert.FromBase64String(certificate), (string)null, X509KeyStorageFlags.Exportable);
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(fileName);

            var signedXml = new SignedXml(doc) { SigningKey = cert.GetRSAPrivateKey() };
            signedXml.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA256Url;
            var reference = new Reference("") { DigestMethod = SignedXml.XmlDsigSHA256Url };
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            reference.AddTransform(new XmlDsigC14NTransform());
            signedXml.AddReference(reference);
            signedXml.KeyInfo = new KeyInfo();
            signedXml.KeyInfo.AddClause(new KeyInfoX509Data(cert));
            signedXml.ComputeSignature();

            doc.DocumentElement.AppendChild(doc.ImportNode(signedXml.GetXml(), true));
            doc.Save(fileName);
        }
    }
}
