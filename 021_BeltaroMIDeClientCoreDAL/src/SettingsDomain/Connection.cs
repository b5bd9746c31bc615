namespace Beltaro.MIDe.Client.Core.DAL.SettingsDomain
{
	#region Namespace(s)

	using System;
	using System.Configuration;
	using System.IO;
	using global::Beltaro.MIDe.Client.Core.Tools.IO;

	#endregion

	/// <summary>
	/// Utilitário para buscar configuração de conexão no devCFG.exe
	/// </summary>
	public class Connection
	{
		#region Atributo(s)

		private const string _CLIENTDB_SQLSERVER = "ClientDBSqlServer";
		/// <summary>
		/// This field is reassigned by SetConfigInstall. DeleteFileConfig and SetWebConfig act on
		/// whichever file name it holds at the time they run.
		/// </summary>
		private static string fileConfig = "ConnectionStringConfig.ini";

		/// <summary>
		/// This field is filled by SetWebConfig. Once it is set, GetConnectionString returns it
		/// before reading App.config, and UseSqlServer reports SQL Server.
		/// </summary>
		private static string oConnection = null;

		#region Valor(es) Constante(s)

		private const string _CONNECTION_SQLITE = @"<add name=""ClientDBEntities"" connectionString="""" providerName=""Devart.Data.SQLite"" />";

		private const string _CONNECTION_SQLSERVER = @"<add name=""ClientDBSqlServer"" providerName=""System.Data.SqlClient"" connectionString=""{0}""/>";

		#endregion

		#endregion

		#region Método(s)

		/// <summary>
		/// Exclui arquivo de configuração da instalação
		/// </summary>
		private static void DeleteFileConfig() {
			File.Delete(fileConfig);
		}

		/// <summary>
		/// Retorna informações do Devcfg.exe para buscar as configurações.
		/// </summary>
		/// <param name="path">Path do Banco de dados</param>
		/// <returns>ConnectionStringSettings</returns>
		private static ConnectionStringSettings GetConnection(string path = null) {
			path ??= PathExtensions.AppDirectories.DataBase;
			string Arquivo = "";
			string fileBackup = PathExtensions.CombineOSPlatform(new[] { path, "ARQUIVO_BACKUP.txt" });
			if (File.Exists(fileBackup)) {
				// Only the first line of the backup note is used as the database file name. If the
				// file is empty, the default name is kept.
				var linhas = File.ReadAllLines(fileBackup);
				if (linhas.Length > 0)
					Arquivo = linhas[0];
			}
			// When there is no backup note, the name falls back to ClientDB.sqlite under path.
			var bancoDados = Arquivo == "" ? "ClientDB.sqlite" : Arquivo;
			var oConfig = new ConnectionStringSettings();
			oConfig.Name = "ClientDBEntities";
			oConfig.ProviderName = "Devart.Data.SQLite";
			oConfig.ConnectionString = "Data Source=" + PathExtensions.CombineOSPlatform(new[] { path, bancoDados }) + ";";
			return oConfig;
		}

		/// <summary>
		/// Busca arquivo de configuração efetuada na instalação.
		/// </summary>
		/// <returns>True = Arquivo Existe | False = Arquivo não Existe</returns>
		private static bool GetInstallWebConfig() {
			return File.Exists(fileConfig);
		}

		/// <summary>
		/// Corta o arquivo Config especificado na instalação e salva no App.config
		/// </summary>
		private static void SetConfigInstall() {
			// The service config file is handled before the app config file. Each one is deleted
			// once it has been applied, so it is applied only once.
			fileConfig = "ConnectionStringConfig.ini";
			if (GetInstallWebConfig()) {
				SetWebConfig("Beltaro.Mid-e.Client.ServicoConfig.exe");
				DeleteFileConfig();
			}
			fileConfig = "ConnectionStringApp.ini";
			if (GetInstallWebConfig()) {
				SetWebConfig("Beltaro.Mid-e.Client.exe");
				DeleteFileConfig();
			}
		}

		/// <summary>
		/// The first line of the file is the SQL Server connection string. An empty or missing
		/// first line removes the ClientDBSqlServer entry, which drops the client back to SQLite.
		/// </summary>
		private static void SetWebConfig(string exe)
		{
			var configFile = new StreamReader(fileConfig);
			var configDataBase = configFile.ReadLine();
			var userConfig = ConfigurationManager.OpenExeConfiguration(System.IO.Path.Combine(Environment.CurrentDirectory, exe));
			if (string.IsNullOrEmpty(configDataBase))
			{
				if (userConfig.ConnectionStrings.ConnectionStrings[_CLIENTDB_SQLSERVER] != null)
				{
					userConfig.ConnectionStrings.ConnectionStrings.Remove(_CLIENTDB_SQLSERVER);
					userConfig.Save();
				}
			}
			else
			{
				if (userConfig.ConnectionStrings.ConnectionStrings[_CLIENTDB_SQLSERVER] != null)
				{
					userConfig.ConnectionStrings.ConnectionStrings[_CLIENTDB_SQLSERVER].ConnectionString = configDataBase;
				}
				else
				{
					userConfig.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings(_CLIENTDB_SQLSERVER, configDataBase, "System.Data.SqlClient"));
				}
				// The new connection string is kept in memory because the ConfigurationManager of
				// a running process may not see the saved exe config until restart.
				oConnection = configDataBase;
				userConfig.Save();
			}
			configFile.Close();
		}

		/// <summary>
		/// Retorna a string de conexão.
		/// </summary>
		/// <param name="path">Path do Banco de dados</param>
		/// <returns>String de conexão</returns>
		public static string GetConnectionString(string path = null)
		{
			// Primeira Verificação por Memória para evitar dependência eterna em App.config
			if (oConnection != null) return oConnection;

			// An entry that is present but empty counts as absent, so the SQLite path is used.
			var connectionStringSettings = System.Configuration.ConfigurationManager.ConnectionStrings[_CLIENTDB_SQLSERVER];
			if (connectionStringSettings != null && connectionStringSettings.ConnectionString != "")
				return connectionStringSettings.ConnectionString;
			connectionStringSettings = GetConnection(path);
			return connectionStringSettings.ConnectionString;
		}

		#endregion

		/// <summary>
		/// Devolve o provider da configuração.
		/// </summary>
		/// <returns>Provider da configuração informada no <b>devcfg.exe</b>.</returns>
		public static string GetProvider()
		{
			// Pending installer files are applied first, so that a SQL Server string from them is
			// seen in the check below.
			SetConfigInstall();
			return UseSqlServer() ? "System.Data.SqlClient" : "Devart.Data.SQLite";
		}

		/// <summary>
		/// Retorna informação se é SqlServer ou SQlite
		/// </summary>
		/// <returns>True = SqlServer | False = SQlite</returns>
		public static bool UseSqlServer()
		{
			var connectionStringSettings = System.Configuration.ConfigurationManager.ConnectionStrings[_CLIENTDB_SQLSERVER];
			return (connectionStringSettings != null && connectionStringSettings.ConnectionString != "") || oConnection != null;
		}
	}
}
