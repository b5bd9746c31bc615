using System.IO;

namespace Resources
{
    public static class FileTools
    {
        public static void DeleteFile(string fileName)
        {
            File.Delete(fileName);
        }
    }
}
