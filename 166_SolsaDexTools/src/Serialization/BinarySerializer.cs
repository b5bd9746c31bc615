/*
 * Converts instances of T to and from BinaryFormatter bytes, either in memory or in a file. Every
 * method builds its own formatter, so calls share no state. All methods except SerializeToFile
 * always chain a BinarySerializerHelper into a new SurrogateSelector. SerializeToFile does so only
 * when BinarySerializerHelper.IsSerializable rejects the source.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace SolsaDex.Tools.Serialization
{
    public static class BinarySerializer<T> where T : class, new()
    {
        /// <summary>
        /// Deserializa um array de bytes para um objeto especificado através do Generic
        /// </summary>        
        /// <param name="arrayByte">Array de bytes a ser deserializado</param>
        /// <returns>Uma instancia de T contendo os dados deseralizados</returns>
        public static T Deserialize(byte[] arrayByte)
        {                      
            var formatter = new BinaryFormatter();                         
            // The new SurrogateSelector holds no surrogates itself, so every surrogate lookup is
            // passed on to the chained BinarySerializerHelper.
            formatter.SurrogateSelector = new SurrogateSelector();
            formatter.SurrogateSelector.ChainSelector(new BinarySerializerHelper());

            using (MemoryStream mStream = new MemoryStream(arrayByte))
            {
                // The cast throws InvalidCastException when the bytes hold a type other than T.
                return (T)formatter.Deserialize(mStream);
            }
        }
        
        /// <summary>
        /// Deserializa um arquivo para um objeto especificado através do Generic
        /// </summary>
        /// <param name="fileName">Arquivo .bin a ser deserializado</param>
        /// <returns>Uma instancia de T contendo os dados deseralizados</returns>
        public static T DeserializeFromFile(string fileName)
        {
            // Null or empty names and missing files fail with argument and file-not-found
            // exceptions before any formatter is built.
            if (String.IsNullOrEmpty(fileName)) throw new ArgumentException("fileName","fileName não pode ser nulo ou vazio");

            if(!File.Exists(fileName)) throw new FileNotFoundException("O arquivo não foi encontrado", fileName);

            var formatter = new BinaryFormatter();
            formatter.SurrogateSelector = new SurrogateSelector();
            formatter.SurrogateSelector.ChainSelector(new BinarySerializerHelper());

            // Opened read-only with FileShare.Read, so other readers may hold the file at the same
            // time.
            using (var fStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                return (T) formatter.Deserialize(fStream);    
            }           
        }

        /// <summary>
        /// Serializa um objeto para um array de bytes
        /// </summary>
        /// <param name="source">Objeto a ser serializado</param>
        /// <returns>Um array de bytes contendo os dados do objeto</returns>
        public static byte[] Serialize(T source)
        {
            byte[] arrayByte;

            var formatter = new BinaryFormatter();            
            formatter.SurrogateSelector = new SurrogateSelector();
            formatter.SurrogateSelector.ChainSelector(new BinarySerializerHelper());

            using (var mStream = new MemoryStream())
            {
                formatter.Serialize(mStream,source);
                mStream.Flush();
                // ToArray copies the whole buffer regardless of stream position, so no rewind is
                // needed.
                arrayByte = mStream.ToArray();
            }           

            return arrayByte;
        }

        /// <summary>
        /// Serializa um objeto para um arquivo
        /// </summary>
        /// <param name="source">Objeto a ser serializado</param>        
        /// <param name="fileName">Arquivo .bin de destino</param>
        /// <returns>Um arquivo com os dados serializados do objeto</returns>
        public static void SerializeToFile(T source, string fileName)
        {
            var formatter = new BinaryFormatter();

            // When IsSerializable accepts the source, the formatter runs with no surrogate
            // selector at all.
            if (!BinarySerializerHelper.IsSerializable(source))
            {
                formatter.SurrogateSelector = new SurrogateSelector();
                formatter.SurrogateSelector.ChainSelector(new BinarySerializerHelper());
            }
            
            // FileMode.Create overwrites any existing file with the new bytes.
            using (var fStream = new FileStream(fileName, FileMode.Create))
            {                                
                formatter.Serialize(fStream, source);
                fStream.Flush();
            }
        }
    }
}
