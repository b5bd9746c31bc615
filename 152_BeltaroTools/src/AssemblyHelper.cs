using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Windows;
using System.Windows.Resources;
using Microsoft.Practices.Prism.Logging;
using Microsoft.Practices.Prism.ViewModel;
using System.IO;

namespace Beltaro.Tools
{
    public static class AssemblyHelper
    {
        /// <summary>
        /// Returns null when the file does not exist; the file stream is closed once loading
        /// returns.
        /// </summary>
        public static System.Reflection.Assembly Load(string assemblyFileName)
        {
            if (!File.Exists(assemblyFileName)) return null;
            System.Reflection.Assembly result = null;
            using (FileStream stream = File.Open(assemblyFileName, FileMode.Open)) result = AssemblyHelper.Load(stream);
            return result;
        }

        /// <summary>
        /// relativeUriString names the assembly entry inside the zip package.
        /// </summary>
        public static System.Reflection.Assembly LoadFromZip(string relativeUriString, Stream zipPackageStream)
        {
            Uri resourceUri = new Uri(relativeUriString, UriKind.Relative);
            StreamResourceInfo extractedAssembly = IsolatedStorageFileExtension.GetStreamResourceInfo(zipPackageStream, relativeUriString);
            return AssemblyHelper.Load(extractedAssembly.Stream);
        }

        /// <summary>
        /// Loads the assembly from the stream through Silverlight's AssemblyPart.
        /// </summary>
        public static System.Reflection.Assembly Load(Stream stream)
        {
            AssemblyPart asmPart = new AssemblyPart();
            return asmPart.Load(stream);
        }
    }
}
