/*
 * Keeps the point-of-sale manager service's exe.config in step with the updater's parameters. The
 * constructor fixes the file's folder, name and application, then runs the inherited loading
 * calls. Equals checks an incoming parameter list against the loaded settings. SaveAppWebConfig
 * opens the file through ConfigurationManager and copies the plain settings into appSettings. It
 * then writes five bus values into the LocalServiceBusSettings section, points connConectorPOS at
 * a SQLite file and saves through the inherited overload.
 */
using Beltaro.UpdateVersion.BV.WebApi;
using Beltaro.UpdateVersion.SQLite;
using Beltaro.UpdateVersion.Tools;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace Beltaro.UpdateVersion.AppConfig
{
    /// <summary>
    /// Configuration for the point-of-sale manager service, kept in its own exe.config under the
    /// sibling BeltaroManagerPOS\Service folder.
    /// </summary>
    public class ManagerPOSServicesConfig : WebConfig
    {
        #region PROPRIEDADES PÚBLICAS
        #endregion

        #region MÉTODOS PÚBLICOS
        public ManagerPOSServicesConfig()
        {
            // The service folder sits beside this program's folder: the parent of the executing
            // assembly's directory is taken, then BeltaroManagerPOS\Service is appended.
            PathApplication = string.Format("{0}\\BeltaroManagerPOS\\Service", Directory.GetParent(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)).ToString());
            // Name of the file inside PathApplication.
            FileNameWebConfig = "BeltaroManagerPOSService.exe.config";
            NomeTecnico = UpdateVersionEnum.NomeTecnico.EXE_MANAGERPOS_SERVICE;
            // The loading calls come after the three assignments, so they run with this service's
            // folder, file name and NomeTecnico already set.
            GetAppSettings();
            GetAppWebConfig();
        }

        /// <summary>
        /// Returns true when every incoming parameter names an existing setting and its value
        /// matches. An empty list gives false, and the first missing or differing parameter ends
        /// the loop with false.
        /// </summary>
        public override bool Equals(List<ParametrosValor> parametrosValor)
        {
            Boolean ret = true;

            if (parametrosValor.Count() == 0)
                return false;

            // Comparando em loop parâmetros do App Settings e Web Config
            foreach (var itemValue in parametrosValor)
            {
                // A null result means the parameter has no local setting at all, which counts as a
                // mismatch.
                var item = GetParametroAppSettings(itemValue.NomeParametro);

                if (item == null)
                {
                    ret = false;
                    break;
                }

                // The two reset keys must exist locally, but their values are never compared.
                if ((itemValue.NomeParametro == "UX_MNG_RESET") || (itemValue.NomeParametro == "UX_MNG_RESET_DATA"))
                    continue;

                // Both sides are trimmed and upper-cased first, so an incoming " sim " matches a
                // stored "SIM".
                if (itemValue.ValorParametro.ToString().ToUpper().Trim() != item.VALOR.ToString().ToUpper().Trim())
                {
                    ret = false;
                    break;
                }
            }

            return ret;
        }
        /// <summary>
        /// Unlike Equals, which ignores case and surrounding spaces, the appSettings step writes
        /// any value that differs in its exact text.
        /// </summary>
        public override void SaveAppWebConfig(ConfigurationSaveMode saveMode, Boolean forceSaveAll)
        {
            try
            {
                Boolean mustSave = false;

                // Mapping the file name opens the service's own config rather than the
                // configuration of the running updater.
                ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                map.ExeConfigFilename = PathFileWebConfig;
                Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

                // These five keys stay out of appSettings because SaveCustomSection writes them
                // into LocalServiceBusSettings instead.
                string[] except = { "authenticationServer",
                                    "user",
                                    "password",
                                    "applicationId",
                                    "endpoint"
                                  };

                // A missing key is added and a differing value is overwritten. Keys in the file
                // that have no entry in ListAppSettings are left untouched.
                foreach (var item in ListAppSettings.Where(qr => !except.Contains(qr.TITULO)))
                {
                    if (config.AppSettings.Settings[item.TITULO] == null)
                    {
                        config.AppSettings.Settings.Add(item.TITULO, item.VALOR.ToString());
                        mustSave = true;
                    }
                    else if (config.AppSettings.Settings[item.TITULO].Value.ToString() != item.VALOR.ToString())
                    {
                        config.AppSettings.Settings[item.TITULO].Value = item.VALOR.ToString();
                        mustSave = true;
                    }
                }

                // Salvar seção customizada
                SaveCustomSection(config);

                // Connection Strings - Alternando string de conexão DataBase
                Boolean connCustomConStr = false;
                // With DataBase set to C:\Data, this gives "Data
                // Source=C:\Data\Database.sqlite;Version=3;FailIfMissing=False;".
                var conStr = string.Format("Data Source={0};Version=3;FailIfMissing=False;", string.Format("{0}\\Database.sqlite", GetValueAppSettings<string>("DataBase")));
                // Only the entry named connConectorPOS is rewritten; other connection strings keep
                // their values.
                foreach (ConnectionStringSettings item in config.ConnectionStrings.ConnectionStrings)
                {
                    switch (item.Name)
                    {
                        case "connConectorPOS":
                            item.ConnectionString = conStr;
                            connCustomConStr = true;
                            // Because the entry is either rewritten here or added below, mustSave
                            // is true on every call once this step ends.
                            mustSave = true;
                            break;
                    }
                }
                if (connCustomConStr == false)
                {
                    // A newly added entry gets System.Data.SQLite as its provider name.
                    config.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings("connConectorPOS", conStr, "System.Data.SQLite"));
                    mustSave = true;
                }

                // Salvar configuração
                if (mustSave)
                    SaveAppWebConfig(config, saveMode, forceSaveAll);

                config = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region MÉTODOS PRIVADOS
        /// <summary>
        /// Reads the section's raw XML, sets the value attribute of its five add elements from the
        /// matching settings, and writes the XML back. The section and all five add elements must
        /// already exist in the file; otherwise a call on null fails and the exception is rethrown.
        /// </summary>
        private void SaveCustomSection(Configuration config)
        {
            try
            {
                SectionInformation sectionInfo = config.GetSection("LocalServiceBusSettings").SectionInformation;
                XmlDocument xDoc = new XmlDocument();
                xDoc.LoadXml(sectionInfo.GetRawXml());
                xDoc.SelectSingleNode("//LocalServiceBusSettings/add[@key='authenticationServer']").Attributes["value"].Value = GetValueAppSettings<string>("authenticationServer");
                xDoc.SelectSingleNode("//LocalServiceBusSettings/add[@key='user']").Attributes["value"].Value = GetValueAppSettings<string>("user");
                xDoc.SelectSingleNode("//LocalServiceBusSettings/add[@key='password']").Attributes["value"].Value = GetValueAppSettings<string>("password");
                xDoc.SelectSingleNode("//LocalServiceBusSettings/add[@key='applicationId']").Attributes["value"].Value = GetValueAppSettings<string>("applicationId");
                xDoc.SelectSingleNode("//LocalServiceBusSettings/add[@key='endpoint']").Attributes["value"].Value = GetValueAppSettings<string>("endpoint");
                // SetRawXml changes only the in-memory Configuration; the text reaches disk when
                // the caller saves config.
                sectionInfo.SetRawXml(xDoc.InnerXml.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
