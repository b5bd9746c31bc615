/*
 * Reads a point-of-sale installation's settings and tests its database and message-bus
 * connections. It writes the chosen values into the executable's configuration file, a log4net
 * file, an update XML and a web client's config.json, and restarts two Windows services on
 * request. Static properties carry state across requests: LoadData sets the product number and
 * store identifiers, and TesteConnDB sets the database server and credentials. ValidaLicenca,
 * called from SaveData and TesteServiceBUS, reads those statics, so its lookup only finds data
 * after both calls have run in the same process. The remaining actions serve metadata, queries,
 * Excel and report exports through a repository that each controller instance builds lazily.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Web.Http;
using System.Xml;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.AppConfigManager.BV.SelfHost;
using Beltaro.AppConfigManager.BV.Utils;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Configuration;
using Beltaro.AppConfigManager.BV.Domains;
using Ionic.Zip;
using Beltaro.Data;
using log4net;
using Beltaro.MobHelper;
using Beltaro.POSConector.BM;
using System.Reflection;

namespace Beltaro.AppConfigManager.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every action route below is relative to the prefix declared here, so LoadData is reached at
    /// that prefix followed by /LoadData; the Breeze attribute sets up the JSON formatting and
    /// query handling that the IQueryable actions rely on.
    /// </summary>
    [RoutePrefix("NorleBexConfigManagerSelfHost")]
    [BreezeController]
    public class NorleBexConfigManagerSelfHostController : ApiController
    {
        public static string CodigoLoja
        {
            get;
            set;
        }

        public static int IdLoja
        {
            get;
            set;
        }

        /// <summary>
        /// PasswordBD, UserName, Server, winAuth and NomeBanco are all overwritten at the start of
        /// every TesteConnDB call, before the connection is tried, so a failed test still replaces
        /// the values ValidaLicenca will use.
        /// </summary>
        public static string PasswordBD
        {
            get;
            set;
        }

        public static string UserName
        {
            get;
            set;
        }

        /// <summary>
        /// Used only as the Data Source of the SQL Server connection string that ValidaLicenca
        /// builds; the SQLite form ignores it.
        /// </summary>
        public static string Server
        {
            get;
            set;
        }

        /// <summary>
        /// Chooses between Integrated Security and user name plus password when ValidaLicenca
        /// builds its SQL Server connection string.
        /// </summary>
        public static bool winAuth
        {
            get;
            set;
        }

        /// <summary>
        /// Passed as the database argument of GetConnectionString: the Initial Catalog for SQL
        /// Server, or the folder holding Database.sqlite for SQLite.
        /// </summary>
        public static string NomeBanco
        {
            get;
            set;
        }

       
        /// <summary>
        /// Product number set by LoadData from its PDV argument (1, 2 or 3). ValidaLicenca switches
        /// on it and does nothing for 0 or 3, so until LoadData has run in this process the licence
        /// lookup is a no-op.
        /// </summary>
        public static int Produto
        {
            get;
            set;
        }

        /// <summary>
        /// Limit on rows times visible columns for an in-memory Excel export. The check is strictly
        /// less than, so 100,000 rows with 23 visible columns (exactly 2,300,000) already goes to
        /// the paged export.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Unpacks the connector package for the chosen product, then reads that product's
        /// installed settings into a ConfigResult; PDV selects both the package folder and the
        /// settings reader. Unpacking errors are logged and ignored so the settings are still read.
        /// Errors while reading mark the result as failed and add the exception message, and the
        /// result is always returned rather than thrown.
        /// </summary>
        [Route("LoadData")]
        [HttpGet]
        public ConfigResult LoadData(int PDV)
        {
            var configResult = new ConfigResult();
            // Created up front so the final catch block can append to it without a null check.
            configResult.MensagemErro = new List<string>();

            string produto = "";
            try
            {
                try
                {
                    // Maps PDV 1, 2 and 3 to the package folder names. Any other value leaves the
                    // name empty, so the source becomes the Conectores folder itself and the
                    // second switch below does nothing.
                    switch (PDV)
                    {
                        case 1:
                            produto = "BeltaroOmniPOS";
                            break;
                        case 2:
                            produto = "PriviNia";
                            break;
                        case 3:
                            produto = "BeltaroFendatraPOS";
                            break;
                        default:
                            produto = "";
                            break;
                    }

                    // Packages live in a product-named subfolder of Conectores under the External
                    // folder below the executable, and their contents are extracted into the
                    // folder that holds Conectores.
                    var persTempPath = AppDomain.CurrentDomain.BaseDirectory + "External\\Beltaro\\";
                    var source = persTempPath + "\\Conectores\\" + produto;

                    // Takes whichever file Directory.GetFiles lists first and treats it as the
                    // zip. An empty folder makes First throw InvalidOperationException and a
                    // missing one DirectoryNotFoundException, and both end in the inner catch.
                    var zips = Directory.GetFiles(source).First();

                    // DotNetZip reads the archive and every entry is extracted with
                    // OverwriteSilently, so calling LoadData again replaces files from an earlier
                    // extraction instead of failing on them.
                    using (var zip = ZipFile.Read(zips))
                    {
                        var entries = from e in zip.Entries
                                      select e;
                        foreach (var entry in entries)
                            entry.Extract(persTempPath, ExtractExistingFileAction.OverwriteSilently);
                    }
                }
                catch (Exception Ex)
                {
                    // Only logged: a missing or broken package neither stops the configuration
                    // read below nor sets Resultado to false.
                    Log.Error(nameof(LoadData), Ex);
                }
                // Sets the shared Produto first, then copies the reader's values. For 1 and 2 the
                // copy happens only when the reader reports success. Otherwise configResult keeps
                // its defaults, with Resultado false and an empty error list, and the static store
                // identifiers keep their previous values.
                switch (PDV)
                {
                    case 1:
                        Produto = 1;
                        var configPOS8 = new ConfigPOS8();
                        configPOS8.GetData();
                        if (configPOS8.Resultado)
                        {
                            configResult.IdLoja = configPOS8.IdLoja;
                            configResult.CodigoLoja = configPOS8.CodigoLoja;
                            configResult.NomeLoja = configPOS8.NomeLoja;
                            configResult.Database = configPOS8.DataBase;
                            configResult.UsuarioDB = configPOS8.UsuarioDB;
                            configResult.SenhaDB = configPOS8.SenhaDB;
                            configResult.ServidorDB = configPOS8.ServidorDB;
                            configResult.AutenticacaoWindows = configPOS8.AutenticacaoWindows;
                            configResult.URLBus = configPOS8.URLBus + (configPOS8.URLBus.EndsWith("/") ? "" : "/");
                            configResult.UsuarioBUS = configPOS8.UsuarioBUS;
                            configResult.SenhaBUS = configPOS8.SenhaBUS;
                            configResult.ApplicationId = configPOS8.ApplicationId;
                            configResult.Produto = configPOS8.Produto;
                            configResult.Resultado = configPOS8.Resultado;

                            // Copied into the statics so a later ValidaLicenca call can look up
                            // the store by these identifiers.
                            CodigoLoja = configResult.CodigoLoja;
                            IdLoja = configResult.IdLoja;
                        }
                        break;
                    case 2:
                        Produto = 2;

                        var configPOS7 = new ConfigPOS7();
                        configPOS7.GetData();
                        if (configPOS7.Resultado)
                        {
                            configResult.IdLoja = configPOS7.IdLoja;
                            configResult.CodigoLoja = configPOS7.CodigoLoja;
                            configResult.NomeLoja = configPOS7.NomeLoja;
                            configResult.Database = configPOS7.DataBase;
                            configResult.UsuarioDB = configPOS7.UsuarioDB;
                            configResult.SenhaDB = configPOS7.SenhaDB;
                            configResult.ServidorDB = configPOS7.ServidorDB;
                            configResult.AutenticacaoWindows = configPOS7.AutenticacaoWindows;
                            configResult.URLBus = configPOS7.URLBus + (configPOS7.URLBus.EndsWith("/") ? "" : "/");
                            configResult.UsuarioBUS = configPOS7.UsuarioBUS;
                            configResult.SenhaBUS = configPOS7.SenhaBUS;
                            configResult.ApplicationId = configPOS7.ApplicationId;
                            configResult.Produto = configPOS7.Produto;
                            configResult.Resultado = configPOS7.Resultado;
                            // Only this product carries a Terminal value into the result.
                            configResult.Terminal = configPOS7.Terminal;

                            CodigoLoja = configResult.CodigoLoja;
                            IdLoja = configResult.IdLoja;
                        }
                        break;
                    // There is no Resultado check here, so the bus settings are copied even if the
                    // reader failed. The store statics are not touched, which matches
                    // ValidaLicenca having no case for product 3.
                    case 3:
                        Produto = 3;
                        var configMCX = new ConfigMCX();
                        configMCX.GetData();
                        configResult.Produto = configMCX.Produto;
                        configResult.Resultado = configMCX.Resultado;
                        configResult.URLBus = configMCX.URLBus + (configMCX.URLBus.EndsWith("/") ? "" : "/");
                        // The bus user name "pos7" is replaced with "mobile"; any other name
                        // passes through unchanged.
                        configResult.UsuarioBUS = (configMCX.UsuarioBUS == "pos7") ? "mobile" : configMCX.UsuarioBUS;
                        configResult.SenhaBUS = configMCX.SenhaBUS;
                        configResult.ApplicationId = configMCX.ApplicationId;
                        // Fills UrlLocal with this machine's IPv4 address on an active Ethernet
                        // adapter; SaveData later writes this value as the bus endpoint and into
                        // Update.xml.
                        configResult.UrlLocal = GetLocalIPv4(NetworkInterfaceType.Ethernet);

                        break;
                    default:
                        break;
                }
            }
            catch (Exception Ex)
            {
                // Catches failures of the readers and of the URL normalisation; the message goes
                // to MensagemErro so the client sees why Resultado is false.
                Log.Error(nameof(LoadData), Ex);
                configResult.Resultado = false;
                configResult.MensagemErro.Add(Ex.Message);
            }

            return configResult;
        }
    

        /// <summary>
        /// Persists the settings posted by the client, and the order of steps matters. The licence
        /// lookup runs first, then the connection string and app settings are edited on the
        /// Configuration object and saved in one call. SaveCustomSection then reloads that same
        /// file through XmlDocument, so it edits what was just written. Finally the log4net and
        /// Update.xml files are rewritten if present. Any exception stops the remaining steps, but
        /// writes already made stay on disk.
        /// </summary>
        [Route("SaveData")]
        [HttpPost]
        public ResultSaveData SaveData(ResponseParams responseParams)
        {
            var retorno = new ResultSaveData();
            // Opens the running executable's own configuration; changes made to it below stay in
            // memory until the Save call.
            Configuration configFile = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            try
            {
                // ValidaLicenca swallows its own exceptions, so a failed licence lookup never
                // stops the save.
                if (POSConector.BM.ContextStartEvents._Ambiente == "POS")
                    ValidaLicenca();

                SaveConnectionString(responseParams, configFile);
                SaveConfig(responseParams, configFile);
                configFile.Save(ConfigurationSaveMode.Modified);
                SaveCustomSection(responseParams);
                string[] caminho = Request.RequestUri.AbsoluteUri.ToString().Split('/');

                var persTempPath = AppDomain.CurrentDomain.BaseDirectory + "External\\Beltaro\\";
                // When a template exists, its file appender path is pointed at a Log subfolder of
                // the External folder and the result is saved as log4net.config; without the
                // template nothing is written. A template lacking log4net/appender/file makes
                // SelectSingleNode return null, and the request then fails after the configuration
                // was already saved.
                var log4netTemplate = AppDomain.CurrentDomain.BaseDirectory + "log4netTemplate.config";
                if (File.Exists(log4netTemplate))
                {
                    var doc = new XmlDocument();
                    doc.Load(log4netTemplate);
                    doc.SelectSingleNode("log4net/appender/file").Attributes["value"].Value = persTempPath + "Log\\BeltaroMobile.log";
                    doc.Save(AppDomain.CurrentDomain.BaseDirectory + "log4net.config");
                }

                var filePath = AppDomain.CurrentDomain.BaseDirectory + "External\\Beltaro\\hosts\\Update.xml";

                if (File.Exists(filePath))
                {
                    var doc = new XmlDocument();
                    doc.Load(filePath);
                    doc.SelectSingleNode("update/url").InnerText = "http://" + responseParams.UrlLocal + ":1710/NorleBexConfigManagerQrcodePage/DownloadApk";
                    doc.Save(AppDomain.CurrentDomain.BaseDirectory + "External\\Beltaro\\hosts\\Update.xml");
                }

                retorno.Resultado = true;
                retorno.Url = "http://" + responseParams.UrlLocal + caminho[2].Remove(0, caminho[2].IndexOf(':')) + "/BeltaroFrameworkAutorizacao/GetLocalBusSetup";
                retorno.Mensagem = "Arquivo de Configuração gravado com sucesso!";
            }
            catch (Exception ex)
            {
                // Logs the failure and returns the exception message instead of throwing, so the
                // client always receives a ResultSaveData.
                Log.Error(nameof(SaveData), ex);
                retorno.Resultado = false;
                retorno.Mensagem = ex.Message;
            }

            return retorno;
        }

        /// <summary>
        /// Restarts two Windows services by launching one cmd.exe process per service, each running
        /// net stop and then net start. The runas verb with UseShellExecute asks Windows for
        /// elevation, and declining it makes Process.Start throw, which is reported as a failure.
        /// Success is reported as soon as both processes have started; their exit codes are not
        /// read, so a service that fails to come back still yields Resultado true.
        /// </summary>
        [Route("ResetService")]
        [HttpGet]
        public ResultSaveData ResetService()
        {
            var retorno = new ResultSaveData();
            try
            {
                #region Service Application

                var psi = new System.Diagnostics.ProcessStartInfo();
                // The single & runs net start even when net stop fails, for example when the
                // service was already stopped.
                var comando = "net stop \"BeltaroMobServiceApplication\" & net start \"BeltaroMobServiceApplication\"";
                psi.UseShellExecute = true;
                psi.FileName = "cmd.exe";
                psi.Verb = "runas";
                psi.Arguments = "/c " + comando;
                psi.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                System.Diagnostics.Process.Start(psi);
                #endregion               

                #region Service Service

                // Started right after the first process without waiting for it, so both restarts
                // can run at the same time.
                var psi2 = new System.Diagnostics.ProcessStartInfo();
                var comando2 = "net stop \"BeltaroMobServiceService\" & net start \"BeltaroMobServiceService\"";
                psi2.UseShellExecute = true;
                psi2.FileName = "cmd.exe";
                psi2.Verb = "runas";
                psi2.Arguments = "/c " + comando2;
                psi2.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                System.Diagnostics.Process.Start(psi2);
                #endregion

                retorno.Resultado = true;
                retorno.Mensagem = "Serviço reiniciado com sucesso!";
            }
            catch (Exception ex)
            {
                Log.Error(nameof(ResetService), ex);
                retorno.Resultado = false;
                retorno.Mensagem = ex.Message;
            }

            return retorno;
        }

        /// <summary>
        /// Tests the posted database settings and returns true if the connection opens. It first
        /// copies the report logo, then stores the posted server and credentials in the statics for
        /// ValidaLicenca. For the SQL Server product it then runs every pending script file found
        /// on disk; for any other product it opens a SQLite file. Only an exception while opening a
        /// connection makes it return false.
        /// </summary>
        [Route("TesteConnDB")]
        [HttpPost]
        public bool TesteConnDB(ResponseParams responseParams)
        {
            // LogoMobile catches its own errors, so a missing logo never affects the connection
            // test.
            LogoMobile();

            var retorno = false;
            try
            {
                winAuth = responseParams.WinAuth;
                Server = responseParams.Server;
                NomeBanco = responseParams.DataBase;
                UserName = responseParams.UserNameDB;
                PasswordBD = responseParams.PasswordDB;

                string connString = "";
                // The exact product string decides the provider: only this value uses SQL Server,
                // and everything else, including null, goes to SQLite.
                if (responseParams.Produto == "Beltaro POS")
                {
                    connString = GetConnectionString(responseParams.Produto, responseParams.Server, responseParams.DataBase, responseParams.UserNameDB, responseParams.PasswordDB, responseParams.WinAuth);
                    using (SqlConnection conn = new SqlConnection(connString))
                    {
                        conn.Open();
                        if (conn.State == ConnectionState.Open)
                        {
                            // Set before the scripts run, and none of the inner catch blocks reset
                            // it, so a failing script still reports a working connection.
                            retorno = true;

                            try
                            {
                                // Pending scripts are the files directly in the Scripts folder
                                // under External. GetFiles is not recursive, so copies moved into
                                // the Processados subfolder are not picked up again.
                                var scriptPath = AppDomain.CurrentDomain.BaseDirectory.ToString() + @"External\Beltaro\Scripts";
                                var scriptPathExec = System.IO.Path.Combine(scriptPath, "Processados");

                                if (!System.IO.Directory.Exists(scriptPathExec))
                                {
                                    System.IO.Directory.CreateDirectory(scriptPathExec);
                                }

                                string[] files = System.IO.Directory.GetFiles(scriptPath);

                                if (files.Length > 0)
                                {
                                    // Files run in the order GetFiles returns them, all on the
                                    // same open connection. If a statement throws, control leaves
                                    // the loop. That file stays in Scripts and runs again on the
                                    // next test, the statements before it remain applied, and
                                    // later files wait until then.
                                    foreach (var fileName in files)
                                    {
                                        var myFile = new FileInfo(fileName);
                                        Log.Info("Executando script: " + myFile.Name);
                                        retorno = true;

                                        System.IO.StreamReader file = new System.IO.StreamReader(fileName);
                                        string sqlUp = file.ReadToEnd();
                                        // Splits on a CRLF followed by GO, which is case-sensitive
                                        // and needs GO at the start of a line.
                                        // "A\r\nGO\r\nB\r\nGO" yields "A" and "\r\nB", and the
                                        // empty tail is dropped. A lowercase go, or a file without
                                        // CRLF line endings, stays one batch.
                                        string[] comandosUp = sqlUp.Split(new string[] { "\r\nGO" }, StringSplitOptions.RemoveEmptyEntries);

                                        foreach (string statementUp in comandosUp)
                                        {
                                            SqlCommand cmdUp = new SqlCommand();
                                            // Allows each batch up to 600 seconds, so long schema
                                            // changes are not cut off by the default command
                                            // timeout.
                                            cmdUp.CommandTimeout = 600;
                                            cmdUp.Connection = conn;
                                            cmdUp.CommandText = statementUp;
                                            cmdUp.ExecuteNonQuery();
                                        }

                                        file.Close();
                                        file.Dispose();
                                        // Copied with overwrite and then deleted, so each file
                                        // runs only once, and a script with the same name as an
                                        // earlier one replaces it in Processados.
                                        System.IO.File.Copy(fileName, System.IO.Path.Combine(scriptPathExec, myFile.Name), true);
                                        System.IO.File.Delete(fileName);
                                        Log.Info("Executado script: " + myFile.Name + " com sucesso.");
                                    }
                                }

                                retorno = true;
                            }
                            catch (SqlException Ex)
                            {
                                Log.Error(Ex);
                            }
                            catch (IOException Ex)
                            {
                                Log.Error(Ex);
                            }
                            catch (Exception ex)
                            {
                                Log.Error(ex);
                            }
                        }

                        conn.Close();
                    }
                }
                else
                {
                    // The SQLite string ignores server and credentials and treats DataBase as a
                    // folder. With FailIfMissing=False, opening creates an empty Database.sqlite
                    // when none exists, so true here shows that the file could be opened or
                    // created, not that it holds data.
                    connString = GetConnectionString(responseParams.Produto, responseParams.Server, responseParams.DataBase, responseParams.UserNameDB, responseParams.PasswordDB, responseParams.WinAuth);
                    using (SQLiteConnection conn = new SQLiteConnection(connString))
                    {
                        conn.Open();
                        if (conn.State == ConnectionState.Open) retorno = true;
                        conn.Close();
                    }
                }
            }
            catch (Exception Ex)
            {
                // Reached when building or opening either connection throws; the test then reports
                // false.
                Log.Error("TestConnDB", Ex);
                retorno = false;
            }

            return retorno;
        }

        /// <summary>
        /// Calls the bus's Windows-app authentication route with the given user and password and
        /// returns the deserialised results. serviceBus is concatenated as is, so it must end with
        /// '/', which LoadData ensures for the URLs it returns. An empty response leaves Resultado
        /// false with an empty list. Any exception, such as an HTTP error from WebClient or a JSON
        /// error, yields Resultado false and a message showing the URL that was tried.
        /// </summary>
        [Route("TesteServiceBUS")]
        [HttpGet]
        public ResultTesteServiceBUS TesteServiceBUS(string serviceBus, string user, string password)
        {
            var urlService = string.Empty;
            var retorno = new ResultTesteServiceBUS();
            retorno.AppResultBase = new List<AuthenticateWindowsAppResultBase>();

            try
            {
                List<AuthenticateWindowsAppResultBase> serviceResult = new List<AuthenticateWindowsAppResultBase>();
                urlService = serviceBus + "BeltaroFrameworkAutorizacao/AuthenticateWindowsApp?userName=" + user + "&userPassword=" + password;
                using (var client = new WebClient())
                {
                    var jsonResponse = client.DownloadString(urlService);
                    if (!jsonResponse.IsNullOrEmpty())
                    {
                        retorno.AppResultBase = JsonConvert.DeserializeObject<List<AuthenticateWindowsAppResultBase>>(jsonResponse);
                        retorno.Resultado = true;
                    }
                }

                // Reached only when the download did not throw; ValidaLicenca handles its own
                // errors.
                if (POSConector.BM.ContextStartEvents._Ambiente == "POS")
                    ValidaLicenca();
            }
            catch (Exception Ex)
            {
                Log.Error(message: "Erro Teste Service Bus (Outras)", exception: Ex);
                retorno.Resultado = false;
                retorno.Mensagem = "Erro interno do servidor, verifique URL: " + urlService;
            }

            return retorno;
        }

        /// <summary>
        /// Looks up the store's tax identifier and name in the point-of-sale database, using the
        /// values kept in the statics. Product 1 reads from a SQLite file by IdLoja and product 2
        /// from SQL Server by CodigoLoja. Only the first row is read, and the values stay in local
        /// variables. The inner catches log and rethrow, while the outer one logs and swallows
        /// everything, so callers never see an exception from here.
        /// </summary>
        private void ValidaLicenca()
        {
            Log.Debug("Validando licença");
            try
            {
                string CNPJ_CPF = string.Empty;
                string RAZAO_SOCIAL = string.Empty;
                switch (NorleBexConfigManagerSelfHostController.Produto)
                {
                    case 1:
                        try
                        {
                            // This product string differs from the SQL Server one, so
                            // GetConnectionString returns the SQLite form built from NomeBanco as
                            // a folder, and Server and the credentials are ignored.
                            var connString = GetConnectionString("Beltaro Omni", NorleBexConfigManagerSelfHostController.Server, NorleBexConfigManagerSelfHostController.NomeBanco, NorleBexConfigManagerSelfHostController.UserName, NorleBexConfigManagerSelfHostController.PasswordBD, NorleBexConfigManagerSelfHostController.winAuth);
                            using (SQLiteConnection conn = new SQLiteConnection(connString))
                            {
                                conn.Open();
                                using (SQLiteCommand comm = new SQLiteCommand(conn))
                                {
                                    var texto = "SELECT CNPJ_CPF, DESC_LOJA FROM LJV_LOJA WHERE ID_LOJA=@IdLoja";
                                    Log.Debug(texto);
                                    comm.Connection = conn;
                                    comm.CommandType = CommandType.Text;
                                    comm.CommandText = texto;
                                    // Parameterised, so IdLoja is passed as a value rather than
                                    // spliced into the SQL text.
                                    comm.Parameters.AddWithValue("@IdLoja", NorleBexConfigManagerSelfHostController.IdLoja);
                                    SQLiteDataReader reader = comm.ExecuteReader();
                                    if (reader.Read())
                                    {
                                        CNPJ_CPF = reader["CNPJ_CPF"].ToString();
                                        RAZAO_SOCIAL = reader["DESC_LOJA"].ToString();
                                    }
                                }
                            }
                        }
                        catch (Exception Ex)
                        {
                            Log.Error("ValidaLicença", Ex);
                            throw;
                        }

                        break;
                    case 2:
                        try
                        {
                            var connString = GetConnectionString("Beltaro POS", NorleBexConfigManagerSelfHostController.Server, NorleBexConfigManagerSelfHostController.NomeBanco, NorleBexConfigManagerSelfHostController.UserName, NorleBexConfigManagerSelfHostController.PasswordBD, NorleBexConfigManagerSelfHostController.winAuth);
                            using (SqlConnection conn = new SqlConnection(connString))
                            {
                                conn.Open();
                                using (SqlCommand comm = new SqlCommand())
                                {
                                    // Joins the retail store to its branch and to the
                                    // customer/supplier record named after that branch; the CASE
                                    // falls back to the branch name when RAZAO_SOCIAL is null or
                                    // empty.
                                    var texto = "SELECT C.CGC_CPF AS CGC_CPF ,                                 \t\tCASE WHEN ISNULL(C.RAZAO_SOCIAL, '') = ''                                                                                        THEN B.FILIAL                                                    ELSE C.RAZAO_SOCIAL END AS RAZAO_SOCIAL      FROM LOJAS_VAREJO  A                                         JOIN  FILIAIS B                                              ON A.FILIAL = B.FILIAL                                       JOIN CADASTRO_CLI_FOR C                                      ON   C.NOME_CLIFOR = A.FILIAL                                WHERE A.CODIGO_FILIAL = @CodigoFilial                        ";

                                    Log.Debug(texto);
                                    comm.Connection = conn;
                                    comm.CommandType = CommandType.Text;
                                    comm.CommandText = texto;
                                    comm.Parameters.AddWithValue("@CodigoFilial", NorleBexConfigManagerSelfHostController.CodigoLoja);
                                    SqlDataReader reader = comm.ExecuteReader();
                                    if (reader.Read())
                                    {
                                        CNPJ_CPF = reader["CGC_CPF"].ToString();
                                        RAZAO_SOCIAL = reader["RAZAO_SOCIAL"].ToString();
                                    }
                                }
                            }
                        }
                        catch (SqlException Ex)
                        {
                            Log.Error(message: "Erro ao validar a licenca (Busca Dados Loja)", exception: Ex);
                            throw;
                        }
                        catch (Exception Ex)
                        {
                            Log.Error(message: "Erro ao validar a licenca (Busca Dados Loja - Outras)", exception: Ex);
                            throw;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception Ex)
            {
                Log.Error(message: "Erro ao validar a licença ", exception: Ex);
            }
        }

        /// <summary>
        /// Writes the posted values into appSettings on the given Configuration without saving it,
        /// and updates a web client's config.json when HTTPS is requested. Terminal is taken from a
        /// fresh ConfigPOS7 read, not from the request. Exceptions are logged and rethrown, so
        /// SaveData stops before saving the Configuration.
        /// </summary>
        private void SaveConfig(ResponseParams responseParams, Configuration configFile)
        {
            try
            {
                var configPOS7 = new ConfigPOS7();
                configPOS7.GetData();

                SetAppSettings(configFile, "ID_LOJA", responseParams.IdLoja.ToString());
                SetAppSettings(configFile, "CodigoLoja", responseParams.CodigoLoja);
                SetAppSettings(configFile, "NomeLoja", responseParams.NomeLoja);
                SetAppSettings(configFile, "DataBase", responseParams.DataBase);
                SetAppSettings(configFile, "UserNameDB", responseParams.UserNameDB);
                SetAppSettings(configFile, "PasswordDB", responseParams.PasswordDB);
                SetAppSettings(configFile, "Server", responseParams.Server);
                SetAppSettings(configFile, "WinAuth", responseParams.WinAuth.ToString());
                SetAppSettings(configFile, "Terminal", configPOS7.Terminal);
                SetAppSettings(configFile, "VersaoLanranix", responseParams.VersaoLanranix);

                // IsHttps keeps the raw posted string, while the branch below acts only on a value
                // that bool.TryParse reads as true, such as "true" or "True"; "yes", "1" or null
                // leave config.json alone.
                SetAppSettings(configFile, "IsHttps", responseParams.ProtocoloHttps);
                SetAppSettings(configFile, "EnableDirectoryBrowsing", responseParams.HabilitaPesquisaDiretorio.ToString());
                // Written as false on every save, whatever the file held before.
                SetAppSettings(configFile, "Beltaro.Promo.HttpWrapper.Fake.Enable", "false");

                bool protocoloHttpsRecebido = false;
                if (bool.TryParse(responseParams.ProtocoloHttps, out protocoloHttpsRecebido))
                {
                    if (protocoloHttpsRecebido)
                    {
                        // BaseDirectory ends with a separator, so GetParent returns the base
                        // folder itself and .Parent returns its parent. For C:\App\Service\ the
                        // file edited is C:\App\Application\static\…\app\config.json.
                        var caminhoResticText = System.IO.Path.Combine(Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName, @"Application\static\BeltaroMobService\app");
                        var CaminhoArquivoConfiguracaoJson = caminhoResticText + $@"\config.json";

                        // Only the folder's existence is checked; if config.json is missing,
                        // ReadAllText throws and the exception reaches SaveData before anything is
                        // saved.
                        if (Directory.Exists(caminhoResticText))
                        {
                            string[] caminho = Request.RequestUri.AbsoluteUri.ToString().Split('/');
                            var url = string.Empty;
                            url = "https://" + caminho[2] + "/";
                            string json = System.IO.File.ReadAllText(CaminhoArquivoConfiguracaoJson);
                            dynamic jsonObj = JsonConvert.DeserializeObject(json);
                            jsonObj["serviceBus"] = url.ToString();
                            string output = JsonConvert.SerializeObject(jsonObj, Newtonsoft.Json.Formatting.Indented);
                            System.IO.File.WriteAllText(CaminhoArquivoConfiguracaoJson, output);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Log.Error(nameof(SaveConfig), Ex);
                throw;
            }
        }

        /// <summary>
        /// Updates or adds the connPosConector entry in memory, and the caller saves it. The first
        /// entry with that exact name wins, and the provider name follows the same product test as
        /// GetConnectionString.
        /// </summary>
        private void SaveConnectionString(ResponseParams responseParams, Configuration configFile)
        {
            ConnectionStringsSection connStringSection = configFile.ConnectionStrings;
            ConnectionStringSettingsCollection connectionSettings = connStringSection.ConnectionStrings;
            bool found = false;

            try
            {
                foreach (ConnectionStringSettings Connections in connectionSettings)
                {
                    if (Connections.Name == "connPosConector")
                    {
                        found = true;
                        Connections.ConnectionString = GetConnectionString(responseParams.Produto, responseParams.Server, responseParams.DataBase, responseParams.UserNameDB, responseParams.PasswordDB, responseParams.WinAuth);
                        Connections.ProviderName = responseParams.Produto == "Beltaro POS" ? "System.Data.SqlClient" : "System.Data.SQLite";
                        break;
                    }
                }

                if (!found)
                {
                    var newConnSetting = new ConnectionStringSettings();
                    newConnSetting.Name = "connPosConector";
                    newConnSetting.ConnectionString = GetConnectionString(responseParams.Produto, responseParams.Server, responseParams.DataBase, responseParams.UserNameDB, responseParams.PasswordDB, responseParams.WinAuth);
                    newConnSetting.ProviderName = responseParams.Produto == "Beltaro POS" ? "System.Data.SqlClient" : "System.Data.SQLite";
                    connectionSettings.Add(newConnSetting);
                }
            }
            catch (Exception Ex)
            {
                Log.Error(nameof(SaveConnectionString), Ex);
                throw;
            }
        }

        /// <summary>
        /// Update-or-add for one appSettings key, found by a case-sensitive scan of AllKeys; a key
        /// not present yet is added with the given value.
        /// </summary>
        private void SetAppSettings(Configuration configFile, string key, string value)
        {
            try
            {
                bool exists = false;
                AppSettingsSection appSettings = configFile.AppSettings;
                var allKeys = appSettings.Settings.AllKeys;

                foreach (string k in allKeys)
                {
                    if (k == key)
                    {
                        exists = true;
                        break;
                    }
                }

                if (exists) appSettings.Settings[key].Value = value;
                else appSettings.Settings.Add(key, value);
            }
            catch (Exception Ex)
            {
                Log.Error(nameof(SetAppSettings), Ex);
                throw Ex;
            }
        }

        /// <summary>
        /// Edits the LocalServiceBusSettings entries of the application's config file directly
        /// through XmlDocument, loading and saving the file on disk. Each of the five add elements
        /// must already exist. A missing one makes SelectSingleNode return null, and the resulting
        /// exception propagates after the earlier steps of SaveData were saved. A null UrlLocal
        /// fails the same way at ToString.
        /// </summary>
        private void SaveCustomSection(ResponseParams responseParams)
        {
            try
            {
                var doc = new XmlDocument();
                doc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                doc.SelectSingleNode("//LocalServiceBusSettings/add[@key='authenticationServer']").Attributes["value"].Value = responseParams.URLServico;
                doc.SelectSingleNode("//LocalServiceBusSettings/add[@key='user']").Attributes["value"].Value = responseParams.UserServico;
                doc.SelectSingleNode("//LocalServiceBusSettings/add[@key='password']").Attributes["value"].Value = responseParams.PasswordServico;
                doc.SelectSingleNode("//LocalServiceBusSettings/add[@key='applicationId']").Attributes["value"].Value = responseParams.ApplicationId.ToString();
                doc.SelectSingleNode("//LocalServiceBusSettings/add[@key='endpoint']").Attributes["value"].Value = responseParams.UrlLocal.ToString();
                doc.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            }
            catch (Exception Ex)
            {
                Log.Error(nameof(SaveCustomSection), Ex);
                throw Ex;
            }
        }

        /// <summary>
        /// Builds a SQL Server string for the SQL Server product and a SQLite string otherwise,
        /// concatenating the values as given. Server SRV01 and database LOJA with Windows
        /// authentication give Data Source=SRV01;Initial Catalog=LOJA;Integrated Security=SSPI plus
        /// the application name. With SQL authentication, User ID and Password replace Integrated
        /// Security. For SQLite, database C:\Dados gives Data
        /// Source=C:\Dados\Database.sqlite;Version=3;FailIfMissing=False; and the other arguments
        /// are ignored.
        /// </summary>
        private string GetConnectionString(string produto, string servidor, string dataBase, string userName, string password, bool windowsAuth)
        {
            var connString = string.Empty;

            if (produto == "Beltaro POS")
            {
                if (windowsAuth)
                    connString = "Data Source=" + servidor + ";Initial Catalog=" + dataBase + ";Integrated Security=SSPI;Application Name=Beltaro Mobile";
                else
                    connString = "Data Source=" + servidor + ";Initial Catalog=" + dataBase + ";User ID=" + userName + ";Password=" + password + ";Application Name=Beltaro Mobile";
            }
            else
            {
                connString = string.Format(@"Data Source={0}\{1};Version=3;FailIfMissing=False;", dataBase, "Database.sqlite");
            }

            return connString;
        }

        /// <summary>
        /// Throws at the first blank argument, in the order listed. windowsAuth is not checked, so
        /// user name and password are required even when Windows authentication is chosen.
        /// </summary>
        private void ValidaParametros(string codigoLoja, string nomeLoja, string servidor, string dataBase, string userName, string password, bool windowsAuth, Guid applicationId)
        {
            if (codigoLoja.IsNullOrEmpty())
                throw new Exception("Código Loja não informado");
            if (nomeLoja.IsNullOrEmpty())
                throw new Exception("Nome Loja não informado");
            if (servidor.IsNullOrEmpty())
                throw new Exception("Servidor não informado");
            if (dataBase.IsNullOrEmpty())
                throw new Exception("DataBase não informado");
            if (userName.IsNullOrEmpty())
                throw new Exception("UserName não informado");
            if (password.IsNullOrEmpty())
                throw new Exception("Password não informado");
            if (applicationId.IsNullOrEmpty())
                throw new Exception("Applicação não informado");
        }

        /// <summary>
        /// Each named registry value must hold a non-blank string, and the first blank one throws
        /// with its bracketed name. An absent value comes back null from GetValue, so Trim throws
        /// NullReferenceException; a non-string value fails the cast with InvalidCastException.
        /// </summary>
        private void ValidaDadosRegistro(RegistryKey regKey)
        {
            if (((string)regKey.GetValue("Código da loja")).Trim() == string.Empty)
                throw new Exception("[Código da loja] não encontrado no registro");
            if (((string)regKey.GetValue("Database")).Trim() == string.Empty)
                throw new Exception("[Database] não encontrado no registro");
            if (((string)regKey.GetValue("Nome da Loja")).Trim() == string.Empty)
                throw new Exception("[Nome da Loja] não encontrado no registro");
            if (((string)regKey.GetValue("Password")).Trim() == string.Empty)
                throw new Exception("[Senha do Banco] não encontrado no registro");
            if (((string)regKey.GetValue("Server")).Trim() == string.Empty)
                throw new Exception("[Servidor do Banco] não encontrado no registro");
            if (((string)regKey.GetValue("User name")).Trim() == string.Empty)
                throw new Exception("[Usuário do Banco] não encontrado no registro");
            if (((string)regKey.GetValue("Windows authentication")).Trim() == string.Empty)
                throw new Exception("[Tipo de Autenticação] não encontrado no registro");
            if (((string)regKey.GetValue("Terminal")).Trim() == string.Empty)
                throw new Exception("[Terminal] não encontrado no registro");
        }

        /// <summary>
        /// Returns the same environment string that SaveData and TesteServiceBUS compare with "POS"
        /// before running the licence lookup.
        /// </summary>
        [Route("GetAmbiente")]
        [HttpGet]
        public string GetAmbiente()
        {
            return POSConector.BM.ContextStartEvents._Ambiente;
        }

        /// <summary>
        /// Returns the first IPv4 address of the first adapter of the given type that is up and has
        /// a default gateway. Ethernet excludes wireless adapters, so on a machine connected only
        /// by Wi-Fi the DNS fallback answers instead. That fallback returns the first IPv4 address
        /// in the host name's DNS entry and throws InvalidOperationException if there is none.
        /// </summary>
        public static string GetLocalIPv4(NetworkInterfaceType networkInterfaceType)
        {
            var netIfaceList = NetworkInterface.GetAllNetworkInterfaces().Where(i => i.NetworkInterfaceType == networkInterfaceType && i.OperationalStatus == OperationalStatus.Up);
            foreach (var netIface in netIfaceList)
            {
                var ipp = netIface.GetIPProperties();
                // Adapters without any gateway address are skipped, even if they have an IPv4
                // address.
                if (ipp.GatewayAddresses.FirstOrDefault() != null)
                {
                    foreach (var ipAddrInfo in netIface.GetIPProperties().UnicastAddresses)
                    {
                        if (ipAddrInfo.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            return ipAddrInfo.Address.ToString();
                        }
                    }
                }
            }

            return System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList.First(f => f.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork).ToString();
        }

        /// <summary>
        /// Copies the report logo from the point-of-sale installation folder found in the registry
        /// into this assembly's folder. An empty path from GetPathlogoPos skips the copy, and every
        /// error is only logged.
        /// </summary>
        public void LogoMobile()
        {
            try
            {
                var pathPos = GetPathlogoPos();

                string sDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                if (!pathPos.IsNullOrEmpty())
                {
                    CopiaLogoMobile(pathPos, sDir);
                }
            }
            catch (IOException Ex)
            {
                var log = new Log(Ex.Message, Ex.StackTrace, Assembly.GetExecutingAssembly().FullName, MethodBase.GetCurrentMethod().Name);
                Log.Error("Erro ao copiar logo do beltaro pos para serviço mobile " + Ex);

            }
            catch (Exception Ex)
            {
                var log = new Log(Ex.Message, Ex.StackTrace, Assembly.GetExecutingAssembly().FullName, MethodBase.GetCurrentMethod().Name);
                Log.Error("Erro ao copiar logo do beltaro pos para serviço mobile " + Ex);
            }
        }

        /// <summary>
        /// Returns the installation folder from the registry, or an empty string when no key or
        /// value is found or reading fails; on a 64-bit OS it reads the 64-bit view. The second
        /// subkey is tried only when the first is absent or holds no values. The folder is the
        /// first value whose name contains DEFAULT DIRECTORY in any case, so a value "Default
        /// Directory" = C:\POS returns C:\POS.
        /// </summary>
        public string GetPathlogoPos()
        {
            var retorno = string.Empty;
            try
            {

                string subkeyPrivinia = @"SOFTWARE\Beltaro Sistemas\PriviNia";
                string subkeyPriviniaE = @"SOFTWARE\Beltaro Sistemas\PriviNia-e";
                RegistryView RegistryViewOS = RegistryView.Registry32;

                if (Environment.Is64BitOperatingSystem)
                {
                    RegistryViewOS = RegistryView.Registry64;
                }


                RegistryKey key1 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryViewOS);
                RegistryKey regkey = key1.OpenSubKey(subkeyPriviniaE);
                //Caso  não encontre a chave, procura a key do posi
                if (regkey == null || regkey.ValueCount == 0)
                {
                    key1 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryViewOS);
                    regkey = key1.OpenSubKey(subkeyPrivinia);
                }

                using (regkey)
                {
                    if (regkey != null)
                    {
                        var valueList = regkey.GetValueNames();
                        foreach (var v in valueList)
                        {
                            var Object = regkey.GetValue(v.ToString());

                            if (v.ToUpper().Contains("DEFAULT DIRECTORY"))
                            {
                                retorno = Object.ToString();
                                break;
                            }
                        }

                    }
                }

            }
            catch (Exception Ex)
            {
                var log = new Log(Ex.Message, Ex.StackTrace, Assembly.GetExecutingAssembly().FullName, MethodBase.GetCurrentMethod().Name);
                Log.Error("Erro obter caminho do Beltaro pos " + Ex);
            }

            return retorno;
        }

        /// <summary>
        /// Copies LogoReport.png into destino, overwriting any existing file. It prefers
        /// ServicePack\Reports under origem and falls back to Reports; with neither present it only
        /// logs an error. For origem C:\POS it checks C:\POS\ServicePack\Reports\LogoReport.png
        /// first.
        /// </summary>
        public void CopiaLogoMobile(string origem, string destino)
        {
            try
            {
                var fileName = string.Empty;
                destino = Path.Combine(destino, "LogoReport.png");


                fileName = Path.Combine(origem, @"ServicePack\Reports\LogoReport.png");

                if (File.Exists(fileName))
                {
                    File.Copy(fileName, destino, true);
                }
                else if (File.Exists(Path.Combine(origem, @"Reports\LogoReport.png")))
                {
                    fileName = Path.Combine(origem, @"Reports\LogoReport.png");
                    File.Copy(fileName, destino, true);
                }
                else
                {
                    Log.Error("Sem logo nas pastas do Beltaro Pos");
                }

            }
            catch (IOException Ex)
            {
                var log = new Log(Ex.Message, Ex.StackTrace, Assembly.GetExecutingAssembly().FullName, MethodBase.GetCurrentMethod().Name);
                Log.Error("Erro ao copiar logo do beltaro pos para serviço mobile " + Ex);

            }
            catch (Exception Ex)
            {
                var log = new Log(Ex.Message, Ex.StackTrace, Assembly.GetExecutingAssembly().FullName, MethodBase.GetCurrentMethod().Name);
                Log.Error("Erro ao copiar logo do beltaro pos para serviço mobile " + Ex);
            }
        }
        #region Manutenção Configuração
        /// <summary>
        /// Exposes GetLocalIPv4 for Ethernet to the client, returning an empty string instead of an
        /// error when no address can be found.
        /// </summary>
        [Route("Load_IPV4")]
        [HttpGet]
        public string Load_IPV4()
        {
            var IPV4 = "";
            try
            {
                IPV4 = GetLocalIPv4(NetworkInterfaceType.Ethernet);
            }
            catch (Exception Ex)
            {
                var log = new Log(Ex.Message, Ex.StackTrace, Assembly.GetExecutingAssembly().FullName, MethodBase.GetCurrentMethod().Name);
                Log.Error("Erro ao obter o IPV4 " + Ex);

            }

            return IPV4;
        }
        #endregion

        #region generated code

        /// <summary>
        /// Sets the process-wide TLS protocols for outgoing connections, such as the WebClient call
        /// in TesteServiceBUS. Since a controller is built for each request, this runs on every
        /// request and replaces whatever another component set.
        /// </summary>
        public NorleBexConfigManagerSelfHostController()
            : base()
        {
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// Reports assembly names; reading model forces the lazy repository to be built.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            return new {
                controller = typeof(NorleBexConfigManagerSelfHostController).Assembly.FullName,
                localService = typeof(SelfHostDomainService).Assembly.FullName,
                model = repository.Context.GetModelAssemblyName()
            };
        }

        private DataServiceRepository<SelfHostDomainService> _repository = null;
        /// <summary>
        /// Built on first use within this controller instance, registering ConfigResult and
        /// SetupConfig as its entity types. With one instance per request, each request that
        /// touches it creates its own repository.
        /// </summary>
        private DataServiceRepository<SelfHostDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<SelfHostDomainService>(typeof(ConfigResult),
                                                                                   typeof(SetupConfig)
                                                                                   
                    );
                    //
                    // ATENÇÃO: Defina como TRUE para ativar a segurança do serviço,
                    //          ou seja, validar se o usuário possui autorização na operação.
                    //
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        /// <summary>
        /// This action and the next three forward their arguments unchanged to the repository
        /// context and return its string arrays.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var retorno = repository.Context.GetClientDomains(erp);
            return retorno;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var retorno = repository.Context.GetClientService(erp);
            return retorno;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var retorno = repository.Context.GetClientFactory(entityName, erp);
            return retorno;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var retorno = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return retorno;
        }

        /// <summary>
        /// Metadata names are qualified with the SelfHost namespace, so entityName ConfigResult
        /// looks up the full type name. Unless allComposition is true, only entries whose ClassName
        /// equals the short name are returned. An empty entityName leaves the namespace with a
        /// trailing dot.
        /// </summary>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            var retorno = repository.Context.GetMetaDataObject("Beltaro.AppConfigManager.BV.SelfHost." + entityName, false, true);

            return allComposition ? retorno :
                                    retorno.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Returns a fixed triple: the assembly name, the controller prefix, and the action
            // pattern under that prefix.
            return new string[] { "Beltaro.AppConfigManager.BV", "NorleBexConfigManagerSelfHost", "NorleBexConfigManagerSelfHost/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws, since this controller exposes no local-service entities.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Returns a base64 zip of a .trdx template, resolved under the web application root,
        /// together with the two report assemblies. Any other extension, compared
        /// case-insensitively, throws ArgumentException before anything is zipped.
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            var docZip = new BeltaroZip();
            var templatePath = System.Web.HttpContext.Current.Server.MapPath("~/" + reportPath);
            if (!string.Equals(Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Relatório inválido.");
            docZip.AddFile(templatePath);
            docZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConfigManager.BV.Reports.dll"));
            docZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConfigManager.BV.dll"));
            return Convert.ToBase64String(docZip.GetZipBytes());
        }

        /// <summary>
        /// Same zip as GetTemplateReport without a template: only the two assemblies the report
        /// data source needs.
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            var docZip = new BeltaroZip();
            docZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConfigManager.BV.Reports.dll"));
            docZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConfigManager.BV.dll"));
            return Convert.ToBase64String(docZip.GetZipBytes());
        }

        /// <summary>
        /// This action and the next delegate directly to DomainHelper with the name or names given.
        /// </summary>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        /// <summary>
        /// Forwards the entity name and parent data path to the repository context unchanged.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        
        /// <summary>
        /// The ConfigResult queries below return the context's results as IQueryable. The
        /// EntitySearch variants parse the JSON search into an EntitySearch for ConfigResult and
        /// also pass the raw string along.
        /// </summary>
        [Route("GetConfigResult")]
        [HttpGet]
        public IQueryable<ConfigResult> GetConfigResult()
        {
            return repository.Context.GetConfigResult().AsQueryable();
        }

        [Route("GetConfigResultNoAssociations")]
        [HttpGet]
        public IQueryable<ConfigResult> GetConfigResultNoAssociations()
        {
            return repository.Context.GetConfigResultNoAssociations().AsQueryable();
        }

        [Route("GetConfigResultByEntitySearch")]
        [HttpGet]
        public IQueryable<ConfigResult> GetConfigResultByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetConfigResultByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(ConfigResult), jEntitySearch),
                                                                     jEntitySearch).AsQueryable();
        }

        [Route("GetConfigResultByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<ConfigResult> GetConfigResultByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetConfigResultByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ConfigResult), jEntitySearch),
                                                                                   jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// Exports ConfigResult rows matching the JSON search to Excel, sorted by IdLojaConfig.
        /// parameters holds the search, its translated text and the column list, in that order; a
        /// shorter array throws IndexOutOfRangeException. The export path is chosen by size.
        /// </summary>
        [Route("GetConfigResultToExcel")]
        [HttpPost]
        public string GetConfigResultToExcel(string[] parameters)
        {
            var pJExpression = parameters[0];
            var pJExpressionTranslated = parameters[1];
            var pPropriedades = parameters[2];
            // The column list is parsed with ',' between entries, '[' and ']' around each entry
            // and ':' between name and caption.
            var propriedades = pPropriedades.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ConfigResult), pJExpression);
            var configresult = repository.Context.GetConfigResultByEntitySearchNoAssociations(entitySearch, pJExpression).AsQueryable().OrderBy("IdLojaConfig asc");

            var metadata = repository.Context.GetMetaDataObject("Beltaro.AppConfigManager.BV.SelfHost.ConfigResult");

            #region Propriedades Exportação

            // With a non-empty list, only listed properties stay visible, a non-empty caption
            // replaces the default, and Order is the position in the list. Keys CodigoLoja then
            // NomeLoja give orders 0 and 1, and every other property gets -1. An empty list keeps
            // the metadata's own visibility.
            if (propriedades.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = propriedades.ContainsKey(p.Name);
                    if (p.IsBrowsable && !propriedades[p.Name].IsNullOrEmpty()) p.Caption = propriedades[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(propriedades.Keys.ToArray(), p.Name) : -1;
                }
            }


            #endregion

            #region Tamanho Máximo da Exportação Total
            string resultadoConfigResul;

            // Count runs the query once just for sizing. For example, 50,000 rows with 40 visible
            // columns is 2,000,000, under the limit, so the whole file is built in memory and
            // base64-encoded. A larger product goes to the paged exporter, whose returned string
            // is passed on as it is.
            if ((configresult.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                resultadoConfigResul = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = configresult,
                        Metadata = metadata.First(),
                        JExpressionTranslated = pJExpressionTranslated
                    }));
            else
                resultadoConfigResul = ExcelExportPagination<ConfigResult>.CreateExcelDocumentFileMapPath("ConfigResult",
                    new ExcelExportPagination<ConfigResult>.EntitiesToExport()
                    {
                        Entities = configresult,
                        Metadata = metadata.First(),
                        JExpressionTranslated = pJExpressionTranslated
                    });
            #endregion

            return resultadoConfigResul;
        }


        /// <summary>
        /// Builds a report definition for ConfigResult and returns it zipped with the report
        /// assemblies, base64-encoded. parameters holds report name, search, translated search,
        /// column list, bus URL and media flag. The last must be "true" or "false" in any case, or
        /// Convert.ToBoolean throws FormatException. Column rules match the Excel export, and the
        /// definition names the data source assembly, type and GetConfigResult method for the
        /// report to call.
        /// </summary>
        [Route("GetConfigResultToReportXml")]
        [HttpPost]
        public string GetConfigResultToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var pJExpression = parameters[1];
            var pJExpressionTranslated = parameters[2];
            var pPropriedades = parameters[3];
            var serviceBusUrl = parameters[4];
            var HasMedia = Convert.ToBoolean(parameters[5]);

            var propriedades = pPropriedades.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ConfigResult), pJExpression);
            var configresult = repository.Context.GetConfigResultByEntitySearchNoAssociations(entitySearch, pJExpression);

            var metadata = repository.Context.GetMetaDataObject("Beltaro.AppConfigManager.BV.SelfHost.ConfigResult", true);

            #region Propriedades Exportação

            if (propriedades.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = propriedades.ContainsKey(p.Name);
                    if (p.IsBrowsable && !propriedades[p.Name].IsNullOrEmpty()) p.Caption = propriedades[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(propriedades.Keys.ToArray(), p.Name) : -1;
                }
            }
            #endregion

            var docZip = new BeltaroZip();

            // Stored in the zip as the report name plus .trdx, the extension GetTemplateReport
            // accepts.
            docZip.AddStringContent(reportName + ".trdx",
                    ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                    {
                        ReportName = reportName,
                        Metadata = metadata.First(),

                        DataSourceAssembly = "Beltaro.AppConfigManager.BV.Reports",
                        DataSourceFullName = "Beltaro.AppConfigManager.BV.Reports.SelfHostDataSource",
                        DataSourceObject = "GetConfigResult",

                        JExpressionTranslated = pJExpressionTranslated,
                        JQueryExpression = pJExpression,
                        ServiceBusUrl = serviceBusUrl,
                        HasMedia = HasMedia
                    }));

            docZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConfigManager.BV.Reports.dll"));
            docZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConfigManager.BV.dll"));

            return Convert.ToBase64String(docZip.GetZipBytes());
        }

        /// <summary>
        /// Takes the first 100 rows with no search and materialises them with ToList before
        /// returning them as IQueryable.
        /// </summary>
        [Route("GetSampleConfigResult")]
        [HttpGet]
        public IQueryable<ConfigResult> GetSampleConfigResult(string details)
        {
            var relatedData = repository.Context.GetConfigResultByEntitySearchNoAssociations(null, String.Empty).Take(100).ToList();

            return relatedData.AsQueryable();
        }

        
        /// <summary>
        /// The SetupConfig actions below mirror the ConfigResult ones, using SetupConfig as the
        /// entity type and GetSetupConfig as the report's data-source method.
        /// </summary>
        [Route("GetSetupConfig")]
        [HttpGet]
        public IQueryable<SetupConfig> GetSetupConfig()
        {
            return repository.Context.GetSetupConfig().AsQueryable();
        }

        [Route("GetSetupConfigNoAssociations")]
        [HttpGet]
        public IQueryable<SetupConfig> GetSetupConfigNoAssociations()
        {
            return repository.Context.GetSetupConfigNoAssociations().AsQueryable();
        }

        [Route("GetSetupConfigByEntitySearch")]
        [HttpGet]
        public IQueryable<SetupConfig> GetSetupConfigByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetSetupConfigByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(SetupConfig), jEntitySearch),
                                                                     jEntitySearch).AsQueryable();
        }

        [Route("GetSetupConfigByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<SetupConfig> GetSetupConfigByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetSetupConfigByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(SetupConfig), jEntitySearch),
                                                                                   jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// Same Excel export as for ConfigResult, with rows sorted by IdSetupConfig and the same
        /// parameter order and column rules.
        /// </summary>
        [Route("GetSetupConfigToExcel")]
        [HttpPost]
        public string GetSetupConfigToExcel(string[] parameters)
        {
            var pJExpression = parameters[0];
            var pJExpressionTranslated = parameters[1];
            var pPropriedades = parameters[2];
            var propriedades = pPropriedades.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(SetupConfig), pJExpression);
            var setupconfig = repository.Context.GetSetupConfigByEntitySearchNoAssociations(entitySearch, pJExpression).AsQueryable().OrderBy("IdSetupConfig asc");

            var metadata = repository.Context.GetMetaDataObject("Beltaro.AppConfigManager.BV.SelfHost.SetupConfig");

            #region Propriedades Exportação

            if (propriedades.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = propriedades.ContainsKey(p.Name);
                    if (p.IsBrowsable && !propriedades[p.Name].IsNullOrEmpty()) p.Caption = propriedades[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(propriedades.Keys.ToArray(), p.Name) : -1;
                }
            }


            #endregion

            #region Tamanho Máximo da Exportação Total
            string resultadoSetupConfig;

            // Same sizing rule: rows times visible columns below 2,300,000 builds the file in
            // memory, otherwise the paged exporter is used.
            if ((setupconfig.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                resultadoSetupConfig = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = setupconfig,
                        Metadata = metadata.First(),
                        JExpressionTranslated = pJExpressionTranslated
                    }));
            else
                resultadoSetupConfig = ExcelExportPagination<SetupConfig>.CreateExcelDocumentFileMapPath("SetupConfig",
                    new ExcelExportPagination<SetupConfig>.EntitiesToExport()
                    {
                        Entities = setupconfig,
                        Metadata = metadata.First(),
                        JExpressionTranslated = pJExpressionTranslated
                    });
            #endregion

            return resultadoSetupConfig;
        }


        /// <summary>
        /// Same report packaging as for ConfigResult, with the definition pointing at the
        /// GetSetupConfig data-source method.
        /// </summary>
        [Route("GetSetupConfigToReportXml")]
        [HttpPost]
        public string GetSetupConfigToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var pJExpression = parameters[1];
            var pJExpressionTranslated = parameters[2];
            var pPropriedades = parameters[3];
            var serviceBusUrl = parameters[4];
            var HasMedia = Convert.ToBoolean(parameters[5]);

            var propriedades = pPropriedades.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(SetupConfig), pJExpression);
            var setupconfig = repository.Context.GetSetupConfigByEntitySearchNoAssociations(entitySearch, pJExpression);

            var metadata = repository.Context.GetMetaDataObject("Beltaro.AppConfigManager.BV.SelfHost.SetupConfig", true);

            #region Propriedades Exportação

            if (propriedades.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = propriedades.ContainsKey(p.Name);
                    if (p.IsBrowsable && !propriedades[p.Name].IsNullOrEmpty()) p.Caption = propriedades[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(propriedades.Keys.ToArray(), p.Name) : -1;
                }
            }
            #endregion

            var docZip = new BeltaroZip();

            docZip.AddStringContent(reportName + ".trdx",
                    ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                    {
                        ReportName = reportName,
                        Metadata = metadata.First(),

                        DataSourceAssembly = "Beltaro.AppConfigManager.BV.Reports",
                        DataSourceFullName = "Beltaro.AppConfigManager.BV.Reports.SelfHostDataSource",
                        DataSourceObject = "GetSetupConfig",

                        JExpressionTranslated = pJExpressionTranslated,
                        JQueryExpression = pJExpression,
                        ServiceBusUrl = serviceBusUrl,
                        HasMedia = HasMedia
                    }));

            docZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConfigManager.BV.Reports.dll"));
            docZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConfigManager.BV.dll"));

            return Convert.ToBase64String(docZip.GetZipBytes());
        }

        /// <summary>
        /// Returns at most 100 SetupConfig rows with no search applied, materialised before
        /// returning.
        /// </summary>
        [Route("GetSampleSetupConfig")]
        [HttpGet]
        public IQueryable<SetupConfig> GetSampleSetupConfig(string details)
        {
            var relatedData = repository.Context.GetSetupConfigByEntitySearchNoAssociations(null, String.Empty).Take(100).ToList();

            return relatedData.AsQueryable();
        }

        
        /// <summary>
        /// Applies a Breeze save bundle through the repository and then disposes its context, so
        /// nothing in this controller instance may use repository afterwards; the next request
        /// builds a new one.
        /// </summary>
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            var retorno = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return retorno;
        }

        /// <summary>
        /// One static log4net logger shared by every instance and used by all the logging above.
        /// </summary>
        public static log4net.ILog Log = log4net.LogManager.GetLogger(typeof(NorleBexConfigManagerSelfHostController));
        
        #endregion
    }
}
