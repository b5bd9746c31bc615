/*
 * Reads connection settings from the LocalServiceBusSettings config section, authenticates against
 * a remote service and exposes the result. Each getter caches its config value in a static field
 * on first successful read. GetAutenticacao runs Autenticar once and then reuses the filled
 * Autenticacao object, whose fields EnviarControle copies into request headers. GetParametro
 * queries a local web API on a fixed port. ObtemInfo drives two COM objects, whose ProgIDs and
 * member names come from Lista, to load certificate data with a caller-supplied password.
 */
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Web.Http;

namespace Beltaro.MobHelper
{
    public static class AuthHelper
    {
        /// <summary>
        /// Shared across all callers; stays null until Autenticar gets a successful response with
        /// data, and is then reused for the process lifetime.
        /// </summary>
        private static Autenticacao _AuthInfo = null;
        /// <summary>
        /// Lazily filled copies of config values; because the getters test IsNullOrEmpty, a missing
        /// or empty value is looked up again on every call.
        /// </summary>
        private static string _urlServico = null;
        private static string _usuario = null;
        private static string _pwd = null;
        private static string _appId = null;
        private static string _localService = null;

        /// <summary>
        /// Returns the cached object if present; otherwise authenticates once and returns whatever
        /// Autenticar left, which is still null if the call failed or returned no data.
        /// </summary>
        public static Autenticacao GetAutenticacao()
        {
            if (_AuthInfo != null)
                return _AuthInfo;
            
            AuthHelper.Autenticar();

            return _AuthInfo;
        }

        /// <summary>
        /// Reads the same key as GetUrlService but through ConfigurationExtension, without caching
        /// or adding a trailing slash.
        /// </summary>
        public static string ObtemUrlService()
        {
            return ConfigurationExtension.GetSectionConfiguration("LocalServiceBusSettings", "authenticationServer");
        }

        public static string GetUrlService()
        {
            if (!String.IsNullOrEmpty(_urlServico))
                return _urlServico;

            _urlServico = AuthHelper.GetDataFromConfig("LocalServiceBusSettings", "authenticationServer");
            if (!_urlServico.EndsWith("/"))
                _urlServico += "/";

            return _urlServico;
        }

        public static string GetLocalService()
        {
            if (!String.IsNullOrEmpty(_localService))
                return _localService;

            _localService = AuthHelper.GetDataFromConfig("LocalServiceBusSettings", "endpoint");
            
            return _localService;
        }

        public static string GetUserService()
        {
            if (!String.IsNullOrEmpty(_usuario))
                return _usuario;

            _usuario = AuthHelper.GetDataFromConfig("LocalServiceBusSettings", "user");

            return _usuario;
        }

        public static string GetPwdService()
        {
            if (!String.IsNullOrEmpty(_pwd))
                return _pwd;

            _pwd = AuthHelper.GetDataFromConfig("LocalServiceBusSettings", "password");

            return _pwd;
        }

        public static string GetAppIdService()
        {
            if (!String.IsNullOrEmpty(_appId))
                return _appId;

            _appId = AuthHelper.GetDataFromConfig("LocalServiceBusSettings", "applicationId");

            return _appId;
        }

        /// <summary>
        /// Returns the deserialized response only when the HTTP status is a success and its
        /// Resultado is true; every other outcome produces a new object with Resultado false.
        /// </summary>
        public static ResultParametro GetParametro(String parametro)
        {

            string endpoint = $"http://{AuthHelper.GetLocalService()}:{1979}";
            string Url = $"/api/SaleRemoteControlWebApi/GetParameter?Parameter={parametro}";
            using (HttpClient Client = new HttpClient())
            {
                Client.BaseAddress = new Uri(endpoint);
                // Blocks the calling thread on .Result until the request and the body read below
                // complete.
                using (HttpResponseMessage HttpRequest = Client.GetAsync(Url).Result)
                {
                    string Json = HttpRequest.Content.ReadAsStringAsync().Result;

                    if (HttpRequest.IsSuccessStatusCode)
                    {
                        ResultParametro response = JsonConvert.DeserializeObject<ResultParametro>(Json);
                        if (response.Resultado)
                        {
                            return response;
                        }
                    }
                }
            }
            return new ResultParametro { Resultado = false };
        }

        #region Helper Methods
        /// <summary>
        /// Returns null rather than throwing when the section is absent, is not a Hashtable, or the
        /// key is missing or not a string; only blank argument names throw.
        /// </summary>
        private static String GetDataFromConfig(String sectionName, String keyName)
        {
            if (String.IsNullOrEmpty(sectionName))
            {
                throw new ArgumentNullException("sectionName");
            }
            if (String.IsNullOrEmpty(keyName))
            {
                throw new ArgumentNullException("keyName");
            }

            String dataRequested = null;

            // Retrieve specified element from Site's section in web.config 
            System.Collections.Hashtable hash = ConfigurationManager.GetSection(sectionName) as System.Collections.Hashtable;

            if (hash != null)
            {
                dataRequested = hash[keyName] as String;
            }

            return dataRequested;
        }

        /// <summary>
        /// Leaves _AuthInfo untouched when the status is not a success or the result array is null
        /// or empty, so a later GetAutenticacao call tries again.
        /// </summary>
        private static void Autenticar()
        {
            string urlServico = AuthHelper.GetUrlService();
            string usuario = AuthHelper.GetUserService();
            string pwd = AuthHelper.GetPwdService();
            string appId = AuthHelper.GetAppIdService();

            // Each credential is URL-escaped, and a null setting is sent as an empty value.
            string Url = String.Format("api/Beltaro-Framework-BV-Autorizacao-AutorizacaoDomainService.svc/json/AuthenticateJson?userName={0}&password={1}&applicationId={2}", Uri.EscapeDataString(usuario ?? ""), Uri.EscapeDataString(pwd ?? ""), Uri.EscapeDataString(appId ?? ""));

            using (HttpClient Client = new HttpClient())
            {
                Client.BaseAddress = new Uri(urlServico);
                using (HttpResponseMessage HttpRequest = Client.GetAsync(Url).Result)
                {
                    if (HttpRequest.IsSuccessStatusCode)
                    {
                        string Json = HttpRequest.Content.ReadAsStringAsync().Result;

                        AutenticarDTOToEntity Response = JsonConvert.DeserializeObject<AutenticarDTOToEntity>(Json);

                        if (Response != null && Response.AuthenticateJsonResult != null && Response.AuthenticateJsonResult.Length != 0)
                        {
                            if (_AuthInfo == null)
                                _AuthInfo = new Autenticacao();

                            // Fields are mapped purely by position in the returned array, from
                            // index 0 for Empresa through index 5 for Ambiente, so the response
                            // order must match this sequence.
                            _AuthInfo.Empresa = Response.AuthenticateJsonResult[0].Value;
                            _AuthInfo.Token = Response.AuthenticateJsonResult[1].Value;
                            _AuthInfo.Usuario = Response.AuthenticateJsonResult[2].Value;
                            _AuthInfo.GrupoAcesso = Response.AuthenticateJsonResult[3].Value;
                            _AuthInfo.GrupoEconomico = Response.AuthenticateJsonResult[4].Value;
                            _AuthInfo.Ambiente = Response.AuthenticateJsonResult[5].Value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends a store-control record as JSON to the same base URL, using the cached
        /// authentication data as headers.
        /// </summary>
        private static void EnviarControle()
        {
            string urlServico = AuthHelper.GetUrlService();
            HttpResponseMessage response = null;
            var argsServiceCall = new EnvioControle()
            {
                CodLoja = "",
                Loja = "Teste",
                Cnpj = "11222333000181",
                DataAtivacao = DateTime.Now
            };
            var content = new StringContent(JsonConvert.SerializeObject(argsServiceCall), Encoding.UTF8, "application/json");
            var client = new HttpClient();
            var clientTemp = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, UseProxy = false })
            {
                BaseAddress = new Uri(urlServico)
            };
            client = clientTemp;

            //Atribuir tempo estimado para 2 minutos
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            client.DefaultRequestHeaders.ExpectContinue = false;
            // Two-minute timeout for the POST below, in place of the HttpClient default.
            client.Timeout = new TimeSpan(0, 2, 0);

            //Montar cabecalho para requisicoes
            client.DefaultRequestHeaders.Clear();
            // Requires _AuthInfo to have been filled by Autenticar (through GetAutenticacao)
            // before this runs, since every header value is read from it.
            client.DefaultRequestHeaders.Add("CurrentCompany", _AuthInfo.Empresa);
            client.DefaultRequestHeaders.Add("AuthorizationToken", _AuthInfo.Token);
            client.DefaultRequestHeaders.Add("CurrentUser", _AuthInfo.Usuario);
            client.DefaultRequestHeaders.Add("AccessGroup", _AuthInfo.GrupoAcesso);
            client.DefaultRequestHeaders.Add("Environment", _AuthInfo.Ambiente);
            client.DefaultRequestHeaders.Add("EconomicGroup", _AuthInfo.GrupoEconomico);

            response = client.PostAsync("MobileWebApi/ResolveControleLoja", content).Result;

            if (response.IsSuccessStatusCode)
            {
                var Json = response.Content.ReadAsStringAsync().Result;
                var result = JsonConvert.DeserializeObject<RetornoControle>(Json);
            }
        }

        #endregion

        /// <summary>
        /// Delegates to the Encrypt extension method on string.
        /// </summary>
        public static String Encrypt(String text)
        {
            return text.Encrypt();
        }

        /// <summary>
        /// Builds the 14 names used by ObtemInfo: each stored character is shifted down by one code
        /// point, so 'b' becomes 'a'. The positions are fixed and ObtemInfo indexes them directly.
        /// </summary>
        private static string[] Lista()
        {
            string[] s = new string[14] { "MoTfdvsjuz/Dpnqbdu611", "Jojujbmj{f", "JtBenjojtusbups", "JoufsobmJE", "Sfbe", "Ejtqptf", "DifdlEbuf", "EbztUpFyqjsf", "EbjmzVtfMjnju", "DpodvssfouTfttjpotMjnju", "CvjmeCvggfs", "MpbeCvggfs", "TbwfCvggfs", "MoTfdvsjuz/TusjohCvggfs" };
            int icount = s.Count();

            for (int i = 0; i < icount; i++)
            {
                char[] c = s[i].ToCharArray();
                int iCharCount = c.Count();

                s[i] = "";
                for (int j = 0; j < iCharCount; j++)
                {
                    // Appends one converted character at a time, rebuilding each entry in place in
                    // the same array.
                    s[i] += ((char)(c[j] - 1)).ToString();
                }
            }

            return s;
        }

        /// <summary>
        /// Any exception, including the one raised when the first check fails, is swallowed, and an
        /// empty string is returned; a successful path returns the collected text trimmed.
        /// </summary>
        public static String ObtemInfo(String password)
        {
            string[] lista = Lista();

            String returnCert = String.Empty;
            String returnPFX = String.Empty;

            try
            {
                // Entries 0 and 13 are ProgIDs; both COM objects are created before any member is
                // invoked, so a failure to create either one ends in the empty result.
                Type _Type1 = Type.GetTypeFromProgID(lista[0]);
                Object _CertFunctionsIsolated = Activator.CreateInstance(_Type1);

                Type _Type2 = Type.GetTypeFromProgID(lista[13]);
                Object _CertFunctionsIsolated2 = Activator.CreateInstance(_Type2);

                // The first object's check, invoked by name from entry 1, must return a Boolean;
                // true continues to the certificate steps, and false reaches the throw below.
                Object _Returner;
                //Verifica se possui dll de certificado do banco
                _Returner = _Type1.InvokeMember(lista[1], System.Reflection.BindingFlags.InvokeMethod, null, _CertFunctionsIsolated, null);

                //Teve retorno positivo na dll de certificado do banco
                if ((Boolean)(_Returner))
                {
                    // Busca Certificado do banco de dados
                    if (String.IsNullOrEmpty(returnPFX))
                    {
                        // Returns the buffer text that entry 11 then receives together with the
                        // password.
                        _Returner = _Type2.InvokeMember(lista[10], System.Reflection.BindingFlags.InvokeMethod, null, _CertFunctionsIsolated2, null);
                        returnPFX = _Returner.ToString();
                    }

                    // When the buffer text is empty the second call is skipped, and the result
                    // stays empty.
                    if (returnPFX.Length > 0)
                    {
                        //Busca as informacoes do certificado
                        _Returner = _Type2.InvokeMember(lista[11], System.Reflection.BindingFlags.InvokeMethod, null, _CertFunctionsIsolated2, new object[] { returnPFX, password });
                        returnCert = returnCert + _Returner.ToString();
                    }

                    // Fecha o certificado
                    _Returner = _Type1.InvokeMember(lista[5], System.Reflection.BindingFlags.InvokeMethod, null, _CertFunctionsIsolated, null);
                }
                else
                {
                    // This message never reaches the caller, because the catch below turns it into
                    // an empty string.
                    throw new Exception("Para utilização de certificados digitais do banco de dados é necessário utilizar uma chave Beltaro no computador.");
                }
                return returnCert.Trim();
            }
            catch (Exception)
            {
                // Hides the failure reason, so callers can only tell success from failure by
                // checking for an empty string.
                return "";
            }
        }
    }
}
