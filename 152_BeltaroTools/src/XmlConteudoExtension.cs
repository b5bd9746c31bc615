using System.Collections.Generic;
using System.Xml;

namespace Beltaro.Tools
{
    /// <summary>
    /// Reads pieces of an XML kept as text (the fiscal documents and the SEFAZ answers): a tag's
    /// content, every occurrence of a tag, an attribute of the root or of any element, the text
    /// between two markers. Unparsable or empty input gives "" (an empty list). 048 calls them on
    /// strings and through 089's UtilTransfomadores; written from those callers, as 168's
    /// MidNotaSATRules reads its tags; no file held them.
    /// </summary>
    public static class XmlConteudoExtension
    {
        /// <summary>
        /// The text of the first element of the name; its whole OuterXml when it holds several
        /// children (so a group, e.g. infNFe, comes back as XML).
        /// </summary>
        public static string GetConteudoTag(this string xml, string tag)
        {
            XmlDocument documento = Carrega(xml);
            if (documento == null)
                return string.Empty;

            XmlNodeList nos = documento.GetElementsByTagName(tag);
            return nos.Count == 0 ? string.Empty : Conteudo(nos[0]);
        }

        /// <summary>
        /// The content of every element of the name, in document order.
        /// </summary>
        public static List<string> GetConteudoTagToList(this string xml, string tag)
        {
            List<string> conteudos = new List<string>();
            XmlDocument documento = Carrega(xml);
            if (documento == null)
                return conteudos;

            foreach (XmlNode no in documento.GetElementsByTagName(tag))
                conteudos.Add(Conteudo(no));
            return conteudos;
        }

        /// <summary>
        /// The value of an attribute of the root element ("" when absent).
        /// </summary>
        public static string GetConteudoAtributo(this string xml, string atributo)
        {
            XmlDocument documento = Carrega(xml);
            if (documento == null || documento.DocumentElement == null)
                return string.Empty;

            XmlAttribute encontrado = documento.DocumentElement.Attributes[atributo];
            return encontrado == null ? string.Empty : encontrado.Value;
        }

        /// <summary>
        /// The value of the first attribute of the name on any element, depth-first from the root
        /// (e.g. the versao of an NFe wrapped in a batch).
        /// </summary>
        public static string GetConteudoAtributoRecursivo(this string xml, string atributo)
        {
            XmlDocument documento = Carrega(xml);
            if (documento == null)
                return string.Empty;

            foreach (XmlNode no in documento.SelectNodes("//*"))
            {
                XmlAttribute encontrado = no.Attributes[atributo];
                if (encontrado != null)
                    return encontrado.Value;
            }
            return string.Empty;
        }

        /// <summary>
        /// The text between the first inicio and the first fim after it; "" when either is missing.
        /// </summary>
        public static string RetornarConteudoEntre(this string xml, string inicio, string fim)
        {
            if (string.IsNullOrEmpty(xml))
                return string.Empty;

            int posInicio = xml.IndexOf(inicio);
            if (posInicio == -1)
                return string.Empty;

            posInicio += inicio.Length;
            int posFim = xml.IndexOf(fim, posInicio);
            return posFim == -1 ? string.Empty : xml.Substring(posInicio, posFim - posInicio);
        }

        private static XmlDocument Carrega(string xml)
        {
            if (string.IsNullOrEmpty(xml))
                return null;

            try
            {
                XmlDocument documento = new XmlDocument();
                documento.XmlResolver = null;
                documento.LoadXml(xml);
                return documento;
            }
            catch (XmlException)
            {
                return null;
            }
        }

        private static string Conteudo(XmlNode no)
        {
            int elementos = 0;
            foreach (XmlNode filho in no.ChildNodes)
                if (filho.NodeType == XmlNodeType.Element)
                    elementos++;

            return elementos > 1 || (elementos == 1 && no.FirstChild.NodeType == XmlNodeType.Element && no.FirstChild.ChildNodes.Count > 1) ? no.OuterXml : no.InnerText;
        }
    }
}
