/*
 * Loads, edits and saves the appSettings and connectionStrings of an executable's .config file,
 * and runs small SQL Server queries and updates that the configuration screens need. GetParameters
 * fills the properties from the file at _Path. Most values pass through ProtectedPassword
 * decryption, and the raw text is used when that yields an empty string. The interval is also read
 * from the database, and any keys missing from the file are written back through
 * UpdateAppSettings. SetParametersSettings does the reverse: it encrypts and saves the properties,
 * then calls SetParametersConnection to rebuild the connection strings. The database methods each
 * build a fresh connection string from _ServerDb, _DatabaseName, _WindowsAuthentication, _UserDb
 * and _PwdUserDb, so those properties must be filled first. Static members load App.config into a
 * NameValueCollection and write the updater executable's settings.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using SolsaDex.Tools.Model;
using SolsaDex.EDM;
using System.Reflection;


namespace SolsaDex.Tools
{
    /// <summary>
    /// Classe responsável pela manutenção dos parametros
    /// </summary>
    public class ManagerParameters
    {
        /// <summary>
        /// Assembly and context pairs that SetParametersConnection turns into entity connection
        /// strings. It is appended to and never created here, so the caller must assign a list
        /// before SetParametersSettings runs. Each save appends the same entries again, but a
        /// context only gets a new connection string when none with that name exists yet.
        /// </summary>
        public List<ObjetosConexao> objetosConexao;

        #region Propriedades

        /// <summary>
        /// Propriedade nome do serviço
        /// </summary>
        public string _ServiceName { get; set; }

        /// <summary>
        /// Propriedade conta do serviço
        /// </summary>
        public string _ServiceAccount { get; set; }

        /// <summary>
        /// Propriedade caminho do serviço
        /// </summary>
        public string _Path { get; set; }

        /// <summary>
        /// Propriedade origem
        /// </summary>
        public string _Origem { get; set; }

        /// <summary>
        /// Propriedade id etl instancia
        /// </summary>
        public string _IdEtlInstancia { get; set; }

        /// <summary>
        /// Propriedade tipo serviço
        /// </summary>
        public string _TipoServico { get; set; }

        /// <summary>
        /// Propriedade tipo processo
        /// </summary>
        public string _TipoProcesso { get; set; }

        /// <summary>
        /// Propriedade tipo
        /// </summary>
        public string _SomenteTipo { get; set; }

        /// <summary>
        /// Propriedade server DB
        /// </summary>
        public string _ServerDb { get; set; }

        /// <summary>
        /// Propriedade windowsAuthentication
        /// </summary>
        public bool _WindowsAuthentication { get; set; }

        /// <summary>
        /// Propriedade Usu. banco dados
        /// </summary>
        public string _UserDb { get; set; }

        /// <summary>
        /// Propriedade Senha usu. Banco dados
        /// </summary>
        public string _PwdUserDb { get; set; }

        /// <summary>
        /// Propriedade nome do banco de dados
        /// </summary>
        public string _DatabaseName { get; set; }
        
        /// <summary>
        /// Saved to "repositorioIntegrado" as "1" or "0", but only when _Origem is "2".
        /// GetParameters treats any stored text other than "1" as false.
        /// </summary>
        public bool _RepositorioIntegrado { get; set; }

        /// <summary>
        /// This and the other *Rep values are encrypted on save only when _Origem is "2" and the
        /// value is not empty. An empty value therefore leaves the earlier stored text in the file.
        /// </summary>
        public string _ServerDbRep { get; set; }

        /// <summary>
        /// Stored as "1" or "0" under "windowsAuthenticationRep", and only for origin "2".
        /// </summary>
        public bool _WindowsAuthenticationRep { get; set; }

        /// <summary>
        /// Encrypted into "userDBRep" when it is not empty.
        /// </summary>
        public string _UserDbRep { get; set; }

        /// <summary>
        /// Encrypted into "pwdDBRep" when it is not empty.
        /// </summary>
        public string _PwdUserDbRep { get; set; }

        /// <summary>
        /// Encrypted into "databaseDBRep" when it is not empty.
        /// </summary>
        public string _DatabaseNameRep { get; set; }

        /// <summary>
        /// Propriedade filial
        /// </summary>
        public string _Branch { get; set; }

        /// <summary>
        /// Propriedade Intervalo SKL
        /// </summary>
        public string _TimeProcess { get; set; }

        /// <summary>
        /// Propriedade Main Host
        /// </summary>
        public string _MainHost { get; set; }

        /// <summary>
        /// Propriedade Main Port
        /// </summary>
        public string _MainPort { get; set; }

        /// <summary>
        /// Persisted under "utilizaSaas" as "1" or "0". A missing key is added with "0" by
        /// GetParameters.
        /// </summary>
        public bool _UtilizaSaas { get; set; }

        /// <summary>
        /// Propriedade User Server
        /// </summary>
        public string _UserServer { get; set; }

        /// <summary>
        /// Propriedade Password Server
        /// </summary>
        public string _PwdServer { get; set; }

        /// <summary>
        /// Propriedade Objetos de conexão separados por :
        /// </summary>
        public string _ObjetosConexao { get; set; }

        /// <summary>
        /// Propriedade diretório da aplicação
        /// </summary>
        public static string _AppDirectory { get; set; }

        /// <summary>
        /// Propriedade código filial
        /// </summary>
        public string _CodigoFilial { get; set; }


        /// <summary>
        /// Only read from the "ETLVersion" key, and empty when that key is absent.
        /// SetParametersSettings never writes it.
        /// </summary>
        public string ETLVersion { get; set; }


        /// <summary>
        /// Only read from the "IdAplicacao" key. A fixed placeholder is used when the key is
        /// missing, and nothing here writes it back.
        /// </summary>
        public string IdAplicacao { get; set; }

        /// <summary>
        /// Encrypted into "clienteEnsemble" when it is not empty. Otherwise an empty string is
        /// stored.
        /// </summary>
        public string clienteEnsemble { get; set; }

        /// <summary>
        /// Encrypted into "codigoClienteEnsemble" when it is not empty. Otherwise an empty string
        /// is stored.
        /// </summary>
        public string codigoClienteEnsemble { get; set; }

        /// <summary>
        /// Stored as "1" or "0". When reading, only "1" gives true.
        /// </summary>
        public bool utilizaEnsemble { get; set; }

        /// <summary>
        /// This and the two URL properties below are encrypted on save when they are not empty, and
        /// decrypted by GetParameters.
        /// </summary>
        public string urlUploadEnsemble { get; set; }

        public string urlDownloadEnsemble { get; set; }

        public string urlUploadStatusEnsemble { get; set; }

        /// <summary>
        /// Unlike its neighbours, this value is saved and read as plain text, without
        /// ProtectedPassword.
        /// </summary>
        public string prefixoOrigem { get; set; }

        /// <summary>
        /// Stored as "1" or "0" under "prefixoMaster". A missing key is added with "0".
        /// </summary>
        public bool prefixoMaster { get; set; }

        #endregion

        #region Métodos

        /// <summary>
        /// Método que seta os parametros no XML
        /// </summary>
        public void SetParametersSettings()
        {
            // Every key set through the indexer without a null check must already exist in the
            // file. A missing key gives null, and the .Value access throws, which the general
            // catch below wraps. Only IdEtlInstancia, tipoServico, tipoProcesso and somenteTipo
            // are added when absent.
            try
            {
                // OpenExeConfiguration with an executable path opens the ".config" file that sits
                // beside that executable.
                Configuration config = ConfigurationManager.OpenExeConfiguration(_Path);

                AppSettingsSection appSettings = config.AppSettings;

                // The AppSettings section of a loaded Configuration is expected to be present;
                // this check turns an unusable file into a clear message.
                if (appSettings == null)
                    throw new Exception("Arquivo de configuração inválido");

                // These four values are saved as plain text. _Path itself is stored, so
                // GetParameters can later be pointed at the same file.
                appSettings.Settings["directoryService"].Value = _Path;
                appSettings.Settings["serviceName"].Value = _ServiceName;
                appSettings.Settings["serviceAccount"].Value = _ServiceAccount;
                appSettings.Settings["timeProcess"].Value = _TimeProcess;

                // An empty instance id defaults to "0", and the property itself is changed as
                // well, not only the saved text.
                if (String.IsNullOrEmpty(_IdEtlInstancia))
                    _IdEtlInstancia = "0";

                if (appSettings.Settings["IdEtlInstancia"] != null)
                    appSettings.Settings["IdEtlInstancia"].Value = _IdEtlInstancia;
                else
                    appSettings.Settings.Add("IdEtlInstancia", _IdEtlInstancia);

                // Service type defaults to "2" before encryption, matching the fallback
                // GetParameters applies after decryption.
                if (String.IsNullOrEmpty(_TipoServico))
                    _TipoServico = "2";


                // Stored encrypted. GetParameters decrypts this key, so writing plain text here
                // would make it fall back to reading the raw value.
                if (appSettings.Settings["tipoServico"] != null)
                    appSettings.Settings["tipoServico"].Value = ProtectedPassword.EncryptString(ProtectedPassword.ToSecureString(_TipoServico));
                else
                    appSettings.Settings.Add("tipoServico", ProtectedPassword.EncryptString(ProtectedPassword.ToSecureString(_TipoServico)));

                // Process type defaults to "3", the same value GetParameters assumes when
                // decryption gives nothing.
                if (String.IsNullOrEmpty(_TipoProcesso))
                    _TipoProcesso = "3";

                if (appSettings.Settings["tipoProcesso"] != null)
                    appSettings.Settings["tipoProcesso"].Value = ProtectedPassword.EncryptString(ProtectedPassword.ToSecureString(_TipoProcesso));
                else
                    appSettings.Settings.Add("tipoProcesso", ProtectedPassword.EncryptString(ProtectedPassword.ToSecureString(_TipoProcesso)));

                // Saved as plain text. A null value becomes "0", while an empty string is stored
                // as empty.
                if (appSettings.Settings["somenteTipo"] != null)
                    appSettings.Settings["somenteTipo"].Value = _SomenteTipo ?? "0";
                else
                    appSettings.Settings.Add("somenteTipo", _SomenteTipo ?? "0");



                // Only the text "1" is read back as true by GetParameters.
                appSettings.Settings["windowsAuthentication"].Value = _WindowsAuthentication ? "1" : "0";

                // Server and database names are encrypted every time, with no empty check, unlike
                // the user and password below.
                appSettings.Settings["serverDB"].Value = ProtectedPassword.EncryptString(ProtectedPassword.ToSecureString(_ServerDb));
                appSettings.Settings["databaseDB"].Value = ProtectedPassword.EncryptString(ProtectedPassword.ToSecureString(_DatabaseName));

                // An empty user is stored as an empty string rather than as ciphertext.
                // GetParameters then falls back to the raw stored text and reads it back as empty.
                if (String.IsNullOrEmpty(_UserDb))
                    appSettings.Settings["userDB"].Value = "";
                else
                    appSettings.Settings["userDB"].Value = ProtectedPassword.EncryptString(ProtectedPassword.ToSecureString(_UserDb));

                if (String.IsNullOrEmpty(_PwdUserDb))
                    appSettings.Settings["pwdDB"].Value = "";
                else
                    appSettings.Settings["pwdDB"].Value = ProtectedPassword.EncryptString(ProtectedPassword.ToSecureString(_PwdUserDb));

                // Repository keys are touched only for origin "2". For any other origin their
                // stored values are left exactly as they were.
                if (_Origem == "2")
                {
                    appSettings.Settings["repositorioIntegrado"].Value = _RepositorioIntegrado ? "1" : "0";
                    appSettings.Settings["windowsAuthenticationRep"].Value = _WindowsAuthenticationRep ? "1" : "0";
                    
                    if(!string.IsNullOrEmpty(_ServerDbRep))
                        appSettings.Settings["serverDBRep"].Value = ProtectedPassword.EncryptString(ProtectedPassword.ToSecureString(_ServerDbRep));

                    if (!string.IsNullOrEmpty(_DatabaseNameRep))
                        appSettings.Settings["databaseDBRep"].Value = ProtectedPassword.EncryptString(ProtectedPassword.ToSecureString(_DatabaseNameRep));

                    if (!string.IsNullOrEmpty(_UserDbRep))
                        appSettings.Settings["userDBRep"].Value = ProtectedPassword.EncryptString(ProtectedPassword.ToSecureString(_UserDbRep));

                    if (!string.IsNullOrEmpty(_PwdUserDbRep))
                        appSettings.Settings["pwdDBRep"].Value = ProtectedPassword.EncryptString(ProtectedPassword.ToSecureString(_PwdUserDbRep));
                }

                // For origin "1" the branch must hold a code and a name joined by " - ". For
                // example, "000001 - filial 01" stores branchCode "000001". Any other text throws
                // here, and the general catch below wraps it.
                if (_Origem == "1")
                {
                    if (!String.IsNullOrEmpty(_Branch) && _Branch.Trim().Contains(" - "))
                    {
                        // Cuts at the first '-' and trims. In the example above, IndexOf("-") is
                        // 7, Substring(0, 7) is "000001 ", and the trim gives "000001".
                        appSettings.Settings["branchCode"].Value = _Branch != "" ? _Branch.Substring(0, _Branch.IndexOf("-")).Trim() : "";
                    }
                    else
                        throw new Exception("Preeencha o campo filial corretamente com o codigo filial e o nome da filial. \n ex: 000001 - filial 01 \n");
                }
                else
                {
                    // For other origins no format check is done. An empty branch stores "", but a
                    // non-empty value without '-' makes IndexOf return -1, and Substring(0, -1)
                    // throws.
                    appSettings.Settings["branchCode"].Value = _Branch != "" ? _Branch.Substring(0, _Branch.IndexOf("-")).Trim() : "";
                }
                // The name is everything after the first '-'. "000001 - filial 01" has length 18
                // and its '-' at index 7, so Substring(8, 10) gives " filial 01", trimmed to
                // "filial 01". Any later hyphens stay in the name.
                appSettings.Settings["branch"].Value = _Branch != "" ? _Branch.Substring(_Branch.IndexOf("-") + 1, _Branch.Length - _Branch.IndexOf("-") - 1).Trim() : "";

                // Origin is stored as plain text and drives the branch rules above and the extra
                // contexts added in SetParametersConnection.
                appSettings.Settings["origem"].Value = _Origem;
                appSettings.Settings["utilizaSaas"].Value = _UtilizaSaas ? "1" : "0";

                // The main server host, port, user and password follow the same rule: encrypted
                // when set, empty string when empty.
                if (String.IsNullOrEmpty(_MainHost))
                    appSettings.Settings["mainHost"].Value = "";
                else
                    appSettings.Settings["mainHost"].Value = ProtectedPassword.EncryptString(ProtectedPassword.ToSecureString(_MainHost));

                if (String.IsNullOrEmpty(_MainPort))
                    appSettings.Settings["mainPort"].Value = "";
                else
                    appSettings.Settings["mainPort"].Value = ProtectedPassword.EncryptString(ProtectedPassword.ToSecureString(_MainPort));

                if (String.IsNullOrEmpty(_UserServer))
                    appSettings.Settings["mainUser"].Value = "";
                else
                    appSettings.Settings["mainUser"].Value = ProtectedPassword.EncryptString(ProtectedPassword.ToSecureString(_UserServer));

                if (String.IsNullOrEmpty(_PwdServer))
                    appSettings.Settings["mainPwd"].Value = "";
                else
                    appSettings.Settings["mainPwd"].Value = ProtectedPassword.EncryptString(ProtectedPassword.ToSecureString(_PwdServer));

                // Colon-separated list of connection objects. It is encrypted with no empty check.
                appSettings.Settings["objetosConexao"].Value = ProtectedPassword.EncryptString(ProtectedPassword.ToSecureString(_ObjetosConexao));
                
                // From here on, the same empty-or-encrypted pattern is applied to the remaining
                // values.
                appSettings.Settings["utilizaEnsemble"].Value = this.utilizaEnsemble ? "1" : "0";

                if (String.IsNullOrEmpty(this.codigoClienteEnsemble))
                    appSettings.Settings["codigoClienteEnsemble"].Value = "";
                else
                    appSettings.Settings["codigoClienteEnsemble"].Value = ProtectedPassword.EncryptString(ProtectedPassword.ToSecureString(this.codigoClienteEnsemble));

                if (String.IsNullOrEmpty(this.clienteEnsemble))
                    appSettings.Settings["clienteEnsemble"].Value = "";
                else
                    appSettings.Settings["clienteEnsemble"].Value = ProtectedPassword.EncryptString(ProtectedPassword.ToSecureString(this.clienteEnsemble));

                if (String.IsNullOrEmpty(this.urlUploadEnsemble))
                    appSettings.Settings["urlUploadEnsemble"].Value = "";
                else
                    appSettings.Settings["urlUploadEnsemble"].Value = ProtectedPassword.EncryptString(ProtectedPassword.ToSecureString(this.urlUploadEnsemble));

                if (String.IsNullOrEmpty(this.urlDownloadEnsemble))
                    appSettings.Settings["urlDownloadEnsemble"].Value = "";
                else
                    appSettings.Settings["urlDownloadEnsemble"].Value = ProtectedPassword.EncryptString(ProtectedPassword.ToSecureString(this.urlDownloadEnsemble));

                if (String.IsNullOrEmpty(this.urlUploadStatusEnsemble))
                    appSettings.Settings["urlUploadStatusEnsemble"].Value = "";
                else
                    appSettings.Settings["urlUploadStatusEnsemble"].Value = ProtectedPassword.EncryptString(ProtectedPassword.ToSecureString(this.urlUploadStatusEnsemble));


                // Empty and null both become an empty string. Any other value is kept unencrypted.
                if (String.IsNullOrEmpty(this.prefixoOrigem))
                    appSettings.Settings["prefixoOrigem"].Value = "";
                else
                    appSettings.Settings["prefixoOrigem"].Value = this.prefixoOrigem;


                // Stored as "1" or "0".
                appSettings.Settings["prefixoMaster"].Value = this.prefixoMaster ? "1" : "0";

                // Full mode writes every property of the section, not only the changed ones.
                // RefreshSection makes later ConfigurationManager reads in this process load the
                // section again from disk.
                config.Save(ConfigurationSaveMode.Full);
                ConfigurationManager.RefreshSection("appSettings");

                // Connection strings are rebuilt only after the appSettings save has succeeded.
                // Its exception, already wrapped, is caught below and wrapped a second time with
                // the Parameter text.
                SetParametersConnection();
            }
            catch (IOException ioex)
            {
                // The original exception type is not kept. Callers receive a plain Exception whose
                // message holds the whole chain from GetCompleteMessageException.
                throw new Exception("SolsaDex - Não foi possível atualizar o arquivo de configurações (Parameter). Erro: " + GetCompleteMessageException(ioex));
            }
            catch (Exception ex)
            {
                throw new Exception("SolsaDex - Erro geral durante atualização do arquivo de configuração (Parameter). Erro: " + GetCompleteMessageException(ex));
            }
        }

        /// <summary>
        /// Método que seta os parametros de connection no XML
        /// </summary>
        private void SetParametersConnection()
        {
            // Opens a fresh Configuration for the same file. Within this method, reads and writes
            // go through that one instance, so the appSettings saved just before are on disk but
            // separate from it.
            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(_Path);
                // Both variables point at the same section object, so removals and additions
                // through either act on the same collection.
                ConnectionStringsSection connectionStrings = config.ConnectionStrings;
                ConnectionStringsSection consection = config.ConnectionStrings;

                //Remove as connections
                foreach (ConnectionStringSettings conn in config.ConnectionStrings.ConnectionStrings)
                {
                    // ToString on ConnectionStringSettings returns the connection string. It seeds
                    // the EntityConnectionStringBuilder below, so existing entries are expected to
                    // be in entity format with metadata and a provider.
                    string nomeconnection = conn.ToString();
                    // The "LocalSqlServer" entry, which ASP.NET defines in machine.config, is left
                    // untouched. Every other entry is replaced by one with the same name that
                    // points at the current server and database.
                    if (conn.Name != "LocalSqlServer")
                    {
                        connectionStrings.ConnectionStrings.Remove(conn.Name.ToString());

                        // The new provider string takes the server, database and credentials from
                        // the properties. With Windows authentication, no user or password is
                        // included.
                        SqlConnectionStringBuilder sqlbuilder = new SqlConnectionStringBuilder();
                        sqlbuilder.DataSource = _ServerDb;
                        sqlbuilder.InitialCatalog = _DatabaseName;

                        if (_WindowsAuthentication)
                        {
                            sqlbuilder.IntegratedSecurity = true;
                        }
                        else
                        {
                            sqlbuilder.UserID = _UserDb;
                            sqlbuilder.Password = _PwdUserDb;
                        }

                        // ConnectTimeout is in seconds, so 6000 allows a wait of 100 minutes for
                        // the connection to open.
                        sqlbuilder.ConnectTimeout = 6000;
                        sqlbuilder.ApplicationName = _ServiceName;
                        sqlbuilder.MultipleActiveResultSets = true;
                        // Persist Security Info keeps the password readable in the connection
                        // string after the connection opens. MARS allows several open readers on
                        // one connection.
                        sqlbuilder.PersistSecurityInfo = true;

                        // Only the provider part is swapped. The metadata and provider of the old
                        // entry are carried over unchanged.
                        EntityConnectionStringBuilder entityBuilder = new EntityConnectionStringBuilder(nomeconnection);
                        entityBuilder.ProviderConnectionString = sqlbuilder.ConnectionString;
                        entityBuilder.Name = conn.Name.ToString();

                        // The name is held by the config entry itself, so a "name=<entry>;"
                        // fragment, if present in exactly that form, is removed from the text. The
                        // entry is registered with the System.Data.EntityClient provider.
                        ConnectionStringSettings newSetting = new ConnectionStringSettings(entityBuilder.Name, entityBuilder.ConnectionString.Replace("name=" + entityBuilder.Name + ";", ""), "System.Data.EntityClient");

                        consection.ConnectionStrings.Add(newSetting);
                    }
                }

                // The "ETL" context is always needed. The five further contexts are added only for
                // origins "1" and "2".
                objetosConexao.Add(new ObjetosConexao { AssemblyName = "SolsaDex.EDM.Dll", ObjectContext = "ETL" });

                if (_Origem == "1" || _Origem == "2")
                {
                    objetosConexao.Add(new ObjetosConexao { AssemblyName = "Beltaro.POS9502.EDM.Dll", ObjectContext = "POS9502" });
                    objetosConexao.Add(new ObjetosConexao { AssemblyName = "Beltaro.POS9503.EDM.Dll", ObjectContext = "POS9503" });
                    objetosConexao.Add(new ObjetosConexao { AssemblyName = "Beltaro.POS9508.EDM.Dll", ObjectContext = "POS9508" });
                    objetosConexao.Add(new ObjetosConexao { AssemblyName = "Beltaro.POS9522.EDM.Dll", ObjectContext = "POS9522" });
                    objetosConexao.Add(new ObjetosConexao { AssemblyName = "Beltaro.POS9531.EDM.Dll", ObjectContext = "POS9531" });
                }
                foreach (var objetoConexao in objetosConexao)
                {
                    string nomeconnection = objetoConexao.ObjectContext;
                    string assemblyName = objetoConexao.AssemblyName.Replace(".dll", "").Replace(".Dll", "").Replace(".DLL", "");
                    ConnectionStringSettings connection = config.ConnectionStrings.ConnectionStrings[nomeconnection];

                    // Only contexts with no connection string yet get one from TemplateConnString.
                    // The entries rebuilt above are kept as they are.
                    if (connection == null)
                    {
                        ConnectionStringSettings newSetting = new ConnectionStringSettings(nomeconnection, TemplateConnString(_ServerDb, _DatabaseName, _UserDb, _PwdUserDb, assemblyName, _WindowsAuthentication), "System.Data.EntityClient");
                        consection.ConnectionStrings.Add(newSetting);
                    }
                }

                // Save without a mode writes only the modified parts. The refresh makes the new
                // connection strings visible to this process.
                config.Save();
                ConfigurationManager.RefreshSection("connectionStrings");
            }
            catch (IOException ioex)
            {
                throw new Exception("SolsaDex - Não foi possível atualizar o arquivo de configurações (Connection). Erro: " + GetCompleteMessageException(ioex));
            }
            catch (Exception ex)
            {
                throw new Exception("SolsaDex - Erro geral durante atualização do arquivo de configuração (Connection). Erro: " + GetCompleteMessageException(ex));
            }
        }

        /// <summary>
        /// Método que retorna a lista de servidores de banco de dados
        /// </summary>
        public List<string> GetListServerDB()
        {
            // Lists the SQL Server instances that answer SQL Server's network discovery. Results
            // depend on the network and the SQL Browser service, so the list may be incomplete.
            List<string> ServerDB = new List<string>();
            string serverName = "";
            string instanceName = "";

            try
            {
                SqlDataSourceEnumerator instance = SqlDataSourceEnumerator.Instance;
                DataTable tableServers = instance.GetDataSources();

                foreach (DataRow cadaRow in tableServers.Rows)
                {
                    // The enumerator's table has ServerName before InstanceName, so serverName is
                    // set before each entry is added. The break skips the remaining columns.
                    // "SRV01" with instance "SQLEXPRESS" gives "SRV01\SQLEXPRESS"; an empty
                    // instance gives "SRV01".
                    foreach (DataColumn cadaCol in tableServers.Columns)
                    {
                        if (cadaCol.ColumnName == "ServerName")
                            serverName = (String)cadaRow[cadaCol];

                        if (cadaCol.ColumnName == "InstanceName")
                        {
                            instanceName = cadaRow[cadaCol].ToString();
                            ServerDB.Add(string.Concat(serverName, (instanceName == "" ? "" : string.Concat("\\", instanceName))));
                            break;
                        }
                    }
                }

                return ServerDB;
            }
            catch
            {
                // Any failure returns the partial or empty list instead of raising an error.
                return ServerDB;
            }
        }

        /// <summary>
        /// Método que retorna a lista de bancos de dados de acordo com o serve informado no parametro
        /// </summary>
        /// <param name="connectionParameters">parametros de conexão</param>
        /// <returns>lista de databases</returns>
        public List<string> GetListDatabaseDB(Dictionary<int, string> connectionParameters)
        {
            // connectionParameters uses keys 1 to 4: key 1 is "True" for Windows authentication,
            // key 2 is the server, key 3 the user and key 4 the password. A missing key throws
            // KeyNotFoundException before the try block.
            List<string> ListDB = new List<string>();
            string stringConnection = "";

            // Side effect: the selected database is cleared, so it must be chosen again from the
            // returned list.
            _DatabaseName = String.Empty;

            if (connectionParameters[1] == "True")
            {
                // Connection Timeout is in seconds. No Initial Catalog is given, so the login's
                // default database is used just to read the catalog list.
                stringConnection = string.Format("Data Source={0};Integrated Security=SSPI;Connection Timeout=400", connectionParameters[2]);
            }
            else
            {
                stringConnection = string.Format("Data Source={0};User ID={1};Password={2};Connection Timeout=400", connectionParameters[2], connectionParameters[3], connectionParameters[4]);
            }

            try
            {
                using (SqlConnection cnn = new SqlConnection(stringConnection))
                {
                    cnn.Open();
                    // GetSchema("Databases") returns one row per database that the login can see.
                    // The table is already filled, so closing the connection before the loop does
                    // not affect the rows.
                    using (DataTable tabela = cnn.GetSchema("Databases"))
                    {
                        cnn.Close();
                        foreach (DataRow linha in tabela.Rows)
                        {
                            // The four system databases are left out by their trimmed name. Names
                            // that pass are added as they are, without trimming.
                            if (linha["database_name"].ToString().Trim() != "master" && linha["database_name"].ToString().Trim() != "model"
                                && linha["database_name"].ToString().Trim() != "msdb" && linha["database_name"].ToString().Trim() != "tempdb")
                                ListDB.Add(linha["database_name"].ToString());
                        }
                    }
                }

                return ListDB;
            }
            catch (SqlException sqlEx)
            {
                // Only SqlException is converted, and only its message is kept. Other exceptions
                // pass through unchanged.
                throw new Exception(sqlEx.Message);
            }
        }

        /// <summary>
        /// Método que recupera se o usuário autenticado é administrador
        /// </summary>
        /// <returns>indica se o usuário é admin</returns>
        public bool CheckAdministrator()
        {
            try
            {
                // True only when the current Windows token holds the built-in Administrators role.
                // Under UAC, a process that is not elevated reports false even for an
                // administrator account.
                bool isAdmin;
                WindowsIdentity identity = WindowsIdentity.GetCurrent();
                WindowsPrincipal principal = new WindowsPrincipal(identity);
                isAdmin = principal.IsInRole(WindowsBuiltInRole.Administrator);
                return isAdmin;
            }
            catch (Exception ex)
            {
                // The original exception's details are folded into the message by
                // GetCompleteMessageException.
                throw new Exception("SolsaDex - Erro durante a validação de permissões de usuário. Erro: " + GetCompleteMessageException(ex));
            }
        }

        /// <summary>
        /// Método que retorna a lista de filiais
        /// </summary>
        /// <returns></returns>
        public List<string> GetBranchs()
        {
            // Returns "code - name" strings, the same format that SetParametersSettings later
            // splits at the first '-'.
            List<string> branchs = new List<string>();
            string connectionString = string.Empty;
            
            // This connection-string choice is repeated in each query method. Only the auth flag
            // decides whether the user and password are included.
            if(_WindowsAuthentication)
                connectionString = string.Format("Data Source={0};Initial Catalog={1};Integrated Security=SSPI;Connection Timeout=400", _ServerDb, _DatabaseName);
            else
                connectionString = string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};Connection Timeout=400", _ServerDb, _DatabaseName, _UserDb, _PwdUserDb);

            try
            {
                using (DataTable dataTable = new DataTable())
                {
                    using (SqlConnection con = new SqlConnection(connectionString))
                    {
                        if (con.State == ConnectionState.Closed) con.Open();

                        // Rows are ordered by store code, so the list comes out sorted by code.
                        SqlDataAdapter sda = new SqlDataAdapter("SELECT CODIGO_LOJA, NOME_LOJA FROM DBO.W_ETL_LOJA ORDER BY CODIGO_LOJA", con);
                        
                        sda.Fill(dataTable);

                        foreach (DataRow dr in dataTable.Rows)
                        {
                            branchs.Add(string.Format("{0} - {1}", dr["CODIGO_LOJA"].ToString(), dr["NOME_LOJA"].ToString()));
                        }

                        con.Close();
                    }
                }

                // Any failure, including a bad connection, returns an empty or partial list
                // without an error.
                return branchs;
            }
            catch
            {
                return branchs;
            }
        }

        /// <summary>
        /// Método que retorna a lista de tipos de processo
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> GetTipos()
        {
            // Maps each type id to its description. The id is used as the dictionary key.
            Dictionary<string, string> tipos = new Dictionary<string, string>();
            string connectionString = string.Empty;

            if (_WindowsAuthentication)
                connectionString = string.Format("Data Source={0};Initial Catalog={1};Integrated Security=SSPI;Connection Timeout=400", _ServerDb, _DatabaseName);
            else
                connectionString = string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};Connection Timeout=400", _ServerDb, _DatabaseName, _UserDb, _PwdUserDb);

            try
            {
                using (DataTable dataTable = new DataTable())
                {
                    using (SqlConnection con = new SqlConnection(connectionString))
                    {
                        if (con.State == ConnectionState.Closed) con.Open();

                        // Only origin-2 types that have at least one component row are returned.
                        // DISTINCT removes the repeats that the join would otherwise produce.
                        SqlDataAdapter sda = new SqlDataAdapter("SELECT DISTINCT T.ID_ETL_TIPO, T.DESC_ETL_TIPO FROM LJ_LX_ETL_TIPO T WITH (NOLOCK) INNER JOIN LJ_ETL_TIPO_COMPONENTE C WITH (NOLOCK) ON T.ID_ETL_TIPO = C.ID_ETL_TIPO WHERE T.ORIGEM = 2 ORDER BY T.ID_ETL_TIPO", con);

                        sda.Fill(dataTable);

                        foreach (DataRow dr in dataTable.Rows)
                        {
                            // Add throws if an id appears twice with different descriptions. The
                            // catch then returns the entries collected up to that row.
                            tipos.Add(dr["ID_ETL_TIPO"].ToString(), dr["DESC_ETL_TIPO"].ToString());
                        }

                        con.Close();
                    }
                }

                return tipos;
            }
            catch
            {
                return tipos;
            }
        }

        /// <summary>
        /// Método que retorna o timeProcess do banco de dados.
        /// </summary>
        /// <returns></returns>
        public int GetTimeProcess()
        {
            // A result of 0 means "not found or failed". GetParameters then falls back to the file
            // value.
            int timeProcess = 0;
            string connectionString = string.Empty;

            if (_WindowsAuthentication)
                connectionString = string.Format(@"metadata=res://SolsaDex.EDM/SolsaDex.EDM.csdl|res://SolsaDex.EDM/SolsaDex.EDM.ssdl|res://SolsaDex.EDM/SolsaDex.EDM.msl;provider=System.Data.SqlClient;provider connection string=""data source={0};initial catalog={1};Integrated Security=SSPI;MultipleActiveResultSets=True;App=EntityFramework""", _ServerDb, _DatabaseName);
            else
                connectionString = string.Format(@"metadata=res://SolsaDex.EDM/SolsaDex.EDM.csdl|res://SolsaDex.EDM/SolsaDex.EDM.ssdl|res://SolsaDex.EDM/SolsaDex.EDM.msl;provider=System.Data.SqlClient;provider connection string=""data source={0};initial catalog={1};integrated security=True;user id={2};password={3};MultipleActiveResultSets=True;App=EntityFramework""", _ServerDb, _DatabaseName, _UserDb, _PwdUserDb);

            try
            {
                ETL etlContext = null;

                // CommandTimeout is in seconds.
                etlContext = new ETL(connectionString) 
                {
                    CommandTimeout = 6000
                };

                string parametroPesquisa = "ETL_TIMEPROCESS";
                String codigoLoja = _CodigoFilial;

                // The query fetches every parameter whose name contains the search text for this
                // branch. The exact match is picked below, so a row such as "ETL_TIMEPROCESS_X" is
                // fetched and then ignored.
                var results = etlContext.PARAMETROS_LOJA.Where(it => it.PARAMETRO.Contains(parametroPesquisa) && it.CODIGO_FILIAL == codigoLoja).OrderBy(it => it.PARAMETRO).Select(it => new { Parametro = it.PARAMETRO, ValorAtual = it.VALOR_ATUAL }).ToList();

                // Convert.ToInt32 on a null string gives 0. A non-numeric value throws and ends in
                // the catch, which also returns 0.
                timeProcess = Convert.ToInt32( results.Where(it => it.Parametro == "ETL_TIMEPROCESS").Select(it => it.ValorAtual).FirstOrDefault());

                return timeProcess;
            }
            catch
            {
                return timeProcess;
            }
        }

        /// <summary>
        /// Método que retorna um data table com os LJ_LX_ETL_TIPO daquela loja ou servidor
        /// </summary>
        /// <returns></returns>
        public DataTable GetEtlTipos()
        {
            // Returns an empty table when the connection or the query fails.
            DataTable lJ_LX_ETL_TIPO = new DataTable();
            string connectionString = string.Empty;

            if (_WindowsAuthentication)
                connectionString = string.Format("Data Source={0};Initial Catalog={1};Integrated Security=SSPI;Connection Timeout=400", _ServerDb, _DatabaseName);
            else
                connectionString = string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};Connection Timeout=400", _ServerDb, _DatabaseName, _UserDb, _PwdUserDb);

            try
            {
                // The filled table is returned after its using block has ended. Dispose on a
                // DataTable does not remove its rows, so the caller still receives the data.
                using (DataTable dataTable = new DataTable())
                {
                    using (SqlConnection con = new SqlConnection(connectionString))
                    {
                        if (con.State == ConnectionState.Closed) con.Open();

                        // The inner join drops types that have no component and repeats a type
                        // once per component. ORIGEM is turned into a label, and the batch start
                        // and end times have '.' replaced by ':', so "08.30" becomes "08:30".
                        SqlDataAdapter sda = new SqlDataAdapter(@"SELECT 
                                                                    T.ID_ETL_TIPO
                                                                    ,T.DESC_ETL_TIPO
                                                                    ,T.EXCLUI_PROCESSO_CONCLUIDO
                                                                    ,C.INATIVO
                                                                    ,CASE T.ORIGEM WHEN '1' THEN 'LOJA' WHEN '2' THEN 'RETAGUARDA' ELSE 'DESCONHECIDO' END AS ORIGEM
                                                                    ,C.DESC_EAD
                                                                    ,C.DESC_EAD_DESTINO
                                                                    ,T.UTILIZA_LOTE
                                                                    ,T.ULTIMO_LOTE
                                                                    ,T.PERIODO_FECHAMENTO_LOTE
                                                                    ,T.DATA_HORA_ULTIMO_LOTE
                                                                    ,T.FILTRO
                                                                    ,T.INDICA_SOMENTE_MASTER
                                                                    ,T.IND_SOMENTE_ENTIDADE_PRINCIPAL
                                                                    ,T.TOTAL_REGISTROS_ARQUIVO
                                                                    ,T.CTRL_EMPRESA
                                                                    ,T.CTRL_REDE
                                                                    ,T.CTRL_FILIAL
                                                                    ,REPLACE(T.INICIO_PROCESSAMENTO_LOTE,'.',':') AS INICIO_PROCESSAMENTO_LOTE
                                                                    ,REPLACE(T.FIM_PROCESSAMENTO_LOTE,'.',':') AS FIM_PROCESSAMENTO_LOTE
                                                                    ,C.VERSAO
	                                                                    FROM LJ_LX_ETL_TIPO T WITH (NOLOCK)
                                                                        INNER JOIN LJ_ETL_TIPO_COMPONENTE C WITH (NOLOCK) ON T.ID_ETL_TIPO = C.ID_ETL_TIPO	                                                                    
	                                                                    ORDER BY ID_ETL_TIPO", con);

                        sda.Fill(dataTable);

                        lJ_LX_ETL_TIPO = dataTable;

                        con.Close();
                    }
                }

                return lJ_LX_ETL_TIPO;
            }
            catch
            {
                return lJ_LX_ETL_TIPO;
            }
        }

        /// <summary>
        /// Método que retorna um data table com as configurações daquela loja ou servidor
        /// </summary>
        /// <returns></returns>
        public DataTable GetVersaoLoja()
        {
            // Same pattern as GetEtlTipos, for the store-version table. The rows are sorted by
            // branch code.
            DataTable lJ_LX_ETL_TIPO = new DataTable();
            string connectionString = string.Empty;

            if (_WindowsAuthentication)
                connectionString = string.Format("Data Source={0};Initial Catalog={1};Integrated Security=SSPI;Connection Timeout=400", _ServerDb, _DatabaseName);
            else
                connectionString = string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};Connection Timeout=400", _ServerDb, _DatabaseName, _UserDb, _PwdUserDb);

            try
            {
                using (DataTable dataTable = new DataTable())
                {
                    using (SqlConnection con = new SqlConnection(connectionString))
                    {
                        if (con.State == ConnectionState.Closed) con.Open();

                        SqlDataAdapter sda = new SqlDataAdapter(@"SELECT 
                                                                    V.ID_VERSAO_LOJA
                                                                    ,V.VERSAO
                                                                    ,V.CODIGO_FILIAL
                                                                    ,V.FILIAL                                                                   
	                                                                    FROM LJ_ETL_VERSAO_LOJA V WITH (NOLOCK)                                                                                                                                            
	                                                                    ORDER BY V.CODIGO_FILIAL", con);

                        sda.Fill(dataTable);

                        lJ_LX_ETL_TIPO = dataTable;

                        con.Close();
                    }
                }

                return lJ_LX_ETL_TIPO;
            }
            catch
            {
                return lJ_LX_ETL_TIPO;
            }
        }

        /// <summary>
        /// Metodo que aletra uma determinada versão de loja
        /// </summary>
        /// <returns></returns>
        public int UpdateVersaoLoja(string versao, string codigoFilial, string filial, int IdVersaoLoja)
        {
            // Returns the number of rows updated: 1 when the id exists, 0 when it does not or when
            // any error occurs. The caller cannot tell those cases apart.
            int retorno = 0;
            string connectionString = string.Empty;

            if (_WindowsAuthentication)
                connectionString = string.Format("Data Source={0};Initial Catalog={1};Integrated Security=SSPI;Connection Timeout=400", _ServerDb, _DatabaseName);
            else
                connectionString = string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};Connection Timeout=400", _ServerDb, _DatabaseName, _UserDb, _PwdUserDb);

            try
            {
                using (SqlConnection con = new SqlConnection(connectionString))
                {
                    if (con.State == ConnectionState.Closed) con.Open();

                    string query = "UPDATE LJ_ETL_VERSAO_LOJA SET VERSAO = @Versao , CODIGO_FILIAL = @CodigoFilial , FILIAL = @Filial  WHERE ID_VERSAO_LOJA = @IdVersaoLoja";

                    SqlCommand command = new SqlCommand(query, con);
                    // Null arguments are sent as empty strings, so the columns are set to ""
                    // rather than NULL.
                    command.Parameters.AddWithValue("@Versao", versao ?? "");
                    command.Parameters.AddWithValue("@CodigoFilial", codigoFilial ?? "");
                    command.Parameters.AddWithValue("@Filial", filial ?? "");
                    command.Parameters.AddWithValue("@IdVersaoLoja", IdVersaoLoja);

                    retorno = command.ExecuteNonQuery();

                    con.Close();
                }


                return retorno;
            }
            catch
            {
                return retorno;
            }
        }
        /// <summary>
        /// Updates the row matching (versao, versaoBuild), or inserts one if none exists. The
        /// return value means different things in each case: the new identity (for example 42)
        /// after an insert, or the affected row count (normally 1) after an update. It is 0 on
        /// error.
        /// </summary>
        public int UpdateUrlVersao(string versao, string versaoBuild, string url, string portaEtl)
        {
            int retorno = 0;
            string connectionString = string.Empty;

            if (_WindowsAuthentication)
                connectionString = string.Format("Data Source={0};Initial Catalog={1};Integrated Security=SSPI;Connection Timeout=400", _ServerDb, _DatabaseName);
            else
                connectionString = string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};Connection Timeout=400", _ServerDb, _DatabaseName, _UserDb, _PwdUserDb);

            try
            {
                using (SqlConnection con = new SqlConnection(connectionString))
                {
                    if (con.State == ConnectionState.Closed) con.Open();

                    string checkQuery = "SELECT ID_URL_CONFIG_VERSAO FROM LJ_ETL_URL_CONFIG_VERSAO WHERE VERSAO = @Versao AND VERSAOBUILD = @VersaoBuild";

                    SqlCommand checkCommand = new SqlCommand(checkQuery, con);
                    checkCommand.Parameters.AddWithValue("@Versao", versao ?? "");
                    checkCommand.Parameters.AddWithValue("@VersaoBuild", versaoBuild ?? "");
                    // ExecuteScalar returns null when no row matches, which selects the insert
                    // path. If several rows match, only the first id is used.
                    object existingId = checkCommand.ExecuteScalar();

                    if (existingId == null)
                    {
                        // Se não existe, faz INSERT e retorna o novo ID
                        string insertQuery = "INSERT INTO LJ_ETL_URL_CONFIG_VERSAO (VERSAO, VERSAOBUILD, URL_ETL, PORTA_ETL) VALUES (@Versao, @VersaoBuild, @Url, @PortaEtl); SELECT SCOPE_IDENTITY();";

                        SqlCommand insertCommand = new SqlCommand(insertQuery, con);
                        insertCommand.Parameters.AddWithValue("@Versao", versao ?? "");
                        insertCommand.Parameters.AddWithValue("@VersaoBuild", versaoBuild ?? "");
                        insertCommand.Parameters.AddWithValue("@Url", url ?? "");
                        insertCommand.Parameters.AddWithValue("@PortaEtl", portaEtl ?? "");
                        // SCOPE_IDENTITY returns a numeric value, which Convert.ToInt32 turns into
                        // the id.
                        retorno = Convert.ToInt32(insertCommand.ExecuteScalar()); // retorna o ID gerado
                    }
                    else
                    {
                        // Se existe, faz UPDATE e retorna o número de linhasafetadas
                        string updateQuery = string.Format(
                            "UPDATE LJ_ETL_URL_CONFIG_VERSAO SET URL_ETL = @Url, PORTA_ETL = @PortaEtl WHERE ID_URL_CONFIG_VERSAO = {0}",
                            existingId);

                        SqlCommand updateCommand = new SqlCommand(updateQuery, con);
                        updateCommand.Parameters.AddWithValue("@Url", url ?? "");
                        updateCommand.Parameters.AddWithValue("@PortaEtl", portaEtl ?? "");
                        retorno = updateCommand.ExecuteNonQuery(); // retorna número de linhas afetadas
                    }

                    con.Close();
                }

                return retorno;
            }
            catch
            {
                return retorno;
            }
        }

        /// <summary>
        /// Método que retorna a configuração de URL de uma determinada versão
        /// </summary>
        /// <returns></returns>
        public UrlConfigVersao GetUrlConfigVersao(string versao, string versaoBuild)
        {
            // Without a server or database, no connection is attempted, and an empty object with
            // no error message is returned.
            if (String.IsNullOrEmpty(_ServerDb) || String.IsNullOrEmpty(_DatabaseName))
            {
                return new UrlConfigVersao();
            }

            UrlConfigVersao urlConfigVersao = new UrlConfigVersao();
            
            string connectionString = String.Empty;
            

            if (_WindowsAuthentication)
                connectionString = String.Format("Data Source={0};Initial Catalog={1};Integrated Security=SSPI;Connection Timeout=400", _ServerDb, _DatabaseName);
            else
                connectionString = String.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};Connection Timeout=400", _ServerDb, _DatabaseName, _UserDb, _PwdUserDb);

            try
            {
                using (SqlConnection con = new SqlConnection(connectionString))
                {
                    if (con.State == ConnectionState.Closed) con.Open();

                    string query = @"
                SELECT 
                    ID_URL_CONFIG_VERSAO,
                    URL_ETL,
                    PORTA_ETL
                FROM LJ_ETL_URL_CONFIG_VERSAO
                WHERE VERSAO = @Versao
                  AND VERSAOBUILD = @VersaoBuild";

                    using (SqlCommand command = new SqlCommand(query, con))
                    {
                        // Unlike the other methods, null arguments are not replaced with empty
                        // strings here.
                        command.Parameters.AddWithValue("@Versao", versao);
                        command.Parameters.AddWithValue("@VersaoBuild", versaoBuild);

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            // Only the first matching row is read. With no match, the object keeps
                            // its default values.
                            if (reader.Read())
                            {
                                // GetInt32 and GetString throw on NULL or on another column type.
                                // The catch then returns the object partly filled, with the
                                // message set.
                                urlConfigVersao.Id = reader.GetInt32(reader.GetOrdinal("ID_URL_CONFIG_VERSAO")); 
                                urlConfigVersao.Url = reader.GetString(reader.GetOrdinal("URL_ETL"));
                                urlConfigVersao.PortaEtl = reader.GetString(reader.GetOrdinal("PORTA_ETL"));
                            }
                        }
                    }

                    con.Close();
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through MensagemErro instead of being thrown, so callers
                // must check that field.
                urlConfigVersao.MensagemErro = ex.Message;
                return urlConfigVersao;
            }

            return urlConfigVersao;
        }


        /// <summary>
        /// Método que altera uma coluna de um LJ_LX_ETL_TIPO daquela loja ou servidor
        /// </summary>
        /// <returns></returns>
        public int SetEtlTipos(string coluna, string valor, int idEtlTipo)
        {
            // The column name comes from the caller and is placed in the SQL text, while the value
            // goes in as a parameter. A null column makes Replace throw, and the method returns 0.
            int retorno = 0;
            string connectionString = string.Empty;

            if (_WindowsAuthentication)
                connectionString = string.Format("Data Source={0};Initial Catalog={1};Integrated Security=SSPI;Connection Timeout=400", _ServerDb, _DatabaseName);
            else
                connectionString = string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};Connection Timeout=400", _ServerDb, _DatabaseName, _UserDb, _PwdUserDb);

            try
            {
                using (SqlConnection con = new SqlConnection(connectionString))
                {
                    if (con.State == ConnectionState.Closed) con.Open();

                    // Brackets quote the name, and any ']' inside is doubled. For example, "A]B"
                    // becomes "[A]]B]".
                    string colunaSql = "[" + coluna.Replace("]", "]]") + "]";

                    // Valida qual coluna será alterada, caso seja a inativo, será alterada tanto na tabela LJ_LX_ETL_TIPO quanto na LJ_ETL_TIPO_COMPONENTE
                    if (coluna.ToUpper().Equals("INATIVO"))
                    {
                        string query = string.Format("UPDATE LJ_LX_ETL_TIPO SET {0} = @Valor  WHERE ID_ETL_TIPO={1}", colunaSql, idEtlTipo);
                        string query2 = string.Format("UPDATE LJ_ETL_TIPO_COMPONENTE SET {0} = @Valor  WHERE ID_ETL_TIPO={1}", colunaSql, idEtlTipo);
                        SqlCommand commandLxETLTipo = new SqlCommand(query, con);
                        commandLxETLTipo.Parameters.AddWithValue("@Valor", valor ?? "");
                        retorno = commandLxETLTipo.ExecuteNonQuery();
                        SqlCommand commandEtlTipoComponente = new SqlCommand(query2, con);
                        commandEtlTipoComponente.Parameters.AddWithValue("@Valor", valor ?? "");
                        retorno = commandEtlTipoComponente.ExecuteNonQuery();
                    }
                    else
                    {
                        string query = string.Format("UPDATE LJ_LX_ETL_TIPO SET {0} = @Valor  WHERE ID_ETL_TIPO={1}", colunaSql, idEtlTipo);
                        SqlCommand command = new SqlCommand(query, con);
                        command.Parameters.AddWithValue("@Valor", valor ?? "");
                        retorno = command.ExecuteNonQuery();
                    }

                    con.Close();
                }

                return retorno;
            }
            catch
            {
                return retorno;
            }
        }

        /// <summary>
        /// Método que insere uma versão de loja
        /// </summary>
        /// <returns></returns>
        public int SetVersaoLoja(string versao, string codigoFilial, string filial)
        {
            // Returns 1 when the row is inserted and 0 on any failure. Nulls are stored as empty
            // strings.
            int retorno = 0;
            string connectionString = string.Empty;

            if (_WindowsAuthentication)
                connectionString = string.Format("Data Source={0};Initial Catalog={1};Integrated Security=SSPI;Connection Timeout=400", _ServerDb, _DatabaseName);
            else
                connectionString = string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};Connection Timeout=400", _ServerDb, _DatabaseName, _UserDb, _PwdUserDb);

            try
            {
                using (SqlConnection con = new SqlConnection(connectionString))
                {
                    if (con.State == ConnectionState.Closed) con.Open();

                    string query = "INSERT INTO LJ_ETL_VERSAO_LOJA ([VERSAO],[CODIGO_FILIAL],[FILIAL])VALUES (@Versao,@CodigoFilial,@Filial)";

                    SqlCommand command = new SqlCommand(query, con);
                    command.Parameters.AddWithValue("@Versao", versao ?? "");
                    command.Parameters.AddWithValue("@CodigoFilial", codigoFilial ?? "");
                    command.Parameters.AddWithValue("@Filial", filial ?? "");

                    retorno = command.ExecuteNonQuery();

                    con.Close();
                }
                return retorno;
            }
            catch
            {
                return retorno;
            }
        }

        /// <summary>
        /// Metodo que delete uma versão de loja
        /// </summary>
        /// <returns></returns>
        public int DeleteVersaoLoja(int IdVersaoLoja)
        {
            // The integer id is placed directly in the SQL text. Returns the number of deleted
            // rows, or 0 on failure.
            int retorno = 0;
            string connectionString = string.Empty;

            if (_WindowsAuthentication)
                connectionString = string.Format("Data Source={0};Initial Catalog={1};Integrated Security=SSPI;Connection Timeout=400", _ServerDb, _DatabaseName);
            else
                connectionString = string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};Connection Timeout=400", _ServerDb, _DatabaseName, _UserDb, _PwdUserDb);

            try
            {
                using (SqlConnection con = new SqlConnection(connectionString))
                {
                    if (con.State == ConnectionState.Closed) con.Open();

                    string query = string.Format("DELETE FROM LJ_ETL_VERSAO_LOJA WHERE ID_VERSAO_LOJA = {0}", IdVersaoLoja);

                    SqlCommand command = new SqlCommand(query, con);

                    retorno = command.ExecuteNonQuery();

                    con.Close();
                }


                return retorno;
            }
            catch
            {
                return retorno;
            }
        }

        /// <summary>
        /// Método que retorna a string de connection
        /// </summary>
        /// <param name="sDtSource"></param>
        /// <param name="sBd"></param>
        /// <param name="sUsu"></param>
        /// <param name="sSenha"></param>
        /// <param name="sName"></param>
        /// <returns>string</returns>
        private string TemplateConnString(string sDtSource, string sBd, string sUsu, string sSenha, string sName, bool isWindowsAuthentication)
        {
            string connection = "";

            if (isWindowsAuthentication)
            {
                connection = String.Format("metadata=res://{0}/{0}.csdl|res://{0}/{0}.ssdl|res://{0}/{0}.msl;provider=System.Data.SqlClient;provider connection String='Data Source={1};Initial Catalog={2};Persist Security Info=True;Integrated Security=SSPI;Application Name={3};MultipleActiveResultSets=True;Connection Timeout=600'", sName, sDtSource, sBd, _ServiceName);
            }
            else
            {
                connection = String.Format("metadata=res://{0}/{0}.csdl|res://{0}/{0}.ssdl|res://{0}/{0}.msl;provider=System.Data.SqlClient;provider connection String='Data Source={1};Initial Catalog={2};Persist Security Info=True;User ID={3};Password={4};Application Name={5};MultipleActiveResultSets=True;Connection Timeout=600'", sName, sDtSource, sBd, sUsu, sSenha, _ServiceName);
            }
            return connection;
        }


        /// <summary>
        /// Método que recupera os parametros do arquivo XML AppSettings
        /// </summary>
        public void GetParameters()
        {
            // Collects defaults for keys that are missing from the file. They are all written in
            // one pass by UpdateAppSettings at the end, so keys that already exist are never
            // changed here.
            Dictionary<string, string> parametros = new Dictionary<string, string>();


            Configuration config = null;

            AppSettingsSection appSettings = null;

            try
            {
                // _Path must point at the executable whose .config is read. It is also needed by
                // GetConnObjects below.
                config = ConfigurationManager.OpenExeConfiguration(_Path);

                appSettings = config.AppSettings;

                // When the key is missing, the default goes into the file, and the property falls
                // back to "0" through the check that follows.
                if ( appSettings.Settings["IdEtlInstancia"] == null)
                    parametros.Add("IdEtlInstancia", "0");
                else
                    _IdEtlInstancia = appSettings.Settings["IdEtlInstancia"].Value;

                if (String.IsNullOrEmpty(_IdEtlInstancia))
                    _IdEtlInstancia = "0";

                // For a missing key, the default written to the file is the text produced by
                // passing "2" through DecryptString and ToInsecureString. The property itself
                // falls back to "2" just below.
                if ( appSettings.Settings["tipoServico"] == null)
                    parametros.Add("tipoServico", ProtectedPassword.ToInsecureString(ProtectedPassword.DecryptString("2")));
                else
                    _TipoServico = ProtectedPassword.ToInsecureString(ProtectedPassword.DecryptString(appSettings.Settings["tipoServico"].Value));

                if (String.IsNullOrEmpty(_TipoServico))
                    _TipoServico = "2";

                if ( appSettings.Settings["tipoProcesso"] == null)
                    parametros.Add("tipoProcesso", ProtectedPassword.ToInsecureString(ProtectedPassword.DecryptString("3")));
                else
                    _TipoProcesso = ProtectedPassword.ToInsecureString(ProtectedPassword.DecryptString(appSettings.Settings["tipoProcesso"].Value));

                // Read as plain text, matching how SetParametersSettings writes it.
                if ( appSettings.Settings["somenteTipo"] == null)
                    parametros.Add("somenteTipo", "0");
                else
                    _SomenteTipo = appSettings.Settings["somenteTipo"].Value;

                if (String.IsNullOrEmpty(_TipoProcesso))
                    _TipoProcesso = "3";

                if ( appSettings.Settings["utilizaSaas"] == null)
                    parametros.Add("utilizaSaas", "0");
                else
                    _UtilizaSaas = appSettings.Settings["utilizaSaas"].Value == "1" ? true : false;

                // This key and the other keys read below without a null check must exist in the
                // file. A missing one throws NullReferenceException, which the general catch
                // wraps.
                _WindowsAuthentication = appSettings.Settings["windowsAuthentication"].Value == "1" ? true : false;

                // Each value of this kind is decrypted first. When that gives an empty string, the
                // raw stored text is used instead, so a value saved as plain text is still picked
                // up.
                _MainHost = ProtectedPassword.ToInsecureString(ProtectedPassword.DecryptString(appSettings.Settings["mainHost"].Value));

                if (String.IsNullOrEmpty(_MainHost))
                    _MainHost = appSettings.Settings["mainHost"].Value;

                _MainPort = ProtectedPassword.ToInsecureString(ProtectedPassword.DecryptString(appSettings.Settings["mainPort"].Value));

                if (String.IsNullOrEmpty(_MainPort))
                    _MainPort = appSettings.Settings["mainPort"].Value;
                
                _UserServer = ProtectedPassword.ToInsecureString(ProtectedPassword.DecryptString(appSettings.Settings["mainUser"].Value));

                if (String.IsNullOrEmpty(_UserServer))
                    _UserServer = appSettings.Settings["mainUser"].Value;

                _PwdServer = ProtectedPassword.ToInsecureString(ProtectedPassword.DecryptString(appSettings.Settings["mainPwd"].Value));

                if (String.IsNullOrEmpty(_PwdServer))
                    _PwdServer = appSettings.Settings["mainPwd"].Value;

                _ServerDb = ProtectedPassword.ToInsecureString(ProtectedPassword.DecryptString(appSettings.Settings["serverDB"].Value));

                if (String.IsNullOrEmpty(_ServerDb))
                    _ServerDb = appSettings.Settings["serverDB"].Value;

                _UserDb = ProtectedPassword.ToInsecureString(ProtectedPassword.DecryptString(appSettings.Settings["userDB"].Value));

                if (String.IsNullOrEmpty(_UserDb))
                    _UserDb = appSettings.Settings["userDB"].Value;

                _PwdUserDb = ProtectedPassword.ToInsecureString(ProtectedPassword.DecryptString(appSettings.Settings["pwdDB"].Value));

                if (String.IsNullOrEmpty(_PwdUserDb))
                    _PwdUserDb = appSettings.Settings["pwdDB"].Value;

                _DatabaseName = ProtectedPassword.ToInsecureString(ProtectedPassword.DecryptString(appSettings.Settings["databaseDB"].Value));

                if (String.IsNullOrEmpty(_DatabaseName))
                    _DatabaseName = appSettings.Settings["databaseDB"].Value;

                // Rebuilds the "code - name" form that SetParametersSettings splits again on save.
                // An empty or blank code gives an empty branch.
                _Branch = (appSettings.Settings["branchCode"].Value.Trim() == "" ? "" : string.Format("{0} - {1}", appSettings.Settings["branchCode"].Value, appSettings.Settings["branch"].Value));

                // Read as plain text. It decides which repository and branch rules apply when
                // saving.
                _Origem = appSettings.Settings["origem"].Value;

                if (appSettings.Settings["ETLVersion"] != null)
                {
                    ETLVersion = appSettings.Settings["ETLVersion"].Value;
                }
                else
                {
                    ETLVersion = "";
                }
                if (appSettings.Settings["IdAplicacao"] != null)
                {
                    IdAplicacao = appSettings.Settings["IdAplicacao"].Value;
                }
                else
                {
                    IdAplicacao = "00000000-0000-0000-0000-000000000000";
                }
                // The trimmed code is the branch filter used by GetTimeProcess. It must be set
                // before that call, which it is.
                _CodigoFilial = appSettings.Settings["branchCode"].Value.Trim();

                // When the key is missing, the default is built from the EDM DLLs next to _Path.
                // GetConnObjects returns null when no such file exists.
                if (appSettings.Settings["objetosConexao"] == null)
                    parametros.Add("objetosConexao", ProtectedPassword.ToInsecureString(ProtectedPassword.DecryptString(GetConnObjects())));
                else
                    _ObjetosConexao = ProtectedPassword.ToInsecureString(ProtectedPassword.DecryptString(appSettings.Settings["objetosConexao"].Value));

                #region - Repositorio
                // The repository keys get empty defaults when missing. The properties keep their
                // earlier values in that case.
                if (appSettings.Settings["repositorioIntegrado"] == null)
                    parametros.Add("repositorioIntegrado", "");
                else
                    _RepositorioIntegrado = appSettings.Settings["repositorioIntegrado"].Value == "1" ? true : false;

                if (appSettings.Settings["windowsAuthenticationRep"] == null)
                    parametros.Add("windowsAuthenticationRep", "");
                else
                    _WindowsAuthenticationRep = appSettings.Settings["windowsAuthenticationRep"].Value == "1" ? true : false;

                if (appSettings.Settings["serverDBRep"] == null)
                    parametros.Add("serverDBRep", "");
                else
                    _ServerDbRep = ProtectedPassword.ToInsecureString(ProtectedPassword.DecryptString(appSettings.Settings["serverDBRep"].Value));

                if (appSettings.Settings["userDBRep"] == null)
                    parametros.Add("userDBRep", "");
                else
                    _UserDbRep = ProtectedPassword.ToInsecureString(ProtectedPassword.DecryptString(appSettings.Settings["userDBRep"].Value));

                if (appSettings.Settings["pwdDBRep"] == null)
                    parametros.Add("pwdDBRep", "");
                else
                    _PwdUserDbRep = ProtectedPassword.ToInsecureString(ProtectedPassword.DecryptString(appSettings.Settings["pwdDBRep"].Value));

                if (appSettings.Settings["databaseDBRep"] == null)
                    parametros.Add("databaseDBRep", "");
                else
                    _DatabaseNameRep = ProtectedPassword.ToInsecureString(ProtectedPassword.DecryptString(appSettings.Settings["databaseDBRep"].Value));
                #endregion

                #region - Ensemble
                // The same missing-key pattern follows: the default goes to the file, and
                // otherwise the stored value is decrypted into the property.
                if (appSettings.Settings["utilizaEnsemble"] == null)
                    parametros.Add("utilizaEnsemble", "0");
                else
                    this.utilizaEnsemble = appSettings.Settings["utilizaEnsemble"].Value == "1" ? true : false;

                if (appSettings.Settings["codigoClienteEnsemble"] == null)
                    parametros.Add("codigoClienteEnsemble", "");
                else
                    this.codigoClienteEnsemble = ProtectedPassword.ToInsecureString(ProtectedPassword.DecryptString(appSettings.Settings["codigoClienteEnsemble"].Value));

                if (appSettings.Settings["clienteEnsemble"] == null)
                    parametros.Add("clienteEnsemble", "");
                else
                    this.clienteEnsemble = ProtectedPassword.ToInsecureString(ProtectedPassword.DecryptString(appSettings.Settings["clienteEnsemble"].Value));

                if (appSettings.Settings["urlUploadEnsemble"] == null)
                    parametros.Add("urlUploadEnsemble", "");
                else
                    this.urlUploadEnsemble = ProtectedPassword.ToInsecureString(ProtectedPassword.DecryptString(appSettings.Settings["urlUploadEnsemble"].Value));

                if (appSettings.Settings["urlDownloadEnsemble"] == null)
                    parametros.Add("urlDownloadEnsemble", "");
                else
                    this.urlDownloadEnsemble = ProtectedPassword.ToInsecureString(ProtectedPassword.DecryptString(appSettings.Settings["urlDownloadEnsemble"].Value));

                if (appSettings.Settings["urlUploadStatusEnsemble"] == null)
                    parametros.Add("urlUploadStatusEnsemble", "");
                else
                    this.urlUploadStatusEnsemble = ProtectedPassword.ToInsecureString(ProtectedPassword.DecryptString(appSettings.Settings["urlUploadStatusEnsemble"].Value));


                #endregion

                /* Efetua a leitura do parametro Timer Process do banco de dados e atruibui no appSettings após a chamada do método UpdateAppSettings */
                int timeProcess = GetTimeProcess();

                // A positive database value takes precedence over the file. Zero means not found
                // or failed, so the file's "timeProcess" value is used.
                if (timeProcess > 0)
                {
                    _TimeProcess = timeProcess.ToString();
                }
                else
                {
                    _TimeProcess = appSettings.Settings["timeProcess"].Value;
                }

                // The interval has a floor of 5, with 1 as the only smaller value kept. "3"
                // becomes "5", "0" becomes "5", "1" stays and "10" stays. Non-numeric text throws
                // FormatException here. The change is only in memory until SetParametersSettings
                // saves it.
                if (Convert.ToInt32(_TimeProcess) < 5 && Convert.ToInt32(_TimeProcess) != 1)
                {
                    _TimeProcess = "5";
                }

                if (appSettings.Settings["prefixoOrigem"] == null)
                    parametros.Add("prefixoOrigem", "");
                else
                    this.prefixoOrigem = appSettings.Settings["prefixoOrigem"].Value;


                // Only the text "1" is read as true.
                if (appSettings.Settings["prefixoMaster"] == null)
                    parametros.Add("prefixoMaster", "0");
                else
                    this.prefixoMaster = appSettings.Settings["prefixoMaster"].Value == "1" ? true : false;

                // Writes only the collected defaults for missing keys, after every read has
                // succeeded.
                UpdateAppSettings(parametros, _Path);
            }
            catch (ConfigurationErrorsException cex)
            {
                // ConfigurationErrorsException and IOException are thrown again as the same type
                // with a fuller message. Any other exception becomes a plain Exception.
                throw new ConfigurationErrorsException("SolsaDex - Não foi possível ler o arquivo de configurações (Parameter). Erro: " + GetCompleteMessageException(cex));
            }
            catch (IOException ioex)
            {
                throw new IOException("SolsaDex - Não foi possível ler o arquivo de configurações (Parameter). Erro: " + GetCompleteMessageException(ioex));
            }
            catch (Exception ex)
            {
                throw new Exception("SolsaDex - Erro geral durante leitura do arquivo de configuração (Parameter). Erro: " + GetCompleteMessageException(ex));
            }
            finally
            {
                parametros = null;
                config = null;
                appSettings = null;
            }
        }

        /// <summary>
        /// Método que contem os valores padrão para objetos de conexão
        /// </summary>
        /// <returns></returns>
        private string GetConnObjects()
        {
            // The folder is the part of _Path before its last backslash, so "C:\svc\app.exe" gives
            // "C:\svc". A path with no backslash makes Remove throw.
            StringBuilder strResult = new StringBuilder();
            string pathAssembly = string.Format("{0}", _Path.Remove(_Path.LastIndexOf("\\")));
            /*Recupera todos os assemblys que seja o "EDM.DLL" oque significa que é connection*/
            List<string> assemblyConnection = Directory.GetFiles(pathAssembly, "*.*", SearchOption.TopDirectoryOnly)
                                               .Where(s => s.ToUpper().Contains("EDM.DLL"))
                                               .OrderBy(it => it)
                                               .Distinct().ToList();
            assemblyConnection.ForEach(it =>
            {
                string binFile = Path.GetFileName(it);
                // Keeps the second dot-separated segment of the file name. For example,
                // "SolsaDex.EDM.dll" gives "EDM". A name with no dot makes the index throw.
                strResult.Append(binFile.Split('.')[1]);
                strResult.Append(":");
            });

            // Returns null when no EDM assembly is found.
            if (strResult.ToString() == "") return null;

            // Drops the trailing colon. Files "A.EDM.dll" and "B.X.EDM.dll" append "EDM:" and
            // "X:", which gives "EDM:X".
            return strResult.ToString().Remove(strResult.ToString().LastIndexOf(":"));
        }

        /// <summary>
        /// Método que atualiza as propriedades de configração existente de acordo com o arquivo de configuração pai
        /// </summary>
        /// <param name="parameters"></param>
        public void UpdateAppSettings(Dictionary<string, string> parameters, string path)
        {
            // Each key reopens, changes and saves the file on its own, so a failure part-way
            // leaves the earlier keys already saved. An empty dictionary does nothing.
            try
            {
                Configuration _conf;
                foreach (KeyValuePair<string, string> kvp in parameters)
                {
                    _conf = ConfigurationManager.OpenExeConfiguration(path);
                    // Remove followed by Add replaces any existing value. Removing a key that is
                    // absent is allowed.
                    _conf.AppSettings.Settings.Remove(kvp.Key);
                    _conf.AppSettings.Settings.Add(kvp.Key, kvp.Value);
                    _conf.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection("appSettings");
                }
            }
            catch (Exception ex)
            {
                // Only the message of the first exception is kept. Its type and inner exceptions
                // are dropped.
                throw new Exception(string.Format("Não foi possível atualizar o arquivo de configuração devido ao seguinte erro: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Método que retorna os objetos de conexão separando os mesmos em uma lista de string
        /// </summary>
        /// <returns></returns>
        private List<string> GetObjetosConexao()
        {
            // Splits on ':', so "ETL:POS" gives two items and "" gives one empty item. A null list
            // throws.
            return _ObjetosConexao.Split(':').ToList<string>();
        }

        /// <summary>
        /// Método que retorna os objetos de conexão separando os mesmos em uma lista de string
        /// </summary>
        public List<string> GetObjetosConexao(string objetosConexao)
        {
            // Unlike the private overload, null or empty input gives an empty list instead of an
            // empty item or an exception.
            if (!String.IsNullOrEmpty(objetosConexao))
                return objetosConexao.Split(':').ToList<string>();
            else
                return new List<string>();
        }

        /// <summary>
        /// HashTable having the configuration parameters
        /// </summary>
        public static NameValueCollection AppSettings { get; set; }

        /// <summary>
        /// Load settings from the configuration file to the application
        /// </summary>
        public static void LoadSettings(string AppDirectory)
        {
            // AppDirectory is a file path. Its folder is used, so "C:\app\tool.exe" leads to
            // "C:\app\App.config".
            var dirAplication = Path.GetDirectoryName(AppDirectory);
            var path = Path.Combine(dirAplication, "App.config");
            // If configuration file doesn't exist, show message. Configuration file have to be created by installer
            if (!File.Exists(path))
            {
                // With no file, a message is shown and Exit is requested. The method returns
                // early, leaving AppSettings and _AppDirectory unchanged.
                MessageBox.Show("Arquivo de configuração não existe.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                // and quit application
                Application.Exit();
                return;
            }

            XmlDocument appXmlDoc = new XmlDocument();
            appXmlDoc.Load(path);

            // Every appSettings element in the document is read, not only the first.
            XmlNodeList nodeItems = appXmlDoc.GetElementsByTagName("appSettings");

            // create the hash table
            AppSettings = new NameValueCollection();
            foreach (XmlNode appXmlNode in nodeItems)
            {
                foreach (XmlNode node in appXmlNode.ChildNodes)
                {
                    // Each child node must have "key" and "value" attributes, and a node without
                    // them, such as an XML comment, throws here. When a key is repeated,
                    // NameValueCollection.Add joins the values with a comma.
                    AppSettings.Add(node.Attributes["key"].Value, node.Attributes["value"].Value);
                }
            }
            // Set only after the whole file has been loaded.
            _AppDirectory = AppDirectory;
        }

        public static void ConfigXML(string appDirectory, string servidor_, string porta_, string PathService, string pathIIS, string user, string password)
        {
            try
            {
                var dirAplication = Path.GetDirectoryName(appDirectory);
                // These values go to the config of SolsaDex.Updater.exe in the same folder, not to
                // this tool's config. All six keys must already exist.
                var path = Path.Combine(dirAplication, "SolsaDex.Updater.exe");

                // OpenExeConfiguration opens the updater's ".config" file.
                Configuration config = ConfigurationManager.OpenExeConfiguration(path);

                config.AppSettings.Settings["Servidor"].Value = servidor_;
                config.AppSettings.Settings["Porta"].Value = porta_;
                config.AppSettings.Settings["PathService"].Value = PathService;
                config.AppSettings.Settings["PathIIS"].Value = pathIIS;
                config.AppSettings.Settings["User"].Value = user;
                config.AppSettings.Settings["Password"].Value = password;

                // Modified mode saves only the changed entries. The success message is shown only
                // when nothing has thrown.
                config.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("appSettings");


                MessageBox.Show("Arquivo de configuração alterado com sucesso, reinicie a aplicação!", "Configuração");
            }
            catch (XmlException xex)
            {
                throw xex;
            }
        }

        /// <summary>
        /// Copia arquivos DLL de uma pasta para outra.
        /// </summary>
        /// <param name="dirAtual"></param>
        public void CopyFilesAssemblies(string dirAtual, string pathInstance)
        {
            // Copies every top-level file ending in ".DLL", in any case, overwriting files that
            // already exist in pathInstance. The target folder must exist.
            try
            {
                List<string> listaAssemblies = Directory.GetFiles(dirAtual, "*.*", SearchOption.TopDirectoryOnly)
                                               .Where(s => s.ToUpper().EndsWith(".DLL"))
                                               .OrderBy(it => it)
                                               .Distinct().ToList();
                foreach (string assemblieName in listaAssemblies)
                {
                    string binFile = Path.GetFileName(assemblieName);
                    File.Copy(string.Format("{0}\\{1}", dirAtual, binFile), string.Format("{0}\\{1}", pathInstance, binFile), true);
                }
            }
            catch (IOException ioex)
            {
                // Only IOException is wrapped. UnauthorizedAccessException and other errors
                // propagate as they are.
                throw new Exception(GetCompleteMessageException(ioex));
            }
        }

        /// <summary>
        /// Copia arquivos que sejam do "BUSINESSOBJECT" ou "EDM" de uma pasta para outra.
        /// </summary>        
        public List<string> CopyFileBussinessObjects(string pathOrigemAssemblies, string pathAssemblies)
        {
            // Copies the files whose uppercased path contains "BO.DLL" or "EDM.DLL". It returns
            // the second dot-separated part of each copied name that contains "EDM".
            List<string> assemblyList = new List<string>();
            try
            {
                List<string> itemsUpdated = Directory.GetFiles(pathOrigemAssemblies, "*.*", SearchOption.TopDirectoryOnly)
                                                    .Where(s => s.ToUpper().Contains("BO.DLL") || s.ToUpper().Contains("EDM.DLL"))
                                                    .OrderBy(it => it)
                                                    .Distinct().ToList();
                foreach (string item in itemsUpdated)
                {
                    string binFile = Path.GetFileName(item);
                    // This check is case-sensitive, unlike the filter above. "a.edm.dll" is copied
                    // but not added to the returned list.
                    if (binFile.Contains("EDM"))
                    {
                        // "A.B.EDM.dll" splits into "A", "B", "EDM", "dll", and adds "B".
                        assemblyList.Add(binFile.Split('.')[1]);
                    }
                    File.Copy(string.Format("{0}\\{1}", pathOrigemAssemblies, binFile), string.Format("{0}\\{1}", pathAssemblies, binFile), true);
                }

                return assemblyList;
            }
            catch (IOException ioex)
            {
                throw new Exception(GetCompleteMessageException(ioex));
            }
        }

        /// <summary>
        /// Método que retorna uma string de uma lista de objetos de conexão
        /// </summary>
        public string SetObjetosConexao(ListBox lstObjetosConexao)
        {
            // Joins the list items with ':' into the text stored as _ObjetosConexao.
            StringBuilder obj = new StringBuilder();
            string name = string.Empty;
            for (int i = 0; i < lstObjetosConexao.Items.Count; i++)
            {
                name = lstObjetosConexao.Items[i].ToString();
                // Empty items are skipped, but the separator is decided by position. Items "A",
                // "", "B" trace to "A:" and then "A:B".
                if (name == "") continue;
                obj.Append(lstObjetosConexao.Items[i]);
                if (i < lstObjetosConexao.Items.Count - 1)
                    obj.Append(":");
            }
            return obj.ToString();
        }

        /// <summary>
        /// Método que efetua a leitura de uma lista de excessões e retorna uma string com as mensagens
        /// </summary>
        /// <param name="exep"></param>
        /// <returns>string result</returns>
        public string GetCompleteMessageException(Exception exep)
        {
            // Walks the InnerException chain recursively. Each level adds its own message and the
            // stack trace of exep. A null argument gives an empty string, and the final Trim
            // removes the trailing line break.
            string errorResult = string.Empty;
            Action<Exception> concat = null;
            concat = (e) =>
            {
                if (e != null)
                {
                    errorResult += e.Message + "\r\n";
                    errorResult += exep.StackTrace + "\r\n";
                    concat(e.InnerException);
                }
            };
            concat(exep);
            return errorResult.Trim();
        }

        /// <summary>
        /// Método que recupera o EntitiConnection do caminho do executavel passado
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public EntityConnection GetEntityConnection(string path,string nameConnection)
        {
            // Looks up a named connection string in the .config beside the given executable. A
            // missing name, a bad file or an invalid entity string all give null.
            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(path);
                string nomeconnection = config.ConnectionStrings.ConnectionStrings[nameConnection].ToString();
                // The connection is created but not opened. The caller owns it and must dispose
                // it.
                EntityConnection entityConnection = new EntityConnection(nomeconnection);

                return entityConnection;
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion
    }
}
