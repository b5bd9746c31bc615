/*
 * Works out which database the client uses and how to connect to it. Before each lookup,
 * SetConfigInstall checks the current directory for two ini files. When one exists, its first line
 * is written into the config of the named executable as the SQL Server connection string, or
 * removes that entry if the line is empty. A non-empty line is also cached in oConnection, and the
 * ini file is then deleted. GetConnectionString tries the cached line first, then the running
 * app's config entry, then a SQLite file under the Database folder. GetProvider picks SqlClient
 * whenever UseSqlServer sees either SQL Server source.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using Beltaro.Mid_e.Client.VALNENEX;
using Microsoft.Win32;
using System.Management;
using Beltaro.Mid_e.Client.DAL;
using Beltaro.Mid_e.Client.DAL.Contracts;
using Beltaro.Mid_e.Client.DAL.SettingsDomain;

namespace Beltaro.Mid_e.Client.DAL.SettingsDomain
{
    public class Connection
    {

        /// <summary>
        /// Key of the SQL Server entry, read from the running app's config and written into the
        /// other executables' configs.
        /// </summary>
        private const string _CLIENTDB_SQLSERVER = "ClientDBSqlServer";
        private const string _CONNECTION_SQLSERVER = "<add name=\"ClientDBSqlServer\" providerName=\"System.Data.SqlClient\" connectionString=\"{0}\"/>";
        private const string _CONNECTION_SQLITE = "<add name=\"ClientDBEntities\" connectionString=\"\" providerName=\"Devart.Data.SQLite\" />";

        public static bool UseSqlServer()
        {
            var sqlServerConnectionString = ConfigurationManager.ConnectionStrings[_CLIENTDB_SQLSERVER];
            // Either a non-empty config entry or a line imported earlier in this process counts as
            // SQL Server.
            return (sqlServerConnectionString != null && sqlServerConnectionString.ConnectionString != "") || oConnection != null;
        }

        public static string GetConnectionString(string path = null)
        {
            // Importing first lets an ini file dropped in since the last call take effect on this
            // call.
            SetConfigInstall();
            if(oConnection != null)
                return oConnection;
            var sqlServerConnectionString = ConfigurationManager.ConnectionStrings[_CLIENTDB_SQLSERVER];
            if (sqlServerConnectionString != null && sqlServerConnectionString.ConnectionString != "")
            {
                return sqlServerConnectionString.ConnectionString;
            }
            else
            {
                // With path null and no backup file, this yields "Data Source=<assembly
                // folder>\Database\ClientDB.sqlite;Version=3;...".
                sqlServerConnectionString = GetConnection(path);
                return sqlServerConnectionString.ConnectionString;
            }
        }

        public static string GetProvider()
        {
            // GetProvider runs the same import, so it and GetConnectionString judge from the same
            // state.
            SetConfigInstall();
            if (UseSqlServer())
                return "System.Data.SqlClient";
            else
                return "Devart.Data.SQLite";
        }

        /// <summary>
        /// GetInstallWebConfig, DeleteFileConfig and SetWebConfig all read this name. It is
        /// relative, so it resolves against the current directory.
        /// </summary>
        private static string fileConfig = "ConnectionStringConfig.ini";
        /// <summary>
        /// Only a non-empty ini line sets this value, and it stays for the life of the process.
        /// </summary>
        private static string oConnection = null;

        private static void SetConfigInstall()
        {
            fileConfig = "ConnectionStringConfig.ini";
            if (GetInstallWebConfig())
            {
                SetWebConfig("Beltaro.Mid-e.Client.ServicoConfig.exe");
                // Deleting the file makes each import happen once.
                DeleteFileConfig();
            }

            // The App file is handled second. If both files exist, its line is the one left in
            // oConnection.
            fileConfig = "ConnectionStringApp.ini";
            if (GetInstallWebConfig())
            {
                SetWebConfig("Beltaro.Mid-e.Client.exe");
                DeleteFileConfig();
            }
        }

        private static bool GetInstallWebConfig()
        {
            bool existFile = File.Exists(fileConfig);
            return existFile;
        }

        private static void DeleteFileConfig()
        {
            File.Delete(fileConfig);
        }

        private static void SetWebConfig(string exe)
        {
            var sr = new StreamReader(fileConfig);
            var line = sr.ReadLine();

            // The target config belongs to the named exe in the current directory, not necessarily
            // to the running process.
            var fileExe = Path.Combine(Environment.CurrentDirectory, exe);

            var config = ConfigurationManager.OpenExeConfiguration(fileExe);

            // An empty first line removes the SQL Server entry from that config, but it leaves
            // oConnection as it was.
            if (String.IsNullOrEmpty(line))
            {
                if (config.ConnectionStrings.ConnectionStrings[_CLIENTDB_SQLSERVER] != null)
                {
                    config.ConnectionStrings.ConnectionStrings.Remove(_CLIENTDB_SQLSERVER);
                    config.Save();
                }
            }
            else
            {
                if (config.ConnectionStrings.ConnectionStrings[_CLIENTDB_SQLSERVER] != null)
                {
                    config.ConnectionStrings.ConnectionStrings[_CLIENTDB_SQLSERVER].ConnectionString = line;
                }
                else
                {
                    config.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings(_CLIENTDB_SQLSERVER, line,
                    "System.Data.SqlClient"));
                }
                oConnection = line;
                config.Save();
            }
            sr.Close();
        }

        private static ConnectionStringSettings GetConnection(string path)
        {
            if (path == null)
            {
                path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            }

            string file = "";
            if (System.IO.File.Exists(path + "\\Database\\ARQUIVO_BACKUP.txt"))
            {
                // An empty ARQUIVO_BACKUP.txt has no line 0, so the default file is kept.
                var backupLines = System.IO.File.ReadAllLines(path + "\\Database\\ARQUIVO_BACKUP.txt");
                if (backupLines.Length > 0)
                    file = backupLines[0];
            }

            // A first backup line of "x.sqlite" gives "\Database\x.sqlite".
            string dbFile = "\\Database\\" + (file == "" ? "ClientDB.sqlite" : file);

             ConnectionStringSettings arquivo = new ConnectionStringSettings()
            {
                Name = "ClientDBEntities",
                ProviderName = "Devart.Data.SQLite",
                ConnectionString = "Data Source=" + path + dbFile + ";Version=3;Pooling=True;Max Pool Size=100;"
            };
            return arquivo;
        }

    }
}
