using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Resources;

namespace Beltaro.Tools
{
    public static class IsolatedStorageFileExtension
    {
        /// <summary>
        /// Method forms of the Quota and AvailableFreeSpace properties.
        /// </summary>
        public static long Quota(this IsolatedStorageFile instance)
        {
            return instance.Quota;
        }

        public static long AvailableFreeSpace(this IsolatedStorageFile instance)
        {
            return instance.AvailableFreeSpace;
        }
        /// <summary>
        /// Treats resource as a zip package (null content type) and returns the entry named
        /// contentFileName, or null when the package has no such entry.
        /// </summary>
        public static StreamResourceInfo GetStreamResourceInfo(Stream resource, string contentFileName)
        {
            System.IO.Compression.ZipArchiveEntry entry = new System.IO.Compression.ZipArchive(resource).GetEntry(contentFileName);
            return entry == null ? null : new StreamResourceInfo(entry.Open(), null);
        }
    }
}
