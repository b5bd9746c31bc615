/*
 * Converts instances of T to and from XML text or files with XmlSerializer. The overloads form
 * chains that end in four full methods: Deserialize(xml, encoding, settings),
 * DeserializeFromFile(fileName, settings), Serialize(source, namespaces, settings) and
 * SerializeToFile(source, fileName, namespaces, settings). The defaults added along the way are
 * UTF-8 and null reader settings for strings, fresh default reader settings for files, no custom
 * namespaces, and tab-indented writer settings from GetIndentedSettings. Each call builds its own
 * serializer and streams, so calls share no state.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Text;

namespace SolsaDex.Tools.Serialization
{
    public static class XmlSerializer<T> where T : class, new()
    {                      
        #region Deserialize
        /// <summary>
        /// Deserializa um XML para um objeto do tipo T        
        /// </summary>
        /// <param name="xml">XML</param>        
        /// <returns>Instancia de T contendo os dados do XML</returns>
        public static T Deserialize(string xml)
        { 
            // Null settings reach XmlReader.Create, which then applies its default reader
            // settings.
            return Deserialize(xml, System.Text.Encoding.UTF8, null);
        }

        /// <summary>
        /// Deserializa um XML para um objeto do tipo T        
        /// </summary>
        /// <param name="xml">XML</param>
        /// <param name="encoding">Encoding que será usado no XmlReader</param>        
        /// <returns>Instancia de T contendo os dados do XML</returns>
        public static T Deserialize(string xml, System.Text.Encoding encoding)
        {
            return Deserialize(xml, encoding, null);
        }

        /// <summary>
        /// Deserializa um XML para um objeto do tipo T        
        /// </summary>
        /// <param name="xml">XML</param>
        /// <param name="settings">XMLReaderSettings</param>        
        /// <returns>Instancia de T contendo os dados do XML</returns>
        public static T Deserialize(string xml, XmlReaderSettings settings)
        {            
            return Deserialize(xml, System.Text.Encoding.UTF8, settings);
        }

        /// <summary>
        /// Deserializa um XML para um objeto do tipo T        
        /// </summary>
        /// <param name="xml">XML</param>
        /// <param name="encoding">Encoding que será usado no XmlReader</param>
        /// <param name="settings">XMLReaderSettings</param>        
        /// <returns>Instancia de T contendo os dados do XML</returns>
        public static T Deserialize(string xml, Encoding encoding, XmlReaderSettings settings)
        {
            // Null or empty input fails here with ArgumentException, before any serializer is
            // created.
            if (String.IsNullOrEmpty(xml)) throw new ArgumentException("XML não pode ser nulo ou vazio", "xml");
            
            // Built per call from typeof(T); XmlSerializer also requires T to be a public type.
            var serializer = new XmlSerializer(typeof(T));
            // The encoding only converts the string to bytes for the reader, so characters it
            // cannot represent are lost before parsing; for example, ASCII turns 'é' into '?'.
            using (var memStream = new MemoryStream(encoding.GetBytes(xml)))
            {
                using (var reader = XmlReader.Create(memStream,settings))
                {
                    // When the root element is not the one the serializer for T expects,
                    // Deserialize raises InvalidOperationException.
                    return (T)serializer.Deserialize(reader);
                }
            }
        }

        /// <summary>
        /// Deserializa um XML para um objeto do tipo T        
        /// </summary>        
        /// <param name="fileName">Caminho do arquivo XML</param>        
        /// <returns></returns>
        public static T DeserializeFromFile(string fileName)
        {
            // Uses a fresh default XmlReaderSettings, unlike the string overloads, which pass
            // null.
            return DeserializeFromFile(fileName, new XmlReaderSettings());
        }

        /// <summary>
        /// Deserializa um XML para um objeto do tipo T        
        /// </summary>        
        /// <param name="fileName">Caminho do arquivo XML</param>
        /// <param name="settings">XmlReader settings</param>
        /// <returns></returns>
        public static T DeserializeFromFile(string fileName, XmlReaderSettings settings)
        {
            // Empty names and missing files fail before the reader is opened.
            if (String.IsNullOrEmpty(fileName)) throw new ArgumentException("fileName", "XML fileName não pode ser nulo ou vazio");
            if (!File.Exists(fileName)) throw new FileNotFoundException("Arquivo XML não foi encontrado", fileName);
            
            // XmlReader.Create opens the file itself and closes it when the reader is disposed.
            using (var reader = XmlReader.Create(fileName, settings))
            {
                var serializer = new XmlSerializer(typeof (T));
                return (T) serializer.Deserialize(reader);
            }
        }

        #endregion

        #region Serializer

        /// <summary>
        /// Serializa um objeto para uma string XML
        /// </summary>
        /// <param name="source">Objeto que será serializado</param>     
        /// <returns></returns>
        public static string Serialize(T source)
        {
            // Output is tab-indented and carries the serializer's default namespace declarations,
            // because namespaces is null.
            return Serialize(source, null, GetIndentedSettings());
        }

        /// <summary>
        /// Serializa um objeto para uma string XML
        /// </summary>
        /// <param name="source">Objeto que será serializado</param>        
        /// <param name="nameSpaces">Namespace que serão usados na serialização</param>     
        /// <returns></returns>
        public static string Serialize(T source, XmlSerializerNamespaces nameSpaces)
        {            
            return Serialize(source, nameSpaces, GetIndentedSettings());           
        }

        /// <summary>
        /// Serializa um objeto para uma string XML
        /// </summary>
        /// <param name="source">Objeto que será serializado</param>        
        /// <param name="settings">XmlWriter settings</param>     
        /// <returns></returns>
        public static string Serialize(T source, XmlWriterSettings settings)
        {
            return Serialize(source, null, settings);            
        }

        /// <summary>
        /// Serializa um objeto para uma string XML
        /// </summary>
        /// <param name="source">Objeto que será serializado</param>        
        /// <param name="namespaces">Namespace que serão usados na serialização</param>
        /// <param name="settings">XmlWriter settings</param> 
        /// <returns></returns>
        public static string Serialize(T source, XmlSerializerNamespaces namespaces, XmlWriterSettings settings)
        {
            if (source == null) throw new ArgumentNullException("source", "O Objeto que será Serializado não pode ser nulo");

            var retorno = String.Empty;
            
            using (var memStream = new MemoryStream())
            {
                // Null settings, reachable through the XmlWriterSettings overload, make
                // XmlWriter.Create use its defaults and produce unindented output.
                using (var writer = XmlWriter.Create(memStream,settings))
                {
                    // typeof(T) fixes the root element, for example a class Pessoa serializes as
                    // <Pessoa> unless XmlRoot attributes on T say otherwise.
                    var serializer = new XmlSerializer(typeof(T));

                    serializer.Serialize(writer, source, namespaces);
                    // Rewinds the buffer so the reader starts at the beginning; StreamReader
                    // decodes UTF-8 by default and skips any byte order mark.
                    memStream.Position = 0;
                    using (var reader = new StreamReader(memStream))
                    {
                        retorno = reader.ReadToEnd();
                    }
                }
            }
            // With the tab settings, each child element starts on its own line, one tab deeper
            // than its parent.
            return retorno;
        }

        /// <summary>
        /// Serializa um objeto para um XML em disco
        /// </summary>
        /// <param name="source">Objeto que será serializado</param>        
        /// <param name="fileName">Caminho completo do arquivo que será criado. Se o arquivo já existir o mesmo será sobreescrito</param>
        public static void SerializeToFile(T source, string fileName)
        {
            // Same defaults as Serialize(T): tab indentation and default namespace declarations.
            SerializeToFile(source, fileName, null, GetIndentedSettings());
        }

        /// <summary>
        /// Serializa um objeto para um XML em disco
        /// </summary>
        /// <param name="source">Objeto que será serializado</param>        
        /// <param name="fileName">Caminho completo do arquivo que será criado. Se o arquivo já existir o mesmo será sobreescrito</param>
        /// <param name="nameSpaces">Namespace que serão usados na serialização</param>     
        public static void SerializeToFile(T source, string fileName, XmlSerializerNamespaces nameSpaces)
        {
            SerializeToFile(source, fileName, nameSpaces, GetIndentedSettings());            
        }

        /// <summary>
        /// Serializa um objeto para um XML em disco
        /// </summary>
        /// <param name="source">Objeto que será serializado</param>        
        /// <param name="fileName">Caminho completo do arquivo que será criado. Se o arquivo já existir o mesmo será sobreescrito</param>
        /// <param name="settings">XmlWriter settings</param> 
        public static void SerializeToFile(T source, string fileName, XmlWriterSettings settings)
        {
            SerializeToFile(source, fileName, null, settings);          
        }

        /// <summary>
        /// Serializa um objeto para um XML em disco
        /// </summary>
        /// <param name="source">Objeto que será serializado</param>        
        /// <param name="fileName">Caminho completo do arquivo que será criado. Se o arquivo já existir o mesmo será sobreescrito</param>
        /// <param name="nameSpaces">Namespace que serão usados na serialização</param>
        /// <param name="settings">XmlWriter settings</param> 
        public static void SerializeToFile(T source, string fileName, XmlSerializerNamespaces nameSpaces, XmlWriterSettings settings)
        {
            if(source == null) throw new ArgumentNullException("source", "O Objeto que será Serializado não pode ser nulo");

            
            var serializer = new XmlSerializer(source.GetType());

            // XmlWriter.Create creates or overwrites fileName and closes the file when disposed.
            using (var xmlWriter = XmlWriter.Create(fileName, settings))
            {
                // Serializes as T, so a source whose runtime type is a subclass of T must be a
                // type the serializer for T already knows, or Serialize throws
                // InvalidOperationException.
                var xmlSerializer = new XmlSerializer(typeof(T));
                xmlSerializer.Serialize(xmlWriter, source, nameSpaces);
            }

        }

        /// <summary>
        /// Returns a new settings object on each call, so a caller that changes it never affects
        /// other calls.
        /// </summary>
        private static XmlWriterSettings GetIndentedSettings()
        {
            return new XmlWriterSettings
            {
                Indent = true,
                IndentChars = "\t"
            };
        }
        #endregion
    }

}
