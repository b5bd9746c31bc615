/*
 * Holds cached, process-wide version state for the client: the entry assembly's version, the
 * version stored in the database, and an integer form of each. Refresh must run before the
 * properties report anything other than the 1.0.1 defaults. It reads the application version
 * first, then the database version, which falls back to the application version when no database
 * exists, and then derives both integers. The comparison helpers and LogVersion read these cached
 * fields, and LogVersion runs Refresh itself when it is given a context.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.DAL.Infrastructure;
using Beltaro.MIDe.Client.Core.Tools.IO;

namespace Beltaro.MIDe.Client.Core
{
    public static class VersionInfo
    {
        #region -> Fields

        /// <summary>
        /// Default for both versions until Refresh runs, and the fallback when the entry assembly
        /// reports no version. Being a three-part version, its Revision is -1, so it counts as the
        /// two-dot pattern.
        /// </summary>
        private static readonly Version _clientFirstVersion = new Version("1.0.1");
        private static Version _clientApplicationVersion = _clientFirstVersion;
        private static Version _clientInDatabaseVersion = _clientFirstVersion;
        /// <summary>
        /// Set only by RefreshAppVersionNumber and RefreshDbVersionNumber, and only in their legacy
        /// branch.
        /// </summary>
        private static bool _isLegacyAppVersion = false;
        private static bool _isLegacyDbVersion = false;
        private static int _legacyVersionNumberApp = 0;
        private static int _legacyVersionNumberDb = 0;

        #endregion

        #region -> Properties

        public static Version ClientApplicationVersion => _clientApplicationVersion;
        public static Version ClientInDatabaseVersion => _clientInDatabaseVersion;
        public static bool IsLegacyAppVersion => _isLegacyAppVersion;
        public static bool IsLegacyDbVersion => _isLegacyDbVersion;
        public static int LegacyVersionNumberApp => _legacyVersionNumberApp;
        public static int LegacyVersionNumberDb => _legacyVersionNumberDb;

        #endregion

        #region -> Methods

        /// <summary>
        /// System.Version reports -1 for any component missing from its string. A version written
        /// with two dots, such as 1.0.1, therefore has Revision -1, and a three-dot one has
        /// Revision 0 or more.
        /// </summary>
        public static bool IsTwoDotPattern(Version version) => version.Revision < 0;
        public static bool IsThreeDotPattern(Version version) => version.Revision >= 0;

        private static int FormatLegacyVersionNumberThreeDots(Version version)
        {
            string revision = version.Revision < 10 ? string.Format("0{0}", version.Revision) : version.Revision.ToString();

            if (int.TryParse(version.Build + revision, out int result))
                return result;
            else
                throw new Exception(string.Format("Número de versão inválido. {0}", version));
        }

        private static int FormatVersionNumber(Version version)
        {
            string minor = version.Minor < 10 ? string.Format("0{0}", version.Minor) : version.Minor.ToString();
            string revision = version.Revision < 0 ? "00" : version.Revision < 10 ? string.Format("0{0}", version.Revision) : version.Revision.ToString();

            if (int.TryParse(string.Format("{0}{1}{2}{3}", version.Major, version.Build, minor, revision), out int result))
                return result;
            else
                throw new Exception(string.Format("Número de versão inválido. {0}", version));
        }

        private static bool IsLegacy(Version versionToCheck) => versionToCheck.Major <= 1;

        /// <summary>
        /// Derives _legacyVersionNumberApp from the cached application version, so
        /// RefreshClientApplicationVersion must run first. Legacy two-dot versions use Build alone
        /// (1.0.1 gives 1), and legacy three-dot versions use FormatLegacyVersionNumberThreeDots.
        /// Versions with Major above 1 use FormatVersionNumber and leave the legacy flag as it is.
        /// </summary>
        private static void RefreshAppVersionNumber()
        {
            if (IsLegacy(_clientApplicationVersion))
            {
                _isLegacyAppVersion = true;

                if (IsTwoDotPattern(_clientApplicationVersion))
                    _legacyVersionNumberApp = _clientApplicationVersion.Build;


                if (IsThreeDotPattern(_clientApplicationVersion))
                    _legacyVersionNumberApp = FormatLegacyVersionNumberThreeDots(_clientApplicationVersion);
            }
            else
            {
                _legacyVersionNumberApp = FormatVersionNumber(_clientApplicationVersion);
            }
        }

        private static void RefreshClientApplicationVersion()
        {
            // Reads the version of the process's entry assembly, not of this library.
            Version version = Assembly.GetEntryAssembly().GetName().Version;

            if (version == null)
                _clientApplicationVersion = _clientFirstVersion;
            else
                _clientApplicationVersion = version;
        }

        /// <summary>
        /// Reads the stored version string through configuracoesDAL only when DatabaseFactory
        /// reports that the database exists. An empty value keeps the previously cached version,
        /// and a malformed string makes the Version constructor throw.
        /// </summary>
        private static void RefreshClientInDatabaseVersion(ClientCoreDBContext db)
        {
            DatabaseFactory databaseFactory = new DatabaseFactory(db);

            if (databaseFactory.VerificaSeExisteBancoDeDados() == true)
            {
                configuracoesDAL configuracoesDAL = new configuracoesDAL(db);
                string versaoBanco = configuracoesDAL.GetVersao();

                if (!string.IsNullOrEmpty(versaoBanco))
                    _clientInDatabaseVersion = new Version(versaoBanco);
            }
            else
            {
                // With no database, the database is taken to be at the application version, which
                // is why Refresh reads the application version first.
                _clientInDatabaseVersion = _clientApplicationVersion;
            }
        }

        /// <summary>
        /// Mirrors RefreshAppVersionNumber for the database version and must run after
        /// RefreshClientInDatabaseVersion.
        /// </summary>
        private static void RefreshDbVersionNumber()
        {
            if (IsLegacy(_clientInDatabaseVersion))
            {
                _isLegacyDbVersion = true;

                if (IsTwoDotPattern(_clientInDatabaseVersion))
                    _legacyVersionNumberDb = _clientInDatabaseVersion.Build;

                if (IsThreeDotPattern(_clientInDatabaseVersion))
                    _legacyVersionNumberDb = FormatLegacyVersionNumberThreeDots(_clientInDatabaseVersion);
            }
            else
            {
                _legacyVersionNumberDb = FormatVersionNumber(_clientInDatabaseVersion);
            }
        }

        /// <summary>
        /// All comparisons use System.Version ordering on the cached values. The string overloads
        /// parse their argument with the Version constructor, which throws on malformed input.
        /// </summary>
        public static bool AppAndDbVersionAreSame() => _clientApplicationVersion.CompareTo(_clientInDatabaseVersion) == 0;
        public static bool AppVersionIsEquals(string version) => _clientApplicationVersion.CompareTo(new Version(version)) == 0;
        public static bool AppVersionIsGreaterThan(string version) => _clientApplicationVersion.CompareTo(new Version(version)) < 0;
        public static bool DatabaseIsGreaterThanApp() => _clientInDatabaseVersion.CompareTo(_clientApplicationVersion) >= 0;
        public static bool DatabaseVersionIsGreaterThan(string version) => _clientInDatabaseVersion.CompareTo(new Version(version)) > 0;
        public static bool DatabaseVersionIsLessThan(string version) => _clientInDatabaseVersion.CompareTo(new Version(version)) < 0;

        public static string GetVersionWithAdditionalZeros(Version version)
        {
            string minor = version.Minor < 10 ? string.Format("0{0}", version.Minor) : version.Minor.ToString();
            string build = version.Build < 10 ? string.Format("0{0}", version.Build) : version.Build.ToString();
            string revision = version.Revision < 0 ? "00" : version.Revision < 10 ? string.Format("0{0}", version.Revision) : version.Revision.ToString();

            return string.Format("{0}.{1}.{2}.{3}", version.Major, minor, build, revision);
        }

        /// <summary>
        /// Appends one line, holding a timestamp, the message and both cached versions, to
        /// LogVersion.log in a per-machine folder under the log directory.
        /// </summary>
        public static void LogVersion(string message, ClientCoreDBContext db = null)
        {
            // Without a context, the line reports whatever the last Refresh cached, or the 1.0.1
            // defaults.
            if (db != null)
                Refresh(db);

            string dirLogVersion = PathExtensions.PathCombineOSPlatform(PathExtensions.AppDirectories.Log, Environment.MachineName); // Linux Support

            if (!Directory.Exists(dirLogVersion))
                Directory.CreateDirectory(dirLogVersion);

            string fullname = PathExtensions.PathCombineOSPlatform(dirLogVersion, "LogVersion.log"); // Linux Support

            message = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff zzz") + " [INF] " + message + " " + "Versão do banco de dados = " + ClientInDatabaseVersion + " | " + "Versão da aplicação = " + ClientApplicationVersion + Environment.NewLine;

            // Append mode keeps earlier entries, and disposing the writer at the end of the block
            // closes the file after each call.
            using (StreamWriter arqLog = new StreamWriter(fullname, append: true, Encoding.UTF8))
            {
                arqLog.AutoFlush = true;
                arqLog.Write(message);
            }
        }

        /// <summary>
        /// Order matters: the database step may copy the application version, and the two number
        /// steps read the versions set by the first two steps.
        /// </summary>
        public static void Refresh(ClientCoreDBContext db)
        {
            RefreshClientApplicationVersion();
            RefreshClientInDatabaseVersion(db);
            RefreshAppVersionNumber();
            RefreshDbVersionNumber();
        }

        #endregion
    }
}
