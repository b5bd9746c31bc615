using System.Text.RegularExpressions;

namespace Beltaro.Nfe.Extensions
{
    public static class HtmlEntitiesExtensions
    {
        /// <summary>The XML with HTML named entities (&amp;nbsp;, &amp;ccedil;, ...) taken out: XML knows only its five
        /// (amp, lt, gt, quot, apos) and numeric ones, which stay.</summary>
        public static string RemoveHtmlSpecialEntities(this string xml)
        {
            if (string.IsNullOrEmpty(xml))
                return xml;
            return Regex.Replace(xml, "&(?!(amp|lt|gt|quot|apos|#[0-9]+|#x[0-9a-fA-F]+);)[a-zA-Z][a-zA-Z0-9]*;", "");
        }
    }
}
