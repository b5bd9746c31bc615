/*
 * Builds file-system paths written with backslashes and turns them into paths using the running
 * platform's separator. It also exposes application folders under the directory of the executing
 * assembly. CombineOSPlatform joins pieces by plain concatenation, so callers supply the
 * separators themselves, as the folder names here do with a leading backslash. Each folder getter
 * goes through DirectoryFactory, which creates the folder on disk before returning its path with a
 * trailing separator.
 */
using System;
using System.IO;
using System.Reflection;

namespace Beltaro.MIDe.Client.Core.Tools.IO
{
    public static class PathExtensions
    {
        /// <summary>
        /// No separator is inserted between pieces. For example, ("/app", "\\log", "\\") gives
        /// "/app\log\", which normalizes to "/app/log/" on Linux.
        /// </summary>
        public static string CombineOSPlatform(params string[] paths)
        {
            return NormalizeToOSPlatform(string.Concat(paths));
        }

        /// <summary>
        /// Unlike CombineOSPlatform, Path.Combine inserts separators between pieces and restarts at
        /// any piece that is rooted.
        /// </summary>
        public static string PathCombineOSPlatform(params string[] paths)
        {
            return NormalizeToOSPlatform(Path.Combine(paths));
        }

        /// <summary>
        /// Only backslashes are replaced, so forward slashes and everything else pass through
        /// unchanged. On Windows the separator is itself a backslash, so the path comes back as it
        /// went in.
        /// </summary>
        public static string NormalizeToOSPlatform(this string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        public static class AppDirectories
        {
            public static readonly string WorkingDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            /// <summary>
            /// Ends with a separator, so callers can append a file name directly.
            /// </summary>
            public static readonly string WorkingDirectoryFullPath = CombineOSPlatform(WorkingDirectory, "\\");
            public static readonly string TempDirectory = Path.GetTempPath();

            /// <summary>
            /// This is a single stored Lazy, so the log folder is created and its path computed
            /// once, on the first read of Log.
            /// </summary>
            private static Lazy<string> _log = new Lazy<string>(
                () =>
                {
                    return DirectoryFactory("\\log");
                }
            );

            /// <summary>
            /// A new Lazy is built on every access, so each read of ValidateSchema calls
            /// DirectoryFactory again. Directory.CreateDirectory does nothing when the folder
            /// already exists.
            /// </summary>
            private static Lazy<string> _validateSchema
            {
                get
                {
                    return new Lazy<string>(
                        () =>
                        {
                            return DirectoryFactory("\\ValidateSchema");
                        }
                   );
                }
            }

            private static Lazy<string> _crash
            {
                get
                {
                    return new Lazy<string>(
                        () =>
                        {
                            return DirectoryFactory("\\Crash");
                        }
                   );
                }
            }

            private static Lazy<string> _dataBase
            {
                get
                {
                    return new Lazy<string>(
                        () =>
                        {
                            return DirectoryFactory("\\DataBase");
                        }
                   );
                }
            }

            private static Lazy<string> _settings
            {
                get
                {
                    return new Lazy<string>(
                        () =>
                        {
                            return DirectoryFactory("\\Settings");
                        }
                   );
                }
            }

            /// <summary>
            /// Creates the folder and any missing parents, then returns its full path with a
            /// trailing separator. Any I/O error from CreateDirectory propagates to the property
            /// getter that triggered it.
            /// </summary>
            private static string DirectoryFactory(string directoryName)
            {
                string diretorioFull = CombineOSPlatform(WorkingDirectory, directoryName, "\\");
                Directory.CreateDirectory(diretorioFull);
                return diretorioFull;
            }

            public static string Log { get => _log.Value; }
            public static string ValidateSchema { get => _validateSchema.Value; }
            public static string Crash { get => _crash.Value; }
            public static string DataBase { get => _dataBase.Value; }
            public static object Settings { get => _settings.Value; }
        }
    }
}
