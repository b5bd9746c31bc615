using System.Web;

namespace Beltaro.MobHelper.Extensions
{
    /// <summary>
    /// File name extensions and their content types.
    /// </summary>
    public static class FileExtension
    {
        /// <summary>
        /// Content type of a file extension given without the dot, e.g. "png" gives "image/png";
        /// an extension with no known type gives an empty string.
        /// </summary>
        public static string GetExtensionType(string extension)
        {
            string type = MimeMapping.GetMimeMapping("file." + extension);
            return type == "application/octet-stream" ? string.Empty : type;
        }
    }
}
