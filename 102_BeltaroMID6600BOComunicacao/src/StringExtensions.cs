/*
 * Adds a string extension that parses XML text into an XmlDocument.
 */
using System.Xml;

namespace Beltaro.MID6600.BO.Comunicacao
{
    public static class StringExtensions
    {
        public static XmlDocument ToXml(this string xml)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched.
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            return doc;
        }
    }
}
