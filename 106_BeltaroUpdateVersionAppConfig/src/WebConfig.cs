/*
 * Keeps one application's parameters in two in-memory collections: a list of TbParametros records
 * that is read from and written back to a SQLite store keyed by DescricaoNomeTecnico, and a
 * dictionary of keys and values read from the appSettings section of a config file at
 * PathFileWebConfig. Reads and edits go through the lookup and set methods on the list.
 * SaveAppSettings replaces the stored records with the list, and SaveAppWebConfig copies the list
 * into the config file. With the base implementations, the constructor's loads find nothing,
 * because NomeTecnico is NaoDefinido and PathApplication is still null; GetAppSettings and
 * GetAppWebConfig have to run again after these are set.
 */
using Beltaro.UpdateVersion.SQLite;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using static Beltaro.UpdateVersion.Tools.UpdateVersionEnum;

namespace Beltaro.UpdateVersion.AppConfig
{
    public abstract class WebConfig
    {
        /// <summary>
        /// Selects the application whose parameters are loaded; while it is NaoDefinido,
        /// GetAppSettings leaves the list empty.
        /// </summary>
        public NomeTecnico NomeTecnico { get; set; }

        /// <summary>
        /// This text is the store key: SQLite selects and deletes by it, and new records take it as
        /// APLICATIVO.
        /// </summary>
        public string DescricaoNomeTecnico
        {
            get { return Beltaro.UpdateVersion.Tools.UpdateVersionEnum.GetNomeTecnico(NomeTecnico); }
        }

        /// <summary>
        /// Filled only by GetAppWebConfig; the save methods write ListAppSettings to the file, not
        /// this dictionary.
        /// </summary>
        private Dictionary<string, object> _ListAppWebConfig = new Dictionary<string, object>();

        private List<TbParametros> _ListAppSettings = new List<TbParametros>();

        /// <summary>
        /// GetAppSettings and the delete step of SaveAppSettings use this field directly rather
        /// than through the lazily recreating property.
        /// </summary>
        private UpdateVersionSQLite _UpdateVersionSQLite = new UpdateVersionSQLite();

        /// <summary>
        /// NomeTecnico is set before the loads, so GetAppSettings sees NaoDefinido. The two calls
        /// are virtual and run any subclass overrides before the subclass constructor body has run.
        /// </summary>
        public WebConfig()
        {
            NomeTecnico = NomeTecnico.NaoDefinido;

            GetAppSettings();
            GetAppWebConfig();
        }

        #region Get Value AppSettings

        /// <summary>
        /// Never returns null: a missing parameter or a null or empty VALOR both give an empty
        /// string.
        /// </summary>
        public string GetValueAppSettings(string parametroNome)
        {
            string returnValue = string.Empty;

            TbParametros parametros = GetParametroAppSettings(parametroNome);

            if (parametros != null)
            {
                returnValue = parametros.VALOR;
                if (string.IsNullOrEmpty(returnValue))
                    returnValue = string.Empty;
            }

            return returnValue;
        }

        /// <summary>
        /// A missing parameter or an empty VALOR gives default(T), for example 0 for int. Otherwise
        /// "42" converts to 42, while "abc" makes Convert.ChangeType throw.
        /// </summary>
        public T GetValueAppSettings<T>(string parametroNome)
        {
            TbParametros parametros = GetParametroAppSettings(parametroNome);

            if (parametros != null)
            {
                string value = parametros.VALOR;
                if (string.IsNullOrEmpty(value))
                    return default(T);

                return (T)Convert.ChangeType(value, typeof(T));
            }
            else
                return default(T);
        }

        #endregion Get Value AppSettings

        #region Get, Set, Check Parametros AppSettings

        public TbParametros GetParametroAppSettings(string parametroNome)
        {
            // Matches TITULO exactly and case-sensitively; with duplicate titles, only the first
            // entry is ever returned.
            TbParametros parametro = ListAppSettings.Find(qr => qr.TITULO == parametroNome);
            return parametro;
        }

        public bool ExistParametroAppSettings(string parametroNome)
        {
            TbParametros parametro = ListAppSettings.Find(qr => qr.TITULO == parametroNome);
            return parametro != null;
        }

        /// <summary>
        /// Responsavel por setar um valor parametro na classe AppSettings
        /// </summary>
        public void SetValueAppSettings(string parametroNome, string parametroValor)
        {
            // Changes only memory, updating an existing entry in place or appending one with
            // VALIDAR false; nothing persists until SaveAppSettings or SaveAppWebConfig runs.
            TbParametros parametros = GetParametroAppSettings(parametroNome);
            if (parametros != null)
            {
                parametros.VALOR = parametroValor;
            }
            else
            {
                _ListAppSettings.Add(new TbParametros { APLICATIVO = DescricaoNomeTecnico, TITULO = parametroNome, VALOR = parametroValor, VALIDAR = false });
            }
        }

        #endregion Get, Set, Check Parametros AppSettings

        #region Nome dos Arquivos e Paths de Diretorios

        public string PathApplication { get; set; }

        public string FileNameWebConfig { get; set; }

        /// <summary>
        /// Falls back to an empty string rather than null when PathApplication is unset.
        /// </summary>
        public virtual string PathWebConfig
        {
            get
            {
                if (PathApplication != null)
                    return PathApplication;
                else
                    return "";
            }
        }

        public virtual string PathDatabase
        {
            get
            {
                // For PathApplication "C:\App" this gives "C:\App\Database", always joined with a
                // backslash.
                if (PathApplication != null)
                    return string.Format("{0}\\Database", this.PathApplication);
                else
                    return "";
            }
        }

        public virtual string PathScriptDB
        {
            get
            {
                if (PathApplication != null)
                    return string.Format("{0}\\Database\\Scripts", this.PathApplication);
                else
                    return "";
            }
        }

        public virtual string PathFileWebConfig
        {
            get
            {
                // Needs both parts; "C:\App" and "web.config" give "C:\App\web.config". Otherwise
                // the empty result makes GetAppWebConfig's File.Exists check fail, so nothing is
                // loaded.
                if (PathApplication != null && FileNameWebConfig != null)
                    return string.Format("{0}\\{1}", this.PathApplication, FileNameWebConfig);
                else
                    return "";
            }
        }

        #endregion Nome dos Arquivos e Paths de Diretorios

        #region List - Application Config

        public Dictionary<string, object> ListAppWebConfig
        {
            get
            {
                if (_ListAppWebConfig == null)
                    _ListAppWebConfig = new Dictionary<string, object>();
                return _ListAppWebConfig;
            }
            set { _ListAppWebConfig = value; }
        }

        public List<TbParametros> ListAppSettings
        {
            get
            {
                if (_ListAppSettings == null)
                    _ListAppSettings = new List<TbParametros>();
                return _ListAppSettings;
            }
            set { _ListAppSettings = value; }
        }

        public UpdateVersionSQLite UpdateVersionSQLite
        {
            get
            {
                if (_UpdateVersionSQLite == null)
                    _UpdateVersionSQLite = new UpdateVersionSQLite();
                return _UpdateVersionSQLite;
            }
            set { _UpdateVersionSQLite = value; }
        }

        #endregion List - Application Config

        #region Save App WEBConfig / AppSettings

        /// <summary>
        /// Defaults to Minimal save mode without forcing all sections.
        /// </summary>
        public void SaveAppWebConfig()
        {
            SaveAppWebConfig(ConfigurationSaveMode.Minimal);
        }

        /// <summary>
        /// Salvar os dados do app.config
        /// </summary>
        public virtual void SaveAppWebConfig(ConfigurationSaveMode saveMode)
        {
            SaveAppWebConfig(saveMode, false);
        }

        public virtual void SaveAppWebConfig(ConfigurationSaveMode saveMode, bool forceSaveAll)
        {
            try
            {
                bool isChange = false;
                ExeConfigurationFileMap file = new ExeConfigurationFileMap();
                file.ExeConfigFilename = PathFileWebConfig;

                System.Configuration.Configuration config = ConfigurationManager.OpenMappedExeConfiguration(file, ConfigurationUserLevel.None);

                // Adds titles missing from the file and overwrites values that differ by exact
                // string comparison. Keys present only in the file are left untouched. Every VALOR
                // must be non-null here because ToString is called on it.
                foreach (var item in ListAppSettings)
                {
                    if (config.AppSettings.Settings[item.TITULO] == null)
                    {
                        config.AppSettings.Settings.Add(item.TITULO, item.VALOR.ToString());
                        isChange = true;
                    }
                    else if (config.AppSettings.Settings[item.TITULO].Value.ToString() != item.VALOR.ToString())
                    {
                        config.AppSettings.Settings[item.TITULO].Value = item.VALOR.ToString();
                        isChange = true;
                    }
                }

                // The file is written only when some key was added or changed, so forceSaveAll has
                // no effect when nothing differs.
                if (isChange)
                    this.SaveAppWebConfig(config, saveMode, forceSaveAll);

                config = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This is the single point where the configuration is written, so subclasses can override
        /// it to change how saving happens.
        /// </summary>
        public virtual void SaveAppWebConfig(System.Configuration.Configuration config, ConfigurationSaveMode saveMode, bool forceSaveAll)
        {
            try
            {
                config.Save(saveMode, forceSaveAll);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Salvar os dados do parametro AppSettings no banco sqllite
        /// </summary>
        public virtual void SaveAppSettings()
        {
            // Deletes every stored record for this application first and inserts the list only if
            // the delete reports success; otherwise nothing is inserted. Distinct drops only
            // entries that TbParametros equality treats as equal.
            if (_UpdateVersionSQLite.ExcluirParametros(DescricaoNomeTecnico))
            {
                List<TbParametros> listParametros = ListAppSettings.Distinct().ToList<TbParametros>();
                foreach (TbParametros item in listParametros)
                {
                    UpdateVersionSQLite.InserirRegistroParametros(item);
                }
            }
        }

        /// <summary>
        /// Merges the incoming values into the list: unknown names are appended with their validate
        /// flag, and known ones get a new value and flag. Entries not in the incoming list stay.
        /// The whole list is then rewritten to the store.
        /// </summary>
        public virtual void SaveAppSettings(List<Beltaro.UpdateVersion.BV.WebApi.ParametrosValor> parametrosValor)
        {
            parametrosValor.ForEach(frch =>
            {
                var appParams = GetParametroAppSettings(frch.NomeParametro);
                if (appParams == null)
                {
                    var paramAdd = new TbParametros { APLICATIVO = DescricaoNomeTecnico, TITULO = frch.NomeParametro, VALOR = frch.ValorParametro, VALIDAR = frch.ValidarParametro };
                    ListAppSettings.Add(paramAdd);
                }
                else
                {
                    appParams.VALOR = frch.ValorParametro;
                    appParams.VALIDAR = frch.ValidarParametro;
                }
            });

            SaveAppSettings();
        }

        #endregion Save App WEBConfig / AppSettings

        #region GetPropertiesNotValid / Equals - List<Beltaro.UpdateVersion.BV.WebApi.ParametrosValor>

        /// <summary>
        /// An empty input gives false. Otherwise every incoming name must exist with a value equal
        /// after trimming and upper-casing, so " sim" matches "SIM". The validate flag is not
        /// compared, and the loop stops at the first mismatch.
        /// </summary>
        public virtual bool Equals(List<Beltaro.UpdateVersion.BV.WebApi.ParametrosValor> parametrosValor)
        {
            bool isEqual = true;

            if (parametrosValor.Count() <= 0)
            {
                return false;
            }

            foreach (var item in parametrosValor)
            {
                TbParametros paramAppconfig = GetParametroAppSettings(item.NomeParametro);

                if (paramAppconfig == null)
                {
                    isEqual = false;
                    break;
                }

                if (item.ValorParametro.ToString().ToUpper().Trim() != paramAppconfig.VALOR.ToString().ToUpper().Trim())
                {
                    isEqual = false;
                    break;
                }
            }

            return isEqual;
        }

        /// <summary>
        /// Returns the titles of entries marked VALIDAR whose value is empty or whitespace. An
        /// empty list yields one message string instead, so a non-empty result does not always mean
        /// titles.
        /// </summary>
        public virtual List<string> GetPropertiesNotValid()
        {
            List<string> propertiesNotEqual = new List<string>();

            if (ListAppSettings.Count() <= 0)
            {
                propertiesNotEqual.Add("Não existem configurações cadastradas.");
                return propertiesNotEqual;
            }

            foreach (TbParametros item in ListAppSettings)
            {
                if (!item.VALIDAR)
                    continue;

                if (string.IsNullOrWhiteSpace(item.VALOR) || string.IsNullOrEmpty(item.VALOR))
                {
                    propertiesNotEqual.Add(item.TITULO);
                }
            }

            return propertiesNotEqual;
        }

        #endregion GetPropertiesNotValid / Equals - List<Beltaro.UpdateVersion.BV.WebApi.ParametrosValor>

        #region Get Properties - AppSettings

        /// <summary>
        /// Clearing first means any unsaved edits are discarded. When NomeTecnico is NaoDefinido,
        /// the list simply ends up empty.
        /// </summary>
        public virtual void GetAppSettings()
        {
            _ListAppSettings.Clear();

            if (NomeTecnico != NomeTecnico.NaoDefinido)
            {
                _ListAppSettings.AddRange(_UpdateVersionSQLite.SelecionarRegistroParametros(DescricaoNomeTecnico));
            }
        }

        #endregion Get Properties - AppSettings

        #region Get Properties Application Config

        /// <summary>
        /// When the file is missing, the dictionary is left as it was rather than cleared.
        /// </summary>
        public virtual void GetAppWebConfig()
        {
            try
            {
                if (File.Exists(PathFileWebConfig))
                {
                    ExeConfigurationFileMap file = new ExeConfigurationFileMap();
                    file.ExeConfigFilename = PathFileWebConfig;

                    System.Configuration.Configuration config = ConfigurationManager.OpenMappedExeConfiguration(file, ConfigurationUserLevel.None);

                    _ListAppWebConfig.Clear();
                    foreach (KeyValueConfigurationElement key in config.AppSettings.Settings)
                        _ListAppWebConfig.Add(key.Key, key.Value);

                    config = null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion Get Properties Application Config

        #region Check And Verify Parameters AppSettings

        /// <summary>
        /// Anonymous types compare by value, so Except finds incoming (name, flag) pairs absent
        /// from the list. For example, incoming ("Url", true) against a stored ("Url", false)
        /// triggers the merge and save. Differences in value alone never do.
        /// </summary>
        public virtual void CheckParametersValidate(List<Beltaro.UpdateVersion.BV.WebApi.ParametrosValor> parametrosValor)
        {
            var unequals = parametrosValor
                .Select(sl => new { Titulo = sl.NomeParametro, Validar = sl.ValidarParametro })
                .Except(ListAppSettings.Select(sl => new { Titulo = sl.TITULO, Validar = sl.VALIDAR }))
                .ToList();

            if (unequals.Count() > 0)
                SaveAppSettings(parametrosValor);
        }

        #endregion Check And Verify Parameters AppSettings
    }
}
