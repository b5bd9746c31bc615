/*
 * Manages the updater's own exe.config, located in the running assembly's folder. The constructor
 * loads both sources. Equals compares incoming parameters, always decrypting SENHA_ADM_INSTALL on
 * both sides. CheckWebConfig finds appSettings keys that ListAppSettings does not know and
 * processes each one: keys on a fixed list are removed from the file, two keys are renamed into
 * parameters, and the rest are copied into the list. It then saves both stores. Refresh reloads
 * both sources and runs that check.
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

namespace Beltaro.UpdateVersion.AppConfig
{
    public class UpdateVersionConfig : WebConfig
    {
        #region PROPRIEDADES PÚBLICAS
        /// <summary>
        /// Name under which this updater hands programs to the signed-in user's session.
        /// </summary>
        public string TaskSchedulerName
        {
            // Returns the inherited DescricaoNomeTecnico unchanged.
            get { return DescricaoNomeTecnico; }
        }
        #endregion

        #region MÉTODOS PUBLICOS
        public UpdateVersionConfig()
        {
            // Unlike the other configs, no parent folder is taken; the updater's own folder is
            // used as is.
            PathApplication = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            FileNameWebConfig = "Beltaro.UpdateVersion.exe.config";
            NomeTecnico = UpdateVersionEnum.NomeTecnico.EXE_UPDATEVERSION;
            GetAppSettings();
            GetAppWebConfig();
        }

        /// <summary>
        /// An empty list, a missing setting or a differing value gives false, and the first failure
        /// ends the loop. The reset keys are not compared.
        /// </summary>
        public override bool Equals(List<ParametrosValor> parametrosValor)
        {
            Boolean ret = true;

            if (parametrosValor.Count() == 0)
                return false;

            // Comparando em loop parâmetros do App Settings e Web Config
            foreach (var itemValue in parametrosValor)
            {
                var item = GetParametroAppSettings(itemValue.NomeParametro);

                if (item == null)
                {
                    ret = false;
                    break;
                }

                if ((itemValue.NomeParametro == "UX_UPDATE_RESET") || (itemValue.NomeParametro == "UX_UPDATE_RESET_DATA"))
                    continue;

                // SENHA_ADM_INSTALL is decrypted on every call, with no encryption flag involved,
                // and compared case-sensitively after trimming.
                if (itemValue.NomeParametro == "SENHA_ADM_INSTALL")
                {
                    var ValorMus = UpdateVersionCryption.Decrypt(itemValue.ValorParametro.ToString()).Trim();
                    var ValorBD = UpdateVersionCryption.Decrypt(item.VALOR.ToString()).Trim();

                    if (ValorMus != ValorBD)
                    {
                        ret = false;
                        break;
                    }

                }
                else if (itemValue.ValorParametro.ToString().ToUpper().Trim() != item.VALOR.ToString().ToUpper().Trim())
                {
                    ret = false;
                    break;
                }
            }

            return ret;
        }
        public void CheckWebConfig()
        {
            try
            {
                // Configuração Principal
                ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                map.ExeConfigFilename = PathFileWebConfig;
                Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

                var exculudeKeys = new List<string>();
                exculudeKeys.AddRange(new[] { "CONT_ID",
                                            "ALERT_ID",
                                            "SETUPVISIBLE",
                                            "USR_ADM_INSTALL",
                                            "SENHA_ADM_INSTALL",
                                            "DOMINIO_ADM_INSTALL",
                                            "CLIENTSETTINGSPROVIDER_SERVICEURI",
                                            "CLIENTSETTINGSPROVIDER_CONNECTIONSTRINGNAME",
                                            "BELTARO_OMNI_POS-E"});

                // Keys are upper-cased on both sides before the set difference, so "Timeout" in
                // the file and "TIMEOUT" in the list count as the same key. The result holds each
                // file key, upper-cased, that has no parameter.
                var ListKeysAppSettings = config.AppSettings.Settings.AllKeys.Select(sl => sl.ToUpper()).Except(ListAppSettings.Select(sl => sl.TITULO.ToUpper())).ToList();

                if (ListKeysAppSettings.Count() > 0)
                {
                    foreach (var item in ListKeysAppSettings)
                    {
                        var keyValue = config.AppSettings.Settings[item];
                        var parametro = new TbParametros();
                        // Listed keys are only removed from the file and never become parameters.
                        if (item.InList(exculudeKeys) && keyValue != null)
                        {
                            config.AppSettings.Settings.Remove(item);
                            continue;
                        }
                        else if (item == "TIMEOUT" && keyValue != null)
                        {
                            config.AppSettings.Settings.Remove(item);
                            parametro = new TbParametros()
                            {
                                APLICATIVO = DescricaoNomeTecnico,
                                TITULO = "TEMPO_ITERACAO_SERVICO",
                                VALOR = keyValue.Value,
                                VALIDAR = false,
                            };

                        }
                        else if (item == "APPLICATION_ID" && keyValue != null)
                        {
                            config.AppSettings.Settings.Remove(item);
                            parametro = new TbParametros()
                            {
                                APLICATIVO = DescricaoNomeTecnico,
                                TITULO = "UX_UPDATEVERSION_APPID",
                                VALOR = keyValue.Value,
                                VALIDAR = false,
                            };
                        }
                        else
                        {
                            // Any other unknown key stays in the file and is copied into the list
                            // under the key's original spelling from the file.
                            parametro = new TbParametros()
                            {
                                APLICATIVO = DescricaoNomeTecnico,
                                TITULO = keyValue.Key,
                                VALOR = keyValue.Value,
                                VALIDAR = false,
                            };
                        }
                        // A parameter whose title already exists is not added again, so a renamed
                        // key does not duplicate an existing parameter.
                        if (!ExistParametroAppSettings(parametro.TITULO))
                            ListAppSettings.Add(parametro);
                    }

                    // Both stores are saved whenever at least one unknown key was found, even when
                    // every such key was only removed.
                    SaveAppSettings();
                    SaveAppWebConfig(config, ConfigurationSaveMode.Modified, true);
                }


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Both sources are reloaded before CheckWebConfig, so the check compares the file against
        /// a freshly loaded parameter list.
        /// </summary>
        public void Refresh()
        {
            GetAppSettings();
            GetAppWebConfig();
            CheckWebConfig();
        }

        #endregion

        #region MÉTODOS PRIVADOS
        #endregion
    }
}
