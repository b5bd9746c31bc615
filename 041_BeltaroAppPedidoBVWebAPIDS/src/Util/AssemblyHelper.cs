/*
 * Reads embedded text resources, loads assemblies either from a path or from a byte copy of a
 * file, and finds the folder an assembly was loaded from. The methods are independent and keep no
 * state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Util
{

    public static class AssemblyHelper
    {

        public static string ReadResourceContent(string resourcePath, Assembly assembly = null)
        {
            // A null assembly returns "" at once rather than falling back to any default assembly.
            if (assembly == null)
                return "";

            string content = string.Empty;

            // An unknown resource name makes GetManifestResourceStream return null, and the
            // StreamReader constructor then throws.
            using (var stream = assembly.GetManifestResourceStream(resourcePath))
            using (var sr = new StreamReader(stream))
                content = sr.ReadToEnd();

            return content;
        }


        public static Assembly LoadWithDependencies(string assemblyPath)
        {
            var assembly = Assembly.LoadFrom(assemblyPath);
            return assembly;
        }

        public static string GetCurrentAssemblyDirectory<T>()
        {
            var uri = new UriBuilder(typeof(T).Assembly.GetName().CodeBase);
            // CodeBase is a file URI, so its path is percent-escaped. For example, "%20" turns
            // back into a space.
            var path = Uri.UnescapeDataString(uri.Path);
            return Path.GetDirectoryName(path);
        }

        public static Assembly Load(string assemblyFileName)
        {
            if (!File.Exists(assemblyFileName))
            {
                return null;
            }

            Assembly assembly = null;
            using (var fstr = File.OpenRead(assemblyFileName))
            using (var ms = new MemoryStream())
            {
                fstr.CopyTo(ms);
                // Loading from the byte array means the file handle is closed once the using block
                // ends. A missing file returns null earlier.
                assembly = Assembly.Load(ms.ToArray());
            }

            return assembly;
        }
    }
}
