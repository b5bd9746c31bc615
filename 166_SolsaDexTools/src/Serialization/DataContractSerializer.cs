/*
 * Wraps the framework's DataContractSerializer and DataContractJsonSerializer to turn instances of
 * T into XML or JSON, as text or files, and back. Overloads without an encoding or verification
 * flag forward to fuller ones, with UTF-8 as the default encoding. Every call creates its own
 * serializer, streams and readers, so calls share no state. String results come from writing into
 * a MemoryStream, rewinding it and reading it back as text.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using JsonDataContractSerializer = System.Runtime.Serialization.Json.DataContractJsonSerializer;

namespace SolsaDex.Tools.Serialization
{
    /// <summary>
    /// XML flavour; verifyObjectName defaults to true when reading a string and to false when
    /// reading a file.
    /// </summary>
    public class DataContractSerializer<T> where T : class, new()
    {
        #region Serialize
        /// <summary>
        /// Serializa um objeto de T para um XML
        /// </summary>
        /// <param name="source">objeto que será serializado</param>
        /// <returns>retorna uma string contendo o xml do objeto</returns>
        public static string Serialize(T source)
        {
            return Serialize(source, Encoding.UTF8);
        }

        /// <summary>
        /// Serializa um objeto de T para um XML usando o encoding especificado
        /// </summary>
        /// <param name="source">objeto que será serializado</param>
        /// <param name="encoding">Encoding que será usado</param>
        /// <returns>retorna uma string contendo o xml do objeto</returns>
        public static string Serialize(T source, Encoding encoding)
        {            
            using (MemoryStream outStream = new MemoryStream())
            {
                // The false argument means the writer does not own outStream, so disposing the
                // writer leaves the stream to the reader below.
                using (XmlDictionaryWriter writer = XmlDictionaryWriter.CreateTextWriter(outStream, encoding, false))
                {
                    DataContractSerializer serializer = new DataContractSerializer(typeof(T));
                    // Emits the XML declaration, which SerializetoFile does not write.
                    writer.WriteStartDocument();
                    serializer.WriteObject(writer, source);
                    // Flushing pushes buffered text into outStream before it is rewound; without
                    // it the read-back could miss the end of the document.
                    writer.Flush();
                    outStream.Position = 0;
                    // StreamReader decodes as UTF-8 unless it finds a byte order mark, and it
                    // closes outStream when disposed.
                    using (StreamReader reader = new StreamReader(outStream))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }          
        }

        /// <summary>
        /// Serializa um objeto de T para um Arquivo definido na variavel fileName
        /// </summary>
        /// <param name="source">objeto que será serializado</param>
        /// <param name="fileName">Localização do arquivo que irá ser gerado. Se ele já existe o mesmo irá ser sobrescrito.</param>
        public static void SerializetoFile(T source, string fileName)
        {
            // FileMode.Create replaces any existing file, and the XML goes straight to the stream
            // without WriteStartDocument.
            using (FileStream writer = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite))
            {
                var serializer = new DataContractSerializer(typeof(T));
                serializer.WriteObject(writer, source);
            }
        }
        #endregion

        #region Deserialize
        /// <summary>
        /// Deserializa uma string para um Objeto de T
        /// </summary>
        /// <param name="dataContract">String contendo dados do contrato</param>
        /// <returns>Um objeto T contendo os dados da string</returns>
        public static T Deserialize(string dataContract)
        {
            // By default, checks that the root element matches T's data contract name and
            // namespace, the opposite of the DeserializeFromFile default.
            return Deserialize(dataContract, true);
        }

        /// <summary>
        /// Deserializa uma string para um Objeto de T
        /// </summary>
        /// <param name="dataContract">String contendo dados do contrato</param>
        /// <param name="verifyObjectName">True caso objeto seja verificado</param>
        /// <returns>Um objeto T contendo os dados da string</returns>
        public static T Deserialize(string dataContract, bool verifyObjectName)
        {            
            // The string is turned into UTF-8 bytes for the reader.
            using (MemoryStream writer = new MemoryStream(Encoding.UTF8.GetBytes(dataContract)))
            {             
                var serializer = new DataContractSerializer(typeof(T));
                // Max quotas lift the reader's limits on depth, string length and array size, so
                // large documents are accepted.
                var xmlReader = XmlDictionaryReader.CreateTextReader(writer, XmlDictionaryReaderQuotas.Max);
                // With verifyObjectName true, a root element whose name or namespace does not
                // match T's contract raises SerializationException.
                return (T)serializer.ReadObject(xmlReader, verifyObjectName);
            }
        }

        /// <summary>
        /// Deserializa um arquivo para um Objeto de T
        /// </summary>
        /// <param name="fileName">Caminho do arquivo com os dados serealizados</param>
        /// <returns>Retorna um objeto serializado</returns>
        public static T DeserializeFromFile(string fileName)
        {
            return DeserializeFromFile(fileName, false);
        }

        /// <summary>
        /// Deserializa um arquivo para um Objeto de T
        /// </summary>
        /// <param name="fileName">Caminho do arquivo com os dados serealizados</param>
        /// <param name="verifyObjectName">True caso objeto seja verificado</param>
        /// <returns>Retorna um objeto serializado</returns>
        public static T DeserializeFromFile(string fileName, bool verifyObjectName)
        {         
            // Read-only, shared-read access; both the reader and the file stream are disposed once
            // ReadObject returns or throws.
            using (var f = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (var xmlReader = XmlDictionaryReader.CreateTextReader(f, XmlDictionaryReaderQuotas.Max))
                {
                    var serializer = new DataContractSerializer(typeof(T));
                    return (T)serializer.ReadObject(xmlReader, verifyObjectName);
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// JSON flavour with the same structure. Serialize writes through a JSON writer, Deserialise
    /// reads a string and verifies by default, and DeserializeFromFile reads a file and does not
    /// verify by default.
    /// </summary>
    public static class DataContractJsonSerializer<T> where T : class, new()
    {
        #region Serialize
        /// <summary>
        /// Serializa um objeto para um JSon
        /// </summary>
        /// <param name="source">Objeto que será serializado</param>
        /// <returns>Returna uma string contendo o JSon do objeto</returns>
        public static string Serialize(T source)
        {
            return Serialize(source, Encoding.UTF8);
        }

        /// <summary>
        /// Serializa um objeto para um JSon
        /// </summary>
        /// <param name="source">Objeto que será serializado</param>
        /// <param name="encoding">Encoding que será usado</param>
        /// <returns>Returna uma string contendo o JSon do objeto</returns>
        public static string Serialize(T source, Encoding encoding)
        {            
            using (MemoryStream outStream = new MemoryStream())
            {
                // The factory's JSON writer presents JSON through the XmlDictionaryWriter
                // interface, and ownsStream false keeps outStream open for the read-back.
                using (XmlDictionaryWriter writer = System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonWriter(outStream, encoding, false))
                {
                    var serializer = new JsonDataContractSerializer(typeof(T));
                    serializer.WriteObject(writer, source);
                    // Flush ensures the JSON bytes are in outStream before it is rewound for
                    // reading.
                    writer.Flush();
                    outStream.Position = 0;
                    using (StreamReader reader = new StreamReader(outStream))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }

        }

        /// <summary>
        /// Serializa um objeto De T para um Arquivo definido na variavel fileName
        /// </summary>
        /// <param name="source">Objeto que será serializado</param>
        /// <param name="fileName">Localização do arquivo que irá ser gerado. Se ele já existe o mesmo irá ser sobrescrito.</param>
        public static void SerializetoFile(T source, string fileName)
        {
            // Overwrites any existing file; the serializer writes JSON straight to the stream.
            using (FileStream writer = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite))
            {
                var serializer = new JsonDataContractSerializer(typeof(T));
                serializer.WriteObject(writer, source);
            }
        }
        #endregion

        #region Deserialize
        /// <summary>
        /// Deserializa um JSon para um objeto de T
        /// </summary>
        /// <param name="dataContract">String contedo o JSon</param>
        /// <returns>Retorna um objeto Serializado</returns>
        public static T Deserialise(string dataContract)
        {
            return Deserialise(dataContract, true);
        }

        /// <summary>
        /// Deserializa um JSon para um objeto de T
        /// </summary>
        /// <param name="dataContract">String contedo o JSon</param>
        /// <param name="verifyObjectName">True caso objeto seja verificado</param>
        /// <returns>Retorna um objeto Serializado</returns>
        public static T Deserialise(string dataContract, bool verifyObjectName)
        {            
            // The JSON string is encoded as UTF-8 bytes before the JSON reader parses it.
            using (MemoryStream writer = new MemoryStream(Encoding.UTF8.GetBytes(dataContract)))
            {
                JsonDataContractSerializer serializer = new JsonDataContractSerializer(typeof(T));
                var xmlReader = System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonReader(writer, XmlDictionaryReaderQuotas.Max);
                return (T)serializer.ReadObject(xmlReader, verifyObjectName);
            }
        }

        /// <summary>
        /// Deserializa um arquivo para um objeto de T
        /// </summary>
        /// <param name="fileName">Caminho do Arquivo Serializado</param>
        /// <returns>Retorna um objeto Serializado</returns>
        public static T DeserializeFromFile(string fileName)
        {
            // Defaults to no root-name check, the opposite of Deserialise(string).
            return DeserializeFromFile(fileName, false);
        }

        /// <summary>
        /// Deserializa um arquivo para um objeto de T
        /// </summary>
        /// <param name="fileName">Caminho do Arquivo Serializado</param>
        /// <param name="verifyObjectName">True caso objeto seja verificado</param>
        /// <returns>Retorna um objeto Serializado</returns>
        public static T DeserializeFromFile(string fileName, bool verifyObjectName)
        {
            using (var f = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (var xmlReader = System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonReader(f, XmlDictionaryReaderQuotas.Max))
                {
                    var serializer = new JsonDataContractSerializer(typeof(T));
                    return (T)serializer.ReadObject(xmlReader, verifyObjectName);
                }
            }
        }
        #endregion
    }
}
