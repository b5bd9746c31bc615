using System.IO;
using System.Text;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// File helpers of the point of sale.
    /// </summary>
    public static class FileTools
    {
        public static bool FileExists(string fileName)
        {
            return File.Exists(fileName);
        }

        public static void FileDelete(string fileName)
        {
            File.Delete(fileName);
        }

        /// <summary>Makes the folder (and its parents) when it does not exist yet.</summary>
        public static void CreateDiretctoryDefault(string path)
        {
            Directory.CreateDirectory(path);
        }

        /// <summary>Files of the folder whose names match the pattern; null when the folder does not exist.</summary>
        public static string[] GetDirFiles(string path, string searchPattern)
        {
            return Directory.Exists(path) ? Directory.GetFiles(path, searchPattern) : null;
        }

        /// <summary>Copies over an existing destination.</summary>
        public static void FileCopy(string sourceFileName, string destFileName)
        {
            File.Copy(sourceFileName, destFileName, true);
        }

        /// <summary>
        /// Writes the text, appended or replacing the file, in UTF-8 without BOM when utf8 and in the
        /// system's code page otherwise; createDirectory makes its folder first.
        /// </summary>
        public static void WriteFile(string fileName, string text, bool append = false, bool createDirectory = false, bool utf8 = false)
        {
            if (createDirectory)
                Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            var encoding = utf8 ? new UTF8Encoding(false) : Encoding.Default;
            if (append)
                File.AppendAllText(fileName, text, encoding);
            else
                File.WriteAllText(fileName, text, encoding);
        }

        /// <summary>
        /// Writes the bytes, appended or replacing the file; an existing file is left as it is unless
        /// sobreescrever.
        /// </summary>
        public static void WriteFile(string fileName, byte[] data, bool append = false, bool createDirectory = false, bool sobreescrever = true)
        {
            if (!sobreescrever && File.Exists(fileName))
                return;
            if (createDirectory)
                Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            using (var stream = new FileStream(fileName, append ? FileMode.Append : FileMode.Create))
                stream.Write(data, 0, data.Length);
        }
    }
}
