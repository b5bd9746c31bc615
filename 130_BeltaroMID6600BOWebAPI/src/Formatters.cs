/*
 * Builds an XML formatter that serializes T with a fixed default XML namespace unless another
 * namespace is given; other types keep the formatter's default serializer.
 */
using System.Net.Http.Formatting;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.WebAPI {
    public class Formatters<T> {
        public static XmlMediaTypeFormatter GetXmlFormatter(string nameSpace = null) {
            if (nameSpace == null)
                nameSpace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd";

            var xmlFormatter = new XmlMediaTypeFormatter();
            xmlFormatter.SetSerializer(typeof(T), new XmlSerializer(typeof(T), nameSpace));
            return xmlFormatter;
        }
    }
}
