using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using Newtonsoft.Json;

namespace Beltaro.OmniPOS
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
    }
}
