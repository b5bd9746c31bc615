/*
 * Keeps the mobile service's exe.config in step with the updater's parameters and unpacks its
 * connector archives. The constructor fixes folder, file name and application, then loads both
 * sources. Equals compares an incoming parameter list with the loaded settings. SaveAppWebConfig
 * copies plain settings into appSettings, fills the LocalServiceBusSettings section with five bus
 * values, points connPosConector at a SQLite file and saves. CopyConectores extracts each zip
 * found under the service's connector folder.
 */
using Ionic.Zip;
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
    public class MobServicesConfig : WebConfig
    {
        #region PROPRIEDADES PÚBLICAS
        #endregion

        #region MÉTODOS PÚBLICOS
        public MobServicesConfig()
        {
            // Resolved against the parent of this program's folder, e.g. ...\Update\bin gives
            // ...\Update\BeltaroMobService\Service.
            PathApplication = string.Format("{0}\\BeltaroMobService\\Service", Directory.GetParent(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)).ToString());
            // File name inside PathApplication that the config steps open.
            FileNameWebConfig = "BeltaroMobServiceService.exe.config";
            NomeTecnico = UpdateVersionEnum.NomeTecnico.EXE_MOBSERVICE_SERVICE;
            // Both loading calls run after the three assignments, so they use this service's
            // location and NomeTecnico.
            GetAppSettings();
            GetAppWebConfig();
        }

        /// <summary>
        /// Returns true only if every incoming parameter exists locally and its value agrees. An
        /// empty list gives false, and the first failure breaks the loop.
        /// </summary>
        public override bool Equals(List<ParametrosValor> parametrosValor)
        {
            Boolean ret = true;

            if (parametrosValor.Count() == 0)
                return false;

            // Comparando em loop parâmetros do App Settings e Web Config
            foreach (var itemValue in parametrosValor)
            {
                // No local setting for the parameter counts as a mismatch.
                var item = GetParametroAppSettings(itemValue.NomeParametro);

                if (item == null)
                {
                    ret = false;
                    break;
                }

                // UX_MOB_RESET and UX_MOB_RESET_DATA must exist, but their values are not
                // compared.
                if ((itemValue.NomeParametro == "UX_MOB_RESET") || (itemValue.NomeParametro == "UX_MOB_RESET_DATA"))
                    continue;

                // Comparison ignores case and leading or trailing spaces: "Abc " equals "ABC".
                if (itemValue.ValorParametro.ToString().ToUpper().Trim() != item.VALOR.ToString().ToUpper().Trim())
                {
                    ret = false;
                    break;
                }
            }

            return ret;
        }
        /// <summary>
        /// appSettings values are compared by exact text here, so a value that differs only in case
        /// is still rewritten.
        /// </summary>
        public override void SaveAppWebConfig(ConfigurationSaveMode saveMode, Boolean forceSaveAll)
        {
            try
            {
                Boolean mustSave = false;

                // The mapped file name makes ConfigurationManager open the service's config, not
                // the running program's.
                ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                map.ExeConfigFilename = PathFileWebConfig;
                Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

                // These keys are written by SaveCustomSection into the bus section, so they are
                // kept out of appSettings.
                string[] except = { "authenticationServer",
                                    "user",
                                    "password",
                                    "applicationId",
                                    "endpoint"
                                  };

                // Adds keys that are missing and overwrites values that differ. Keys in the file
                // that ListAppSettings lacks stay as they are.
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
                // Example: DataBase D:\Mob gives "Data
                // Source=D:\Mob\Database.sqlite;Version=3;FailIfMissing=False;".
                var conStr = string.Format("Data Source={0};Version=3;FailIfMissing=False;", string.Format("{0}\\Database.sqlite", GetValueAppSettings<string>("DataBase")));
                // Only connPosConector is rewritten; other connection strings are kept.
                foreach (ConnectionStringSettings item in config.ConnectionStrings.ConnectionStrings)
                {
                    switch (item.Name)
                    {
                        case "connPosConector":
                            item.ConnectionString = conStr;
                            connCustomConStr = true;
                            // Since the entry is either rewritten here or added below, mustSave is
                            // true on every call by the time the save check runs.
                            mustSave = true;
                            break;
                    }
                }
                if (connCustomConStr == false)
                {
                    // A newly created entry carries System.Data.SQLite as its provider name.
                    config.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings("connPosConector", conStr, "System.Data.SQLite"));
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
        /// <summary>
        /// Unpacks every connector zip into External\Beltaro, overwriting existing files without
        /// prompting; later archives win on name clashes.
        /// </summary>
        public void CopyConectores()
        {
            //Copiar Conectores
            var pathZip = string.Format("{0}\\External\\Beltaro\\Conectores\\BeltaroOmniPOS", PathApplication);
            // Directory.GetFiles throws if the connector folder does not exist. An empty folder
            // leaves the loop with nothing to do.
            var arquivos = Directory.GetFiles(pathZip, "*.zip"); ;
            foreach (string zip in arquivos)
            {
                using (var extractZip = ZipFile.Read(zip))
                {
                    // Every archive extracts into the same External\Beltaro root, so paths stored
                    // inside each zip decide where its files land.
                    extractZip.ExtractAll(string.Format("{0}\\External\\Beltaro", PathApplication), ExtractExistingFileAction.OverwriteSilently);
                }
            }
        }
        #endregion

        #region MÉTODOS PRIVADOS
        /// <summary>
        /// Rewrites the value attribute of the five add elements in LocalServiceBusSettings from
        /// the matching settings. The section and each element must be present; a missing one fails
        /// on null and the exception is rethrown.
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
                // The change lives in the in-memory Configuration until the caller saves it.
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
