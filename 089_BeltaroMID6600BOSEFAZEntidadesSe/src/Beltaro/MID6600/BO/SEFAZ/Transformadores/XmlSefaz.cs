using System.Xml.Linq;

namespace Beltaro.MID6600.BO.SEFAZ.Transformadores
{
    /// <summary>
    /// Transformer of the SEFAZ XML documents. Holds the NF-e namespace that every element built
    /// by XmlSefazElementFactory carries.
    /// </summary>
    public class XmlSefaz
    {
        public static XNamespace ns = "http://www.portalfiscal.inf.br/nfe";
    }
}
