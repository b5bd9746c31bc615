using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Beltaro.Danfe.Generator
{
    /// <summary>
    /// Métodos de extensão para XDocument - adiciona com/sem UTF-8 no xml gerado
    /// </summary>
    public static class XDocumentExtensions
    {
        /// <summary>
        /// A plain StringWriter reports UTF-16. Overriding Encoding makes the saved declaration say
        /// utf-8.
        /// </summary>
        private class UTF8StringWriter : StringWriter
        {
            public override Encoding Encoding => Encoding.UTF8;
        }

        /// <summary>
        /// Retorna xml com a tag de declaração
        /// </summary>
        public static string ToStringWithDeclaration(this XDocument doc)
        {
            

            using (var utf8 = new UTF8StringWriter())
            {
                doc.Save(utf8);

                var stringResult = utf8.GetStringBuilder().ToString();

                // Reloading through XmlDocument drops the indentation that XDocument.Save adds,
                // while OuterXml keeps the declaration.
                var xmlRetorno = new XmlDocument();
                xmlRetorno.LoadXml(stringResult);

                return xmlRetorno.OuterXml;
            }
        }
    }
}
