/*
 * Downloads an image from a URI and turns it into bytes, with a content type taken from the file
 * extension. The result is cached in the process-wide memory cache for 24 hours, keyed by the URI.
 * Any failure returns null after a warning is logged. A separate static check accepts a URI only
 * if it is absolute http or https and resolves only to public addresses.
 */
namespace Beltaro.MobService.Service.Service
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Net;
    using System.Runtime.Caching;
    using log4net;
    using global::Beltaro.MobHelper.Extensions;
    using global::Beltaro.MobHelper.Helpers;
    using global::Beltaro.MobService.Model;

    public class PictureService : IPictureService
    {
        public static ILog Log = LogManager.GetLogger(typeof(PictureService));

        #region ## Methods ##

        public ImageContent GetImageContent(string uri)
        {
            var imageContent = new ImageContent();
            Bitmap image = null;
            WebResponse response = null;
            
            try
            {
                if (string.IsNullOrEmpty(uri))
                    throw new Exception("URI não especificado.");

                var cachedData = MemoryCache.Default.Get(uri);
                if (cachedData != null)
                {
                    return (ImageContent)cachedData;
                }

                // This setting applies to the whole process, so it also affects other requests
                // made through ServicePointManager.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                
                var request = (HttpWebRequest)WebRequest.Create(uri);
                request.Accept = "image/*";
                request.ContentType = "application/x-www-form-urlencoded";
                
                response = request.GetResponse();

                var responseStream = response.GetResponseStream();
                image = (Bitmap)Image.FromStream(responseStream);
                var converter = new ImageConverter();
                imageContent.Data = (byte[])converter.ConvertTo(image, typeof(byte[]));

                var fileUri = new Uri(uri);
                var imageType = string.Empty;
                // Only the last path segment is checked: for /img/photo.jpg the extension is jpg,
                // and a segment without a dot leaves DataType empty.
                if (fileUri.Segments.Last().Contains("."))
                {
                    var extension = fileUri.Segments.Last().Split(new []{ '.' }).Last();

                    var type = FileExtension.GetExtensionType(extension);

                    if (!string.IsNullOrEmpty(type))
                        imageType = type;
                }

                imageContent.DataType = imageType;

                // Only successful downloads are cached, so a failed URI is fetched again on the
                // next call.
                MemoryCache.Default.Set(uri, imageContent, DateTimeOffset.Now.AddHours(24));

                return imageContent;
            }
            catch(Exception ex)
            {
                Log.Warn("Imagem externa não encontrada. URI : {0}".FormatWith(uri), ex);
                // Null is the failure signal, including for an empty URI, because the exception
                // thrown above is caught here.
                return null;
            }
            finally
            {
                // This runs on every path, including a cache hit, where response is still null and
                // nothing is closed.
                if (response != null)
                    response.Close();
            }


        }

        /// <summary>
        /// Returns false for anything that is not an absolute http or https URI, or when any
        /// resolved address of the host is loopback, unspecified, link-local, site-local or
        /// private. One such address among several is enough to reject the whole host.
        /// </summary>
        public static bool EnderecoPermitido(string uri)
        {
            Uri destino;
            if (!Uri.TryCreate(uri, UriKind.Absolute, out destino) || (destino.Scheme != Uri.UriSchemeHttp && destino.Scheme != Uri.UriSchemeHttps))
                return false;
            foreach (var ip in Dns.GetHostAddresses(destino.DnsSafeHost))
            {
                // IPv4-mapped IPv6 addresses are unwrapped so the IPv4 byte checks below apply to
                // them as well.
                var endereco = ip.IsIPv4MappedToIPv6 ? ip.MapToIPv4() : ip;
                var b = endereco.GetAddressBytes();
                if (IPAddress.IsLoopback(endereco) || endereco.IsIPv6LinkLocal || endereco.IsIPv6SiteLocal || endereco.Equals(IPAddress.IPv6Any) || endereco.Equals(IPAddress.Any))
                    return false;
                if (endereco.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork &&
                    (b[0] == 0 || b[0] == 10 || b[0] == 127 || (b[0] == 169 && b[1] == 254) || (b[0] == 172 && b[1] >= 16 && b[1] <= 31) || (b[0] == 192 && b[1] == 168) || (b[0] == 100 && b[1] >= 64 && b[1] <= 127)))
                    return false;
                // Masking the first byte with 0xFE matches fc00::/7, so both fc and fd prefixes
                // are rejected.
                if (endereco.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6 && (b[0] & 0xFE) == 0xFC)
                    return false;
            }
            return true;
        }

        #endregion
        
    }
}
