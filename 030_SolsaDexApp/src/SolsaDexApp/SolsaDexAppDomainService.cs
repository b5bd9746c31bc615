/*
 * Holds the connection and endpoint settings for one ETL client and runs upload and download
 * passes with them. GetAccessToken authenticates against the main host's Web API and keeps the
 * host, port, user, password and application id on the instance; AuthResult and the URLs are set
 * separately. Upload and Download turn the numeric origin into an EtlOrigem and copy every setting
 * into a new ETLUpload or ETLDownload. They then run its Execute inside the shared engine
 * AppDomain through DoCallBack. That domain is created once per process under a lock and lives
 * until UnloadEngineDomain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Reflection;
using SolsaDex.BV.WebAPI.Client;
using SolsaDex.BV.WebAPI.Client.Controllers;
using Beltaro.Tools;



namespace SolsaDex.App.SolsaDexApp
{
    public class SolsaDexAppDomainService
    {
        /// <summary>
        /// Sent as the application id to every pass unless the setter or GetAccessToken replaces
        /// it.
        /// </summary>
        private String _ApplicationId = "<APPLICATION_ID>";

        

        private String _CodigoClienteEnsemble = "";

        private String _ClienteEnsemble = "";

        /// <summary>
        /// Defaults to true and is copied unchanged into each pass.
        /// </summary>
        private Boolean _UtilizaEnsemble = true;

        public String ApplicationId
        {
            get { return _ApplicationId; }
            set { _ApplicationId = value; }
        }

        public String CodigoClienteEnsemble
        {
            get { return _CodigoClienteEnsemble; }
            set { _CodigoClienteEnsemble = value; }
        }

        public String ClienteEnsemble
        {
            get { return _ClienteEnsemble; }
            set { _ClienteEnsemble = value; }
        }

        public Boolean UtilizaEnsemble
        {
            get { return _UtilizaEnsemble; }
            set { _UtilizaEnsemble = value; }
        }

        private String _UrlUploadEnsemble;
        public String UrlUploadEnsemble
        {
            get
            {
                return _UrlUploadEnsemble ?? string.Empty;

            }
            set
            {

                if (value.Contains("http://") || value.Contains("https://"))
                    _UrlUploadEnsemble = value;
                else
                    _UrlUploadEnsemble = string.Format("http://{0}", value);

            }
        }

        private String _UrlDownloadEnsemble;
        public String UrlDownloadEnsemble
        {
            get
            {
                return _UrlDownloadEnsemble ?? string.Empty;

            }
            set
            {

                // Follows the same rule as the upload URL; no trailing slash is added.
                if (value.Contains("http://") || value.Contains("https://"))
                    _UrlDownloadEnsemble = value;
                else
                    _UrlDownloadEnsemble = string.Format("http://{0}", value);

            }
        }

        private String _UrlUploadStatusEnsemble;
        public String UrlUploadStatusEnsemble
        {
            get
            {
                return _UrlUploadStatusEnsemble ?? string.Empty;
            }
            set
            {
                if (value.Contains("http://") || value.Contains("https://"))
                    _UrlUploadStatusEnsemble = value;
                else
                    _UrlUploadStatusEnsemble = string.Format("http://{0}/", value);

            }
        }

        private String _UrlUploadReprocessoEnsemble = string.Empty;
        public String UrlUploadReprocessoEnsemble
        {
            get
            {
                if(string.IsNullOrEmpty(_UrlUploadReprocessoEnsemble))
                {
                    if(_UrlUploadEnsemble.IsNullOrEmpty())
                        return string.Empty;
                    else
                        return string.Format("{0}/reprocesso", _UrlUploadEnsemble);
                }
                else
                {
                    // The setter already makes the stored value contain /reprocesso, so this
                    // append applies only to a stored value that lacks it.
                    if(!_UrlUploadReprocessoEnsemble.Contains("/reprocesso"))
                        return string.Format("{0}/reprocesso", _UrlUploadReprocessoEnsemble);
                    else
                        return _UrlUploadReprocessoEnsemble ?? string.Empty;
                }
            }
            set
            {

                if (value.Contains("http://") || value.Contains("https://"))
                    _UrlUploadReprocessoEnsemble = value;
                else
                    _UrlUploadReprocessoEnsemble = string.Format("http://{0}/", value);

                if(!_UrlUploadReprocessoEnsemble.Contains("/reprocesso"))
                    _UrlUploadReprocessoEnsemble = string.Format("{0}/reprocesso", _UrlUploadReprocessoEnsemble);
            }
        }

        private string _MainHost;
        public string MainHost
        {
            get { return _MainHost; }
            set { _MainHost = value; }
        }
        private string _MainPort;
        public string MainPort
        {
            get { return _MainPort; }
            set { _MainPort = value; }
        }

        private string _MainUser;
        public string MainUser
        {
            get { return _MainUser; }
            set { _MainUser = value; }
        }

        private string _MainPwd;
        public string MainPwd
        {
            get { return _MainPwd; }
            set { _MainPwd = value; }
        }

        /// <summary>
        /// Shared by all instances. Creation and unloading both take this lock, so concurrent first
        /// calls never make two domains.
        /// </summary>
        private static readonly object _EngineDomainLock = new object();
        private static AppDomain _EngineDomain;

        /// <summary>
        /// The domain every upload and download of the process runs in, made on the first of them: under Mono a
        /// domain made after another was unloaded crashes the runtime once EF6 builds its model there.
        /// </summary>
        private static AppDomain EngineDomain
        {
            // The check and the creation happen inside the lock. After UnloadEngineDomain, the
            // next access creates a fresh domain.
            get { lock (_EngineDomainLock) return _EngineDomain ?? (_EngineDomain = AppDomain.CreateDomain(" SolsaDex Domain ")); }
        }

        /// <summary>Unloads the engine's domain, when the service that runs the passes stops.</summary>
        public static void UnloadEngineDomain()
        {
            // The field is cleared inside the same lock, so no later access can get the unloaded
            // domain. A second call finds null and does nothing.
            lock (_EngineDomainLock)
            {
                if (_EngineDomain != null)
                    AppDomain.Unload(_EngineDomain);
                _EngineDomain = null;
            }
        }

        /// <summary>
        /// Copied as it is into every pass. GetAccessToken returns a list of this shape but does
        /// not store it here.
        /// </summary>
        private List<Dictionary<string, string>> _AuthResult;
        public List<Dictionary<string, string>> AuthResult
        {
            get { return _AuthResult; }
            set { _AuthResult = value; }
        }

        /// <summary>
        /// Ignores mainHost, mainPort and authResult and forwards the other arguments to Upload.
        /// Host, port and auth data come from the instance's properties instead.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void UploadOld(string prefixoERPOrigem, string prefixoMaster, int source, string mainHost, string mainPort, string idLoja, string nomeLoja, List<Dictionary<string, string>> authResult)
        {
            try
            {
                Upload(prefixoERPOrigem, prefixoMaster, source, idLoja, nomeLoja);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        [Invoke(HasSideEffects = true)]
        public void Upload(string prefixoERPOrigem, string prefixoMaster, int etlOrigem, string idFilial, string nomeFilial)
        {
            // The directory that holds this assembly, handed to the pass as CurrentDirectory.
            string currentDirectory = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            AppDomain oAppDomain = EngineDomain;
            // Every failure is rethrown as a plain Exception that carries only the original
            // message. This includes a non-numeric idFilial, for which Convert throws
            // FormatException (a null one gives 0).
            try
            {
                // Origins 1 to 4 map to the four EtlOrigem values. Any other number falls back to
                // PriviNia, the same as 1.
                EtlOrigem trueEtlOrigem = EtlOrigem.PriviNia;
                switch (etlOrigem)
                {
                    case 1:
                        trueEtlOrigem = EtlOrigem.PriviNia;
                        break;
                    case 2:
                        trueEtlOrigem = EtlOrigem.RetaguardaLoja;
                        break;
                    case 3:
                        trueEtlOrigem = EtlOrigem.ClienteGen;
                        break;
                    case 4:
                        trueEtlOrigem = EtlOrigem.ServidorGen;
                        break;
                }
                // The object is built in the calling domain, and its Execute delegate runs inside
                // the engine domain. DoCallBack therefore needs the delegate's target to be
                // serializable or a MarshalByRefObject. PrefixoMaster is true only for the exact
                // string "1".
                oAppDomain.DoCallBack(
                    new ETLUpload()
                    {
                        UtilizaEnsemble = UtilizaEnsemble,
                        ApplicationId = _ApplicationId,
                        CodigoClienteEnsemble = CodigoClienteEnsemble,
                        ClienteEnsemble = ClienteEnsemble,
                        UrlUploadEnsemble = UrlUploadEnsemble,
                        UrlDownloadEnsemble = UrlDownloadEnsemble,
                        UrlUploadStatusEnsemble = UrlUploadStatusEnsemble,
                        UrlUploadReprocessoEnsemble = UrlUploadReprocessoEnsemble,
                        MainHost = MainHost,
                        MainPort = MainPort,
                        MainUser = MainUser,
                        MainPwd = MainPwd,
                        AuthResult = AuthResult,
                        PrefixoMaster = prefixoMaster.Equals("1"),
                        PrefixoErpOrigem = prefixoERPOrigem,
                        EtlOrigem = trueEtlOrigem,
                        CurrentDirectory = currentDirectory,
                        IdFilial = Convert.ToInt32(idFilial),
                        NomeFilial = nomeFilial
                    }.Execute);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        [Invoke(HasSideEffects = true)]
        public void Download(string prefixoERPOrigem, string prefixoMaster, int etlOrigem, string idFilial, string nomeFilial)
        {
            // Mirrors Upload, except that the origin mapping runs before the try block and
            // failures are rewrapped with GetCompleteMessage.
            string currentDirectory = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            AppDomain oAppDomain = EngineDomain;
            EtlOrigem trueEtlOrigem = EtlOrigem.PriviNia;
            switch (etlOrigem)
            {
                case 1:
                    trueEtlOrigem = EtlOrigem.PriviNia;
                    break;
                case 2:
                    trueEtlOrigem = EtlOrigem.RetaguardaLoja;
                    break;
                case 3:
                    trueEtlOrigem = EtlOrigem.ClienteGen;
                    break;
                case 4:
                    trueEtlOrigem = EtlOrigem.ServidorGen;
                    break;
            }
            try
            {
                oAppDomain.DoCallBack(
                    new ETLDownload()
                    {
                        UtilizaEnsemble = UtilizaEnsemble,
                        ApplicationId = _ApplicationId,
                        CodigoClienteEnsemble = CodigoClienteEnsemble,
                        ClienteEnsemble = ClienteEnsemble,
                        UrlUploadEnsemble = UrlUploadEnsemble,
                        UrlDownloadEnsemble = UrlDownloadEnsemble,
                        UrlUploadStatusEnsemble = UrlUploadStatusEnsemble,
                        UrlUploadReprocessoEnsemble = UrlUploadReprocessoEnsemble,
                        AuthResult = AuthResult,
                        MainHost = MainHost,
                        MainPort = MainPort,
                        MainUser = MainUser,
                        MainPwd = MainPwd,
                        PrefixoMaster = prefixoMaster.Equals("1"),
                        PrefixoErpOrigem = prefixoERPOrigem,
                        EtlOrigem = trueEtlOrigem,
                        CurrentDirectory = currentDirectory,
                        IdFilial = Convert.ToInt32(idFilial),
                        NomeFilial = nomeFilial
                    }.Execute);
            }
            catch (Exception e)
            {
                // Only text is carried on; the caught exception's type and inner exception are
                // not.
                throw new Exception(e.GetCompleteMessage());
            }
        }
        [Invoke(HasSideEffects = true)]
        public Dictionary<int, string> Authorization(string mainHost, string mainPort, string userName, string userPwd)
        {
            return null;
        }
        [Invoke(HasSideEffects = true)]
        public void RunSQLScript(string currentDirectory)
        {
        }
        [Invoke(HasSideEffects = true)]
        public List<Dictionary<string, string>> GetAccessToken(string mainHost, string mainPort, string mainUser, string mainPwd, string applicationId)
        {
            try
            {

                LjEtlApiWebApi api = new SolsaDex.BV.WebAPI.Client.Controllers.LjEtlApiWebApi(String.Format("http://{0}:{1}", mainHost, mainPort));
                api.AuthenticateUser(mainUser, mainPwd, applicationId);
                // These values are stored only after AuthenticateUser returns without throwing, so
                // a failed login leaves the previous settings in place.
                MainHost = mainHost;
                MainPort = mainPort;
                MainUser = mainUser;
                MainPwd = mainPwd;
                ApplicationId = applicationId;

                // The list is returned to the caller, not stored on AuthResult.
                return api.GetHeaderUsers(applicationId, mainUser);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
    }

}
