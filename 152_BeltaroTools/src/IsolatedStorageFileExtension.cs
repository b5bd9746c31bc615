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
        /// contentFileName through Application.GetResourceStream.
        /// </summary>
        public static StreamResourceInfo GetStreamResourceInfo(Stream resource, string contentFileName)
        {
            StreamResourceInfo sri = new StreamResourceInfo(resource, null);
            StreamResourceInfo unzippedReaderInfo = Application.GetResourceStream(sri, new Uri(contentFileName, UriKind.Relative));
            return unzippedReaderInfo;
        }
    }
}
