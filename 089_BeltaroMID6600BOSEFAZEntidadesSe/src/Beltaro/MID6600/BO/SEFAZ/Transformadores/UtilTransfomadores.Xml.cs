using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.SEFAZ.Transformadores
{
    /// <summary>
    /// The transformers' helpers on XML kept as text that 048's operations call: tags,
    /// attributes and markers (Beltaro.Tools' XmlConteudoExtension), the XML without the
    /// whitespace between its tags, texts cleaned of accents and of characters the layouts refuse,
    /// the emitter's certificate from its stored content, and the schema check of a note. Written
    /// from 048's callers; no file held them.
    /// </summary>
    public partial class UtilTransfomadores
    {
        /// <summary>
        /// Characters a text sent to the SEFAZ may not carry, taken out by
        /// removeNonUtf8CompliantCharacters (048's Util.Caracteres_Invalidos sets it).
        /// </summary>
        public string sCaracteres_Invalidos = "";

        public string GetConteudoTag(string xml, string tag)
        {
            return xml.GetConteudoTag(tag);
        }

        public List<string> GetConteudoTagToList(string xml, string tag)
        {
            return xml.GetConteudoTagToList(tag);
        }

        public string GetConteudoAtributo(string xml, string atributo)
        {
            return xml.GetConteudoAtributo(atributo);
        }

        public string GetConteudoAtributoRecursivo(string xml, string atributo)
        {
            return xml.GetConteudoAtributoRecursivo(atributo);
        }

        public string RetornarConteudoEntre(string xml, string inicio, string fim)
        {
            return xml.RetornarConteudoEntre(inicio, fim);
        }

        /// <summary>
        /// The XML without line breaks, tabs and the blanks between tags (the form the SEFAZ
        /// signs and compares).
        /// </summary>
        public string GetXmlSemEspaco(string xml)
        {
            if (string.IsNullOrEmpty(xml))
                return xml;

            string semQuebras = xml.Replace("\r", "").Replace("\n", "").Replace("\t", "");
            return Regex.Replace(semQuebras, @">\s+<", "><").Trim();
        }

        /// <summary>
        /// The text with its accented letters written without the accent (ç as c).
        /// </summary>
        public string RemoveAccents(string texto)
        {
            if (string.IsNullOrEmpty(texto))
                return texto;

            StringBuilder resultado = new StringBuilder();
            foreach (char letra in texto.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(letra) != UnicodeCategory.NonSpacingMark)
                    resultado.Append(letra);
            }
            return resultado.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>
        /// The text without control characters, characters outside UTF-8's valid range and the
        /// characters of sCaracteres_Invalidos.
        /// </summary>
        public string removeNonUtf8CompliantCharacters(string texto)
        {
            if (string.IsNullOrEmpty(texto))
                return texto;

            StringBuilder resultado = new StringBuilder();
            foreach (char letra in texto)
            {
                if (char.IsControl(letra) || char.IsSurrogate(letra) || sCaracteres_Invalidos.IndexOf(letra) >= 0)
                    continue;
                resultado.Append(letra);
            }
            return resultado.ToString();
        }

        /// <summary>
        /// The emitter's certificate (PKCS#12 content and its password, as MID_CADASTRO_CERTIFICADO
        /// keeps them), with its private key for signing and the TLS of the SEFAZ services.
        /// </summary>
        public X509Certificate2 GetCertificado(byte[] conteudo, string senha)
        {
            return new X509Certificate2(conteudo, senha, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable);
        }

        /// <summary>
        /// Checks a note's XML: "" when it is well formed and, where the schemas are at hand (the
        /// .xsd files of the folder given; the tree holds none), valid against them; else the
        /// first failure found.
        /// </summary>
        public string Valida_Schema_NFCe(string xml, string diretorioSchemas)
        {
            string diretorio = diretorioSchemas;
            List<string> falhas = new List<string>();

            try
            {
                XmlReaderSettings configuracao = new XmlReaderSettings();
                if (!string.IsNullOrEmpty(diretorio) && Directory.Exists(diretorio))
                {
                    foreach (string schema in Directory.GetFiles(diretorio, "*.xsd"))
                        configuracao.Schemas.Add(null, schema);
                    if (configuracao.Schemas.Count > 0)
                    {
                        configuracao.ValidationType = ValidationType.Schema;
                        configuracao.ValidationEventHandler += (sender, e) => falhas.Add(e.Message);
                    }
                }

                using (XmlReader leitor = XmlReader.Create(new StringReader(xml ?? ""), configuracao))
                {
                    while (leitor.Read()) { }
                }
            }
            catch (Exception ex)
            {
                falhas.Add(ex.Message);
            }

            return falhas.FirstOrDefault() ?? "";
        }
    }
}
