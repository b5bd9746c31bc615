using System.IO;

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

        /// <summary>Copies over an existing destination.</summary>
        public static void FileCopy(string sourceFileName, string destFileName)
        {
            File.Copy(sourceFileName, destFileName, true);
        }
    }
}
