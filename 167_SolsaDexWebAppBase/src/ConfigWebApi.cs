/*
 * Reads the settings of locally installed service executables and returns them as one or more
 * config records through a Web API GET action. If a manager executable sits beside this assembly,
 * it reads one service config from that same folder. Otherwise it reads an instance manager config
 * two folders up, whose appSettings keys each name a sibling instance folder holding its own
 * service config. Any exception is caught and turned into a failed result with the flattened
 * exception chain as its message.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using SolsaDex.WebApp.Base.Model;

namespace SolsaDex.WebApp.Base
{
    public class ConfigWebApi : ApiController
    {
        /// <summary>
        /// Builds the result in place and always returns it: on success Config holds the records,
        /// on any exception Resultado is false and Config stays null.
        /// </summary>
        [HttpGet]
        public ConfigResult GetOrigem()
        {
            // Starts optimistic; only the catch block below changes Resultado or MensagemErro.
            var result = new ConfigResult();
            result.Resultado = true;
            result.MensagemErro = string.Empty;

            try
            {
                // The folder of this assembly is the anchor for every executable path resolved
                // below.
                string path = System.Reflection.Assembly.GetExecutingAssembly().Location;

                #region Algoritmo para descobrir se é mult instancia ou mono instancia

                // The existence of this file alone decides the branch: present means one config
                // read from this folder, absent means the instance-list path.
                var FileMonoIntancia = System.IO.Path.GetDirectoryName(path) + "\\SolsaDex.Manager.exe";
                string FileExeConfig = string.Empty;
                string basePath = string.Empty;
                List<Model.Config> listConfig = new List<Model.Config>();

                if (System.IO.File.Exists(FileMonoIntancia))
                {
                    #region Mono Instancia
                    var pathMulti = System.IO.Path.GetDirectoryName(path) + "\\SolsaDex.Multi.Service.exe";
                    var openConfiguration = System.Configuration.ConfigurationManager.OpenExeConfiguration(pathMulti);
                    var appSettings = openConfiguration.AppSettings;

                    List<SolsaDex.WebApp.Base.Model.Connections> listReturn = new List<Model.Connections>();

                    //Recuperando as connectinstrings
                    foreach (ConnectionStringSettings connect in openConfiguration.ConnectionStrings.ConnectionStrings)
                    {
                        // LocalSqlServer is the entry the .NET machine-wide config adds to every
                        // application, so it is skipped and only the service's own connections are
                        // returned.
                        if (connect.Name != "LocalSqlServer")
                        {
                            listReturn.Add(new Model.Connections()
                            {
                                Name = connect.Name,
                                Connection = connect.ConnectionString
                            });
                        }
                    }

                    Model.Config config = new Model.Config();
                    config.Operacao = 1;
                    // Settings[key] yields null for a missing key, so reading Value throws
                    // NullReferenceException; the catch turns that into a failed result.
                    config.CodigoFilial = appSettings.Settings["branchCode"].Value;
                    config.Filial = appSettings.Settings["branch"].Value;
                    config.Origem = appSettings.Settings["origem"].Value;

                    // Only the exact string "1" counts as true; "true", " 1" or any other text
                    // gives false.
                    config.UtilizaSaas = ((appSettings.Settings["utilizaSaas"].Value == "1") ? true : false);
                    // Host, port, user and password are stored encrypted; each goes through
                    // DecryptString and then ToInsecureString to become a plain string, and a
                    // value that fails to decrypt aborts the whole call.
                    config.Url = Tools.ProtectedPassword.ToInsecureString(Tools.ProtectedPassword.DecryptString(appSettings.Settings["mainHost"].Value));
                    config.Porta = Tools.ProtectedPassword.ToInsecureString(Tools.ProtectedPassword.DecryptString(appSettings.Settings["mainPort"].Value));
                    config.Usuario = Tools.ProtectedPassword.ToInsecureString(Tools.ProtectedPassword.DecryptString(appSettings.Settings["mainUser"].Value));
                    config.Senha = Tools.ProtectedPassword.ToInsecureString(Tools.ProtectedPassword.DecryptString(appSettings.Settings["mainPwd"].Value));
                    config.ETLVersao = appSettings.Settings["ETLVersion"].Value;
                    config.PrefixoOrigem = appSettings.Settings["prefixoOrigem"].Value;
                    config.Connections = listReturn;

                    // The single-instance branch always yields exactly one record.
                    result.MultiService = false;
                    listConfig.Add(config);
                    #endregion
                }
                else
                {
                    #region Multi Instancia
                    string pathIndividual = string.Empty;
                    // Two levels up from the assembly: for ...\Site\bin\App.dll, GetDirectoryName
                    // twice gives ...\Site.
                    pathIndividual = System.IO.Path.GetDirectoryName(System.IO.Path.GetDirectoryName(path));
                    FileExeConfig = pathIndividual + "\\SolsaDex.Instance.Manager.exe";

                    // Only the keys of this config are used; their values are never read.
                    var openConfigurationInstances = System.Configuration.ConfigurationManager.OpenExeConfiguration(FileExeConfig);
                    var appSettingsInstances = openConfigurationInstances.AppSettings;

                    string keyName = string.Empty;
                    string pathMultInstance = string.Empty;
                    string produtoETL = string.Empty;

                    for (int i = 0; i < appSettingsInstances.Settings.Count; i++)
                    {
                        // Each key k maps to the folder "SolsaDex#k" under pathIndividual, e.g.
                        // key A resolves to ...\Site\SolsaDex#A\SolsaDex.Multi.Service.exe.
                        keyName = openConfigurationInstances.AppSettings.Settings.AllKeys[i];
                        produtoETL = "SolsaDex#" + keyName;

                        pathMultInstance = string.Format("{0}\\{1}", pathIndividual, produtoETL) + "\\SolsaDex.Multi.Service.exe";

                        var multiInstance = System.Configuration.ConfigurationManager.OpenExeConfiguration(pathMultInstance);
                        var appSettingsMultInstance = multiInstance.AppSettings;

                        List<SolsaDex.WebApp.Base.Model.Connections> listReturn = new List<Model.Connections>();

                        //Recuperando as connectinstrings
                        foreach (ConnectionStringSettings connect in multiInstance.ConnectionStrings.ConnectionStrings)
                        {
                            if (connect.Name != "LocalSqlServer")
                            {
                                listReturn.Add(new Model.Connections()
                                {
                                    Name = connect.Name,
                                    Connection = connect.ConnectionString
                                });
                            }
                        }

                        Model.Config config = new Model.Config();
                        config.Operacao = 1;
                        config.CodigoFilial = appSettingsMultInstance.Settings["branchCode"].Value;
                        config.Filial = appSettingsMultInstance.Settings["branch"].Value;
                        config.Origem = appSettingsMultInstance.Settings["origem"].Value;

                        config.UtilizaSaas = ((appSettingsMultInstance.Settings["utilizaSaas"].Value == "1") ? true : false);
                        config.Url = Tools.ProtectedPassword.ToInsecureString(Tools.ProtectedPassword.DecryptString(appSettingsMultInstance.Settings["mainHost"].Value));
                        config.Porta = Tools.ProtectedPassword.ToInsecureString(Tools.ProtectedPassword.DecryptString(appSettingsMultInstance.Settings["mainPort"].Value));
                        config.Usuario = Tools.ProtectedPassword.ToInsecureString(Tools.ProtectedPassword.DecryptString(appSettingsMultInstance.Settings["mainUser"].Value));
                        config.Senha = Tools.ProtectedPassword.ToInsecureString(Tools.ProtectedPassword.DecryptString(appSettingsMultInstance.Settings["mainPwd"].Value));
                        config.ETLVersao = appSettingsMultInstance.Settings["ETLVersion"].Value;
                        config.PrefixoOrigem = appSettingsMultInstance.Settings["prefixoOrigem"].Value;
                        // Only multi-instance records get BancoDeDados, set to the folder name
                        // built from the key.
                        config.BancoDeDados = produtoETL;
                        config.Connections = listReturn;

                        listConfig.Add(config);
                    }

                    // Set after the loop, so a config with no keys still reports MultiService true
                    // with an empty Config list.
                    result.MultiService = true;
                    #endregion
                }
                #endregion

                result.Config = listConfig;
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                // The prefix line comes first, then one line per exception in the inner chain.
                result.MensagemErro = GetExceptionMessages(ex, $"Erro verificando origem. \r\n");
            }

            return result;
        }

        /// <summary>
        /// Walks source and its InnerException chain outermost first, appending each cleaned
        /// message plus CRLF after the optional prefix; a null source yields just the prefix or an
        /// empty string.
        /// </summary>
        public string GetExceptionMessages(Exception source, string message = null)
        {
            System.Text.StringBuilder strMessages = new System.Text.StringBuilder();

            if (message != null)
            {
                strMessages.Append(message);
            }

            // Assigned null first so the lambda can refer to itself when it recurses into
            // InnerException.
            Action<Exception> concat = null;
            concat = (e) =>
            {
                if (e != null)
                {
                    // Removes two fixed sentences from each message, so an outer message made only
                    // of them leaves an empty line and the inner message follows.
                    strMessages.Append(e.Message
                        .Replace("An error occurred while executing the command definition.", "")
                        .Replace("See the inner exception for details.", "")
                        .TrimEnd());

                    strMessages.Append("\r\n");
                    concat(e.InnerException);
                }
            };

            concat(source);

            return strMessages.ToString();
        }

    }
    /// <summary>
    /// Response shape: Resultado and MensagemErro report success or failure, MultiService tells
    /// which branch ran, and Config holds one record per instance.
    /// </summary>
    public class ConfigResult
    {
        public bool Resultado { get; set; }
        public string MensagemErro { get; set; }
        public bool MultiService { get; set; }
        public List<Model.Config> Config { get; set; }
    }
}
