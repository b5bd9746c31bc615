using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Beltaro.MID6600.BO.Comunicacao
{
    /// <summary>
    /// Packing of the documents exchanged with the clients and with SEFAZ: GZip, then Base64
    /// (the form the clients send in XmlCompactado and SEFAZ takes in nfeDadosMsgZip).
    /// </summary>
    public class UtilComunicacao
    {
        public string EncodeToZIP(string toEncode)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(toEncode);
            using (var memoria = new MemoryStream())
            {
                using (var gzip = new GZipStream(memoria, CompressionMode.Compress, true))
                {
                    gzip.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(memoria.ToArray());
            }
        }

        public string DecodeFromZIP(string binario)
        {
            using (var memoria = new MemoryStream(Convert.FromBase64String(binario)))
            using (var gzip = new GZipStream(memoria, CompressionMode.Decompress))
            using (var leitor = new StreamReader(gzip))
            {
                return leitor.ReadToEnd();
            }
        }
    }
}
