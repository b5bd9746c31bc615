namespace Beltaro.MID6601.BO.Classes.Integracao
{
    using System.IO;
    using System.Linq;
    using System.Xml.Serialization;

    /// <summary>
    /// Text helpers of the integration: an object's XML (as logged with the automation requests) and a
    /// text's letters and digits only.
    /// </summary>
    public static class IntegracaoExtensions
    {
        public static string ToXML(this object value)
        {
            var serializer = new XmlSerializer(value.GetType());
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, value);
                return writer.ToString();
            }
        }

        public static string RemoveNonAlphaNumericChars(this string value)
        {
            return value == null ? null : new string(value.Where(char.IsLetterOrDigit).ToArray());
        }
    }
}
