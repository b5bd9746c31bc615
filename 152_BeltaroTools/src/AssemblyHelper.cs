/*
 * Turns assembly bytes from a file path, a stream or an entry of a zip package into a loaded
 * Assembly, and reads the text of embedded resources. The path and zip methods both end in
 * Load(Stream), which copies the whole stream into memory and loads from the byte array, so the
 * source can be closed as soon as it returns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Windows;
using System.Windows.Resources;
using System.IO;

namespace Beltaro.Tools
{
    public static class AssemblyHelper
    {
        public static System.Reflection.Assembly Load(string assemblyFileName)
        {
            // A missing file yields null rather than an exception.
            if (!File.Exists(assemblyFileName)) return null;
            System.Reflection.Assembly result = null;
            // The using block closes the file once its bytes are copied into memory.
            using (FileStream stream = File.Open(assemblyFileName, FileMode.Open)) result = AssemblyHelper.Load(stream);
            return result;
        }

        public static System.Reflection.Assembly LoadFromZip(string relativeUriString, Stream zipPackageStream)
        {
            Uri resourceUri = new Uri(relativeUriString, UriKind.Relative);
            // The relative URI string is used as the entry name looked up inside the zip package.
            StreamResourceInfo extractedAssembly = IsolatedStorageFileExtension.GetStreamResourceInfo(zipPackageStream, relativeUriString);
            return AssemblyHelper.Load(extractedAssembly.Stream);
        }

        /// <summary>
        /// Loads the assembly from the bytes of the stream.
        /// </summary>
        public static System.Reflection.Assembly Load(Stream stream)
        {
            using (MemoryStream bytes = new MemoryStream())
            {
                // CopyTo reads from the stream's current position, so a stream already read
                // partway gives only its remainder.
                stream.CopyTo(bytes);
                return System.Reflection.Assembly.Load(bytes.ToArray());
            }
        }

        /// <summary>
        /// Text of an embedded resource, named by its full manifest name; "" when no assembly is
        /// given.
        /// </summary>
        public static string ReadResourceContent(string resourcePath, System.Reflection.Assembly assembly = null)
        {
            if (assembly == null)
                return "";
            using (Stream stream = assembly.GetManifestResourceStream(resourcePath))
            using (StreamReader reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }
    }
}
