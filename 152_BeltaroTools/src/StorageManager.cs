using System.IO;
using System.IO.IsolatedStorage;

namespace Beltaro.Tools
{
    /// <summary>
    /// The application's isolated storage, where SerializationManager keeps its files. File names
    /// may hold folders ("cache/list.xml"); the folders are made when a file is written.
    /// </summary>
    public static class StorageManager
    {
        public static IsolatedStorageFile GetUserStoreForApplication()
        {
            return IsolatedStorageFile.GetUserStoreForAssembly();
        }

        /// <summary>
        /// Creates the folders of fileName that do not exist yet.
        /// </summary>
        public static void CreateDirectory(IsolatedStorageFile storage, string fileName)
        {
            string directory = Path.GetDirectoryName(fileName);
            if (!string.IsNullOrEmpty(directory) && !storage.DirectoryExists(directory))
                storage.CreateDirectory(directory);
        }

        public static void SaveFile(Stream content, string fileName)
        {
            using (IsolatedStorageFile storage = GetUserStoreForApplication())
            {
                CreateDirectory(storage, fileName);
                using (IsolatedStorageFileStream file = storage.OpenFile(fileName, FileMode.Create, FileAccess.Write))
                    content.CopyTo(file);
            }
        }

        public static void DeleteFile(string fileName)
        {
            using (IsolatedStorageFile storage = GetUserStoreForApplication())
            {
                if (storage.FileExists(fileName))
                    storage.DeleteFile(fileName);
            }
        }
    }
}
