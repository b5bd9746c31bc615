using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using Newtonsoft.Json;

namespace Beltaro.OmniPOS.Sale.Business
{
    public static class Tools
    {
        /// <summary>
        /// An object as compacted text for a text column: its JSON, gzipped, in Base64.
        /// </summary>
        public static string ObjToBase64StringCompacted(object value)
        {
            var json = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value));
            using (var output = new MemoryStream())
            {
                using (var gzip = new GZipStream(output, CompressionMode.Compress))
                {
                    gzip.Write(json, 0, json.Length);
                }
                return Convert.ToBase64String(output.ToArray());
            }
        }

        /// <summary>The object back from the text ObjToBase64StringCompacted made.</summary>
        public static T Base64StringCompatedToObj<T>(string value)
        {
            using (var input = new MemoryStream(Convert.FromBase64String(value)))
            using (var gzip = new GZipStream(input, CompressionMode.Decompress))
            using (var reader = new StreamReader(gzip, Encoding.UTF8))
            {
                return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
            }
        }
    }
}
