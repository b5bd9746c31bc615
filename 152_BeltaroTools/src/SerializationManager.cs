/*
 * Generic static helpers that turn a T into data-contract XML text and back, read a T from JSON
 * with Newtonsoft.Json, and save or load a T as a file in the application's isolated storage.
 * Store and Retrieve go through WriteObject and ReadObject, so stored files use the same
 * data-contract format as ObjectToString. Each call builds a new DataContractSerializer for
 * typeof(T), and no state is kept between calls.
 */
using System;
using System.IO.IsolatedStorage;
using System.IO;
using System.Runtime.Serialization;

namespace Beltaro.Tools
{
    public static class SerializationManager<T>
    {
        public static string ObjectToString(T sourceObject)
        {
            String s = "";
            DataContractSerializer dataContractSerializer = new DataContractSerializer(typeof(T));
            using (MemoryStream ms = new MemoryStream())
            {
                using (StreamReader sr = new StreamReader(ms))
                {
                    dataContractSerializer.WriteObject(ms, sourceObject);
                    // The reader shares this stream, so it must be rewound after writing or
                    // ReadToEnd would start at the end and return nothing.
                    ms.Position = 0;
                    s = sr.ReadToEnd();
                }
            }
            return s;
        }

        /// <summary>
        /// Uses a JSON serializer, unlike every other method here, so its input is not
        /// interchangeable with StringToObject's XML.
        /// </summary>
        public static T JsonToObject(string jsonString)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(jsonString);
        }

        public static T StringToObject(string sourceString)
        {
            object z = null;
            DataContractSerializer dataContractSerializer = new DataContractSerializer(typeof(T));
            using (MemoryStream ms = new MemoryStream())
            {
                using (StreamWriter sw = new StreamWriter(ms))
                {
                    sw.Write(sourceString);
                    // Flush pushes the writer's buffered text into the stream before rewinding.
                    // Without it, ReadObject could see an empty or partial document.
                    sw.Flush();
                    ms.Position = 0;
                    z = dataContractSerializer.ReadObject(ms);                    
                }
            }
            return (T)z;
        }

        public static bool Store(string fileName, T obj)
        {

            using (IsolatedStorageFile appStorage = StorageManager.GetUserStoreForApplication())
            {
                StorageManager.CreateDirectory(appStorage, fileName);
                // FileMode.Create replaces any existing file with the same name. Errors surface as
                // exceptions, so the method never returns false.
                using (IsolatedStorageFileStream file = appStorage.OpenFile(fileName, FileMode.Create, FileAccess.Write))
                {
                    WriteObject(file, obj);
                }
                return true;
            }
        }

        public static T Retrieve(string filename)
        {
            T obj;
            obj = default(T);
            using (IsolatedStorageFile storage = StorageManager.GetUserStoreForApplication())
            {
                // A missing file is not an error: the method returns default(T), which is null for
                // reference types.
                if (storage.FileExists(filename))
                {
                    using (IsolatedStorageFileStream isoStream = storage.OpenFile(filename, FileMode.Open))
                    {
                        obj = ReadObject(isoStream);
                    }
                }
            }
            return (obj);
        }
        public static void WriteObject(Stream stream, T obj)
        {
            var dcs = new DataContractSerializer(typeof(T));
            dcs.WriteObject(stream, obj);
        }

        public static T ReadObject(Stream stream)
        {
            var dcs = new DataContractSerializer(typeof(T));
            return (T)dcs.ReadObject(stream);
        }
    }
}
