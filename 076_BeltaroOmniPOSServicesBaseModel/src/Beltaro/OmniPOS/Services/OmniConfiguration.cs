/*
 * Exposes the service's settings as static read-only properties, each read from the appSettings
 * section of one config file in the application's base directory. There is no cache: every getter
 * reopens the file through _ConfigurationManager, so edits on disk show up on the next read. Text
 * settings return the stored value whenever the key exists and use a fallback only when it is
 * missing. Numeric and boolean settings treat a missing or blank value alike, swap in default text
 * and then parse it, so malformed text throws instead of falling back.
 */
using System;
using System.Configuration;

namespace Beltaro.OmniPOS.Services
{
    public static class OmniConfiguration
    {
        /// <summary>
        /// The static initializer fixes this path when the class is first used, so every getter
        /// reads the same file afterward.
        /// </summary>
        private static string _ConfigurationFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Beltaro.OmniPOS.Services.exe.Config");

        /// <summary>
        /// Each access builds a new file map and calls OpenMappedExeConfiguration again. A getter
        /// that names this property three times in one expression, as the numeric ones do, opens
        /// the file three times.
        /// </summary>
        public static System.Configuration.Configuration _ConfigurationManager
        {
            get
            {
                ExeConfigurationFileMap configFile = new ExeConfigurationFileMap { ExeConfigFilename = _ConfigurationFile };
                return ConfigurationManager.OpenMappedExeConfiguration(configFile, ConfigurationUserLevel.None);
            }
        }

        /// <summary>
        /// Held only in memory. No getter here reads or writes it, nor does it come from the config
        /// file. It starts at DateTime.MinValue until a caller assigns it.
        /// </summary>
        public static DateTime LastChangeTime { get; set; } = DateTime.MinValue;

        /// <summary>
        /// A present UX_APP_ID is returned as is, even when empty or whitespace; only a missing key
        /// gives the fixed fallback string.
        /// </summary>
        public static string UxAppId
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["UX_APP_ID"] != null ? 
                    _ConfigurationManager.AppSettings.Settings["UX_APP_ID"].Value : "00000000-0000-0000-0000-000000000000";
            }
        }

        /// <summary>
        /// Same text rule as UxAppId, with an empty-string fallback. A key present with an empty
        /// value also yields an empty string, so callers cannot tell the two cases apart.
        /// </summary>
        public static string UxPrimaryBus
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["UX_PRIMARY_BUS"] != null ? 
                    _ConfigurationManager.AppSettings.Settings["UX_PRIMARY_BUS"].Value : "";
            }
        }

        public static string UxSecondBus
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["UX_SECOND_BUS"] != null ?
                    _ConfigurationManager.AppSettings.Settings["UX_SECOND_BUS"].Value : "";
            }
        }

        public static string UxBackupBus
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["UX_BACKUP_BUS"] != null ?
                    _ConfigurationManager.AppSettings.Settings["UX_BACKUP_BUS"].Value : "";
            }
        }

        /// <summary>
        /// Read fresh on every call under the same text rule. An absent UX_POS_USUARIO gives an
        /// empty string.
        /// </summary>
        public static string UxUserName
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["UX_POS_USUARIO"] != null ? 
                    _ConfigurationManager.AppSettings.Settings["UX_POS_USUARIO"].Value : "";
            }
        }

        public static string UxPassword
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["UX_POS_SENHA"] != null ? 
                    _ConfigurationManager.AppSettings.Settings["UX_POS_SENHA"].Value : "";
            }
        }

        /// <summary>
        /// Numeric rule: a missing ID_LOJA or a blank value becomes the text "0" and returns 0,
        /// while "12" returns 12. Text such as "12a" throws FormatException, and numbers beyond the
        /// int range throw OverflowException. Callers get the exception, not the default.
        /// </summary>
        public static int StoreId
        {
            get
            {
                return int.Parse(_ConfigurationManager.AppSettings.Settings["ID_LOJA"] == null || string.IsNullOrWhiteSpace(_ConfigurationManager.AppSettings.Settings["ID_LOJA"].Value) ? "0" : _ConfigurationManager.AppSettings.Settings["ID_LOJA"].Value);
            }
        }

        public static int TerminalId
        {
            get
            {
                return int.Parse(_ConfigurationManager.AppSettings.Settings["ID_TERMINAL"] == null || string.IsNullOrWhiteSpace(_ConfigurationManager.AppSettings.Settings["ID_TERMINAL"].Value) ? "0" : _ConfigurationManager.AppSettings.Settings["ID_TERMINAL"].Value);
            }
        }

        /// <summary>
        /// Same numeric rule with default 0. The parsed value has no range check, so a negative
        /// number is returned as read.
        /// </summary>
        public static int DatabaseTimeout
        {
            get
            {
                return int.Parse(_ConfigurationManager.AppSettings.Settings["DB_TIMEOUT"] == null || string.IsNullOrWhiteSpace(_ConfigurationManager.AppSettings.Settings["DB_TIMEOUT"].Value) ? "0" : _ConfigurationManager.AppSettings.Settings["DB_TIMEOUT"].Value);
            }
        }

        /// <summary>
        /// Read from its own key, DB_TIMEOUT_PEDIDO_OMS, with the same default of 0, so it does not
        /// inherit DB_TIMEOUT's value.
        /// </summary>
        public static int DatabaseTimeoutPedidoOms
        {
            get
            {
                return int.Parse(_ConfigurationManager.AppSettings.Settings["DB_TIMEOUT_PEDIDO_OMS"] == null || string.IsNullOrWhiteSpace(_ConfigurationManager.AppSettings.Settings["DB_TIMEOUT_PEDIDO_OMS"].Value) ? "0" : _ConfigurationManager.AppSettings.Settings["DB_TIMEOUT_PEDIDO_OMS"].Value);
            }
        }

        /// <summary>
        /// Unlike the numeric settings, a DB_LOCATION that is present but empty returns an empty
        /// string instead of the default folder.
        /// </summary>
        public static string DatabaseLocation
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["DB_LOCATION"] != null ? 
                    _ConfigurationManager.AppSettings.Settings["DB_LOCATION"].Value : @"C:\Beltaro OmniPOS\Database";
            }
        }

        /// <summary>
        /// Built by plain concatenation, not Path.Combine. DB_LOCATION D:\Data gives
        /// D:\Data\Database.sqlite, and an empty DB_LOCATION gives just \Database.sqlite.
        /// </summary>
        public static string DatabaseFile
        {
            get
            {
                return DatabaseLocation + @"\Database.sqlite";
            }
        }

        /// <summary>
        /// Boolean rule: bool.Parse accepts only True or False in any letter case. A missing or
        /// blank key becomes "False", while "1" or "yes" throws FormatException.
        /// </summary>
        public static bool MasterTerminal
        {
            get
            {
                return bool.Parse(_ConfigurationManager.AppSettings.Settings["MASTER_TERMINAL"] == null || string.IsNullOrWhiteSpace(_ConfigurationManager.AppSettings.Settings["MASTER_TERMINAL"].Value) ? "False" : _ConfigurationManager.AppSettings.Settings["MASTER_TERMINAL"].Value);
            }
        }

        /// <summary>
        /// Default 1 when missing or blank. Any other integer is returned without checking that it
        /// is a known type.
        /// </summary>
        public static int UploadType
        {
            get
            {
                return int.Parse(_ConfigurationManager.AppSettings.Settings["UPLOAD_TYPE"] == null || string.IsNullOrWhiteSpace(_ConfigurationManager.AppSettings.Settings["UPLOAD_TYPE"].Value) ? "1" : _ConfigurationManager.AppSettings.Settings["UPLOAD_TYPE"].Value);
            }
        }

        /// <summary>
        /// Missing or blank gives 300. The number is returned as parsed, and no unit is applied
        /// here.
        /// </summary>
        public static int UploadTimeout
        {
            get
            {
                return int.Parse(_ConfigurationManager.AppSettings.Settings["UPLOAD_TIMEOUT"] == null || string.IsNullOrWhiteSpace(_ConfigurationManager.AppSettings.Settings["UPLOAD_TIMEOUT"].Value) ? "300" : _ConfigurationManager.AppSettings.Settings["UPLOAD_TIMEOUT"].Value);
            }
        }

        /// <summary>
        /// Same text rule as UxAppId, with an empty-string fallback; the value is returned
        /// untrimmed.
        /// </summary>
        public static string UploadSourcePrefix
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["UPLOAD_PREFIXO_ORIGEM"] != null ? 
                    _ConfigurationManager.AppSettings.Settings["UPLOAD_PREFIXO_ORIGEM"].Value : "";
            }
        }

        public static string UploadMasterPrefix
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["UPLOAD_PREFIXO_MASTER"] != null ? 
                    _ConfigurationManager.AppSettings.Settings["UPLOAD_PREFIXO_MASTER"].Value : "";
            }
        }

        public static string UploadHost
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["UPLOAD_HOST"] != null ? 
                    _ConfigurationManager.AppSettings.Settings["UPLOAD_HOST"].Value : "";
            }
        }

        /// <summary>
        /// Missing or blank gives 80. It is parsed as int, so no port range is enforced here; only
        /// values beyond the int range throw.
        /// </summary>
        public static int UploadPort
        {
            get
            {
                return int.Parse(_ConfigurationManager.AppSettings.Settings["UPLOAD_PORT"] == null || string.IsNullOrWhiteSpace(_ConfigurationManager.AppSettings.Settings["UPLOAD_PORT"].Value) ? "80" : _ConfigurationManager.AppSettings.Settings["UPLOAD_PORT"].Value);
            }
        }

        public static string UploadUserName
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["UPLOAD_USER"] != null ?
                    _ConfigurationManager.AppSettings.Settings["UPLOAD_USER"].Value : "";
            }
        }

        /// <summary>
        /// Same text rule. The value comes back exactly as stored in the file, with no
        /// transformation.
        /// </summary>
        public static string UploadPassword
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["UPLOAD_PASSWORD"] != null ?
                    _ConfigurationManager.AppSettings.Settings["UPLOAD_PASSWORD"].Value : "";
            }
        }

        /// <summary>
        /// The three Ensemble settings follow the same text rule, each falling back to an empty
        /// string.
        /// </summary>
        public static string EnsembleCustomerCode
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["ENSEMBLE_CODIGO_CLIENTE"] != null ?
                    _ConfigurationManager.AppSettings.Settings["ENSEMBLE_CODIGO_CLIENTE"].Value : "";
            }
        }

        public static string EnsembleCustomerName
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["ENSEMBLE_CLIENTE"] != null ?
                    _ConfigurationManager.AppSettings.Settings["ENSEMBLE_CLIENTE"].Value : "";
            }
        }

        public static string EnsembleUrl
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["ENSEMBLE_URL"] != null ?
                    _ConfigurationManager.AppSettings.Settings["ENSEMBLE_URL"].Value : "";
            }
        }

        /// <summary>
        /// Same numeric rule, with default 0.
        /// </summary>
        public static int DeploymentId
        {
            get
            {
                return int.Parse(_ConfigurationManager.AppSettings.Settings["DEPLOY_ID"] == null || string.IsNullOrWhiteSpace(_ConfigurationManager.AppSettings.Settings["DEPLOY_ID"].Value) ? "0" : _ConfigurationManager.AppSettings.Settings["DEPLOY_ID"].Value);
            }
        }

        /// <summary>
        /// Falls back to a fixed default folder only when DEPLOY_LOCATION is missing. A present but
        /// empty key returns an empty string.
        /// </summary>
        public static string DeploymentLocation
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["DEPLOY_LOCATION"] != null ?
                    _ConfigurationManager.AppSettings.Settings["DEPLOY_LOCATION"].Value : @"C:\Beltaro OmniPOS\Download";
            }
        }

        /// <summary>
        /// Same boolean rule on PRIVINIA_INSTALADO, so an unparsable value throws instead of
        /// reading as false.
        /// </summary>
        public static bool PriviNiaInstalled
        {
            get
            {
                return bool.Parse(_ConfigurationManager.AppSettings.Settings["PRIVINIA_INSTALADO"] == null || string.IsNullOrWhiteSpace(_ConfigurationManager.AppSettings.Settings["PRIVINIA_INSTALADO"].Value) ? "False" : _ConfigurationManager.AppSettings.Settings["PRIVINIA_INSTALADO"].Value);
            }
        }

        public static string ErpServer
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["ERP_SERVER"] != null ?
                    _ConfigurationManager.AppSettings.Settings["ERP_SERVER"].Value : "";
            }
        }

        /// <summary>
        /// Boolean rule with default false. It is read independently of ErpUser and ErpPassword,
        /// which are returned whatever this flag holds.
        /// </summary>
        public static bool ErpWindowsAuthentication
        {
            get
            {
                return bool.Parse(_ConfigurationManager.AppSettings.Settings["ERP_WINDOWS_AUTHENTICATION"] == null || string.IsNullOrWhiteSpace(_ConfigurationManager.AppSettings.Settings["ERP_WINDOWS_AUTHENTICATION"].Value) ? "False" : _ConfigurationManager.AppSettings.Settings["ERP_WINDOWS_AUTHENTICATION"].Value);
            }
        }

        public static string ErpUser
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["ERP_USER"] != null ?
                    _ConfigurationManager.AppSettings.Settings["ERP_USER"].Value : "";
            }
        }

        public static string ErpPassword
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["ERP_PASSWORD"] != null ?
                    _ConfigurationManager.AppSettings.Settings["ERP_PASSWORD"].Value : "";
            }
        }

        public static string ErpDatabase
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["ERP_DATABASE"] != null ?
                    _ConfigurationManager.AppSettings.Settings["ERP_DATABASE"].Value : "";
            }
        }

        /// <summary>
        /// Same boolean rule on UX_MICROTERMINAL_ATIVO, with default false.
        /// </summary>
        public static bool MicroTerminalAtivo
        {
            get
            {
                return bool.Parse(_ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_ATIVO"] == null || string.IsNullOrWhiteSpace(_ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_ATIVO"].Value) ? "False" : _ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_ATIVO"].Value);
            }
        }

        /// <summary>
        /// Parsed as short, so only -32768 to 32767 is accepted. For example, 40000 throws
        /// OverflowException, and a missing or blank key gives 1.
        /// </summary>
        public static short MicroterminalPorta
        {
            get
            {
                return short.Parse(_ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_PORTA"] == null || string.IsNullOrWhiteSpace(_ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_PORTA"].Value) ? "1" : _ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_PORTA"].Value);
            }
        }

        /// <summary>
        /// Parsed as int rather than short, with default 1; zero or negative values pass through
        /// unchecked.
        /// </summary>
        public static int MicroterminalQuantidade
        {
            get
            {
                return int.Parse(_ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_QUANTIDADE"] == null || string.IsNullOrWhiteSpace(_ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_QUANTIDADE"].Value) ? "1" : _ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_QUANTIDADE"].Value);
            }
        }

        /// <summary>
        /// Also short, so the same range limit as MicroterminalPorta applies. The default is 1.
        /// </summary>
        public static short MicroterminalTimeOut
        {
            get
            {
                return short.Parse(_ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_TIMEOUT"] == null || string.IsNullOrWhiteSpace(_ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_TIMEOUT"].Value) ? "1" : _ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_TIMEOUT"].Value);
            }
        }

        public static string MicroterminalInterface
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_INTERFACE"] != null ?
                    _ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_INTERFACE"].Value : "";
            }
        }

        public static string MicroterminalModelo
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_MODELO"] != null ?
                    _ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_MODELO"].Value : "";
            }
        }

        /// <summary>
        /// These microterminal text settings fall back to the string "0" rather than an empty
        /// string. They return text, so any numeric conversion is left to the caller.
        /// </summary>
        public static string MicroterminalEndereco
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_ENDERECO"] != null ?
                    _ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_ENDERECO"].Value : "0";
            }
        }

        public static string MicroterminalCanal
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_CANAL"] != null ?
                    _ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_CANAL"].Value : "0";
            }
        }

        public static string MicroterminalAutenticacao
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_AUTENTICACAO"] != null ?
                    _ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_AUTENTICACAO"].Value : "0";
            }
        }

        /// <summary>
        /// Returned as raw text with the same "0" fallback; no address format is checked here.
        /// </summary>
        public static string MicroterminalIP
        {
            get
            {
                return _ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_IP"] != null ?
                    _ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_IP"].Value : "0";
            }
        }

        /// <summary>
        /// Same boolean rule, with default false.
        /// </summary>
        public static bool MicroterminalExistente
        {
            get
            {
                return bool.Parse(_ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_EXISTENTE"] == null || string.IsNullOrWhiteSpace(_ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_EXISTENTE"].Value) ? "False" : _ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_EXISTENTE"].Value);
            }
        }

        /// <summary>
        /// Last boolean setting, also defaulting to false. Like the others, it is reread from disk
        /// on each access.
        /// </summary>
        public static bool MicroterminalSolicitaQtde
        {
            get
            {
                return bool.Parse(_ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_SOLICITA_QTDE"] == null || string.IsNullOrWhiteSpace(_ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_SOLICITA_QTDE"].Value) ? "False" : _ConfigurationManager.AppSettings.Settings["UX_MICROTERMINAL_SOLICITA_QTDE"].Value);
            }
        }
    }
}
