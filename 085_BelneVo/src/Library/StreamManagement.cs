using System;
using System.IO;
using System.Linq;
using System.Text;

namespace BelneVo.Library
{
    public static class StreamManagement
    {
        /// <summary>
        /// Returns GZip-compressed UTF-8 bytes as Base64 when encodeXML is true, else the input
        /// unchanged.
        /// </summary>
        public static string EncodeToZIP_XML(string toEncode, Boolean encodeXML)
        {
            if (encodeXML)
            {
                byte[] toEncodeAsBytes = System.Text.Encoding.UTF8.GetBytes(toEncode);
                using (MemoryStream ms = new MemoryStream())
                {
                    // leaveOpen is true so ms is still readable after the GZip stream is disposed.
                    using (var gzip = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Compress, true))
                    {
                        gzip.Write(toEncodeAsBytes, 0, toEncodeAsBytes.Length);
                    }
                    // Read after the GZip block closes, because disposing it flushes the trailing
                    // compressed bytes and footer.
                    byte[] arr = ms.ToArray();
                    ms.Position = 0;
                    byte[] emp = new byte[ms.Length];
                    ms.Read(emp, 0, emp.Length);
                    return Convert.ToBase64String(arr);
                }
            }
            return toEncode;
        }

        /// <summary>
        /// Método que retorna o xml em MemoryStream
        /// </summary>
        public static MemoryStream GetXmlToMemoryStream(String xml, Boolean isCompactXml)
        {
            // Always produces UTF-8 bytes; when compacted they are the Base64 text, so readers
            // must call DecodeFromZIP.
            StreamReader sr = new StreamReader(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml)));
            byte[] toMemoryStrm = System.Text.Encoding.UTF8.GetBytes(EncodeToZIP_XML(sr.ReadToEnd(), isCompactXml));
            return new System.IO.MemoryStream(toMemoryStrm);
        }

        /// <summary>
        /// Decodifica um binario no formato GZIP() em Textual
        /// </summary>
        /// <param name="binario">Binario no formato GZIP()</param>
        /// <returns>Retorna o Xml decodificado</returns>
        public static string DecodeFromZIP(string binario)
        {
            string result = string.Empty;
            // Throws FormatException when the input is not valid Base64, for example plain
            // uncompressed XML.
            using (MemoryStream inflate = new MemoryStream(Convert.FromBase64String(binario))) //Le os dados do binario
            {
                using (System.IO.Compression.GZipStream decompressedStrm = new System.IO.Compression.GZipStream(inflate, System.IO.Compression.CompressionMode.Decompress)) //Cria uma busca de compressão 
                {
                    // StreamReader defaults to UTF-8, matching the encoding used in
                    // EncodeToZIP_XML.
                    using (var reader = new StreamReader(decompressedStrm))
                    {
                        result = reader.ReadToEnd();           //Converte stream descomprimida pelo gzip em string filtrada 
                    }
                }
            }
            return result;
        }
    }
}
