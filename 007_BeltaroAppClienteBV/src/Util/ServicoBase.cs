/*
 * Holds the authentication state and helpers shared by HTTP customer services. The constructor
 * fills an authentication header from LocalServiceBus values. Autenticar can replace that header
 * with values returned by a remote authentication call, and AdicionarCabecalhoBeltaro copies it,
 * plus device headers from the current request, onto an HttpClient. Subclasses set credentials
 * through the protected setters or SetarDadosAutenticacao, fix the base URL with SetUrlBase or
 * MontarUrl, and call BuscaDadosBandeira to load store and network identifiers. The
 * _deveAutenticar flag, exposed inverted as isAuthenticated, is set by AutenticarServico and
 * cleared by a successful authentication response.
 */
using Beltaro.AppCliente.BV.Cliente;
using Beltaro.MobHelper;
using Beltaro.MobService.Service;
using Beltaro.Tools;
using log4net;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.AppCliente.BV.Util
{
    public class ServicoBase
    {
        /// <summary>
        /// True means authentication is pending. It starts false, so isAuthenticated reports true
        /// until AutenticarServico(true) is called.
        /// </summary>
        private bool _deveAutenticar = false;
        /// <summary>
        /// Filled by the constructor, so it is non-null from then on. Autenticar replaces the whole
        /// object only when the response carries a non-empty result array.
        /// </summary>
        private AuthenticationHeader authHeader;
        private string _urlAutenticacao;
        private string _userAutenticacao;
        private string _pwdAutenticacao;
        private string _applicationId;

        public ServicoBase()
        {
            // Runs before any subclass constructor body, so headers exist even if Autenticar is
            // never called.
            CarregarCabecalhoAutenticacaoComLocalServiceBus();
        }
        
        /// <summary>
        /// These three are set together by BuscaDadosBandeira. They keep their defaults (0 or null)
        /// when that method returns false.
        /// </summary>
        public int _IdBandeiraRede { get; set; }
        public int? _IdLoja { get; set; }
        public string _CodBandeiraRede { get; set; }

        protected string UrlAutenticacao{ get { return _urlAutenticacao; } }
        protected string UserAutenticacao { get { return _userAutenticacao; } }
        protected string PwdAutenticacao { get { return _pwdAutenticacao; } }
        protected string ApplicationId { get { return _applicationId; } }

        protected void SetUrlAutenticacao(string value)
        {
            _urlAutenticacao = value;
        }

        protected void SetUserAutenticacao(string value)
        {
            _userAutenticacao = value;
        }

        protected void SetPwdAutenticacao(string value)
        {
            _pwdAutenticacao = value;
        }

        protected void SetApplicationId(string value)
        {
            _applicationId = value;
        }

        protected virtual void AdicionarCabecalhoBeltaro(HttpClient client)
        {
            // Reads the Headers property of the current incoming request, so this needs a live
            // request context.
            Dictionary<string, string> headers = ServiceHelper.ToDictionary(BeltaroHttpContext.HttpContext.Current.Request.Inner.GetPropertyValue("Headers") as HttpRequestHeaders);
            // Clearing first keeps repeated calls on the same client from stacking duplicate
            // header values.
            client.DefaultRequestHeaders.Clear();

            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            client.DefaultRequestHeaders.Add("CurrentCompany", authHeader.CurrentCompany);
            client.DefaultRequestHeaders.Add("AuthorizationToken", authHeader.AuthorizationToken);
            client.DefaultRequestHeaders.Add("CurrentUser", authHeader.CurrentUser);
            client.DefaultRequestHeaders.Add("AccessGroup", authHeader.AccessGroup);
            client.DefaultRequestHeaders.Add("EconomicGroup", authHeader.EconomicGroup);
            client.DefaultRequestHeaders.Add("Environment", authHeader.Environment);
            client.DefaultRequestHeaders.Add("Application", authHeader.Application);
            // DeviceId and EncodedSecret are forwarded from the incoming request, or sent as empty
            // strings when no incoming header key contains those names.
            client.DefaultRequestHeaders.Add("DeviceId", headers.Keys.Any(x => x.Contains("DeviceId")) ? headers["DeviceId"] : "");
            client.DefaultRequestHeaders.Add("EncodedSecret", headers.Keys.Any(x => x.Contains("EncodedSecret")) ? headers["EncodedSecret"] : "");
        }

        /// <summary>
        /// Copies only the id and the name. UXService declares its own EntityToDTO with the same
        /// signature; that one hides this method rather than overriding it, so calls made through a
        /// ServicoBase reference still reach this version.
        /// </summary>
        protected ClienteBaseDTO EntityToDTO(Beltaro.AppCliente.BV.Cliente.Cliente cliente)
        {
            var clt = new ClienteBaseDTO()
            {
                IdCrmPfj = cliente.IdCrmPfj,
                RazaoSocialNomeCompleto = cliente.NomeCliente
            };
            

            return clt;
        }
        /// <summary>
        /// A null dto yields an empty Cliente rather than null.
        /// </summary>
        protected Beltaro.AppCliente.BV.Cliente.Cliente DTOToEntity(ClienteBaseDTO dto = null)
        {
            Beltaro.AppCliente.BV.Cliente.Cliente cliente = new Beltaro.AppCliente.BV.Cliente.Cliente();

            if (dto != null)
            {
                cliente = new Beltaro.AppCliente.BV.Cliente.Cliente()
                {
                    IdCrmPfj = dto.IdCrmPfj,
                    NomeCliente = dto.RazaoSocialNomeCompleto
                };
            }
            return cliente;
        }

        /// <summary>
        /// The call blocks on .Result. With a non-success status nothing is changed, so
        /// _deveAutenticar keeps whatever value it had before the call.
        /// </summary>
        protected virtual void Autenticar(string usuario, string pwd, string appId, string urlAuth = "")
        {

            string urlParameters = "";
            // When urlAuth is null, empty or blank, the current base URL is used instead, so the
            // base URL must already be set in that case.
            string urlServico = string.IsNullOrWhiteSpace(urlAuth) ? urlBase : urlAuth;

            urlParameters = string.Format("api/Beltaro-Framework-BV-Autorizacao-AutorizacaoDomainService.svc/json/AuthenticateJson?userName={0}&password={1}&applicationId={2}", Uri.EscapeDataString(usuario ?? ""), Uri.EscapeDataString(pwd ?? ""), Uri.EscapeDataString(appId ?? ""));

            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(urlServico);
                
                // APIPrefixo is prepended. With the default prefix, the request path relative to
                // urlServico is "api/CrmPfjWebAPI/api/Beltaro-Framework-BV-Autorizacao-…".
                using (HttpResponseMessage response = client.GetAsync(APIPrefixo + urlParameters).Result)
                {
                    if (response.IsSuccessStatusCode)
                    {
                        // The service is marked authenticated as soon as the status code is a
                        // success, before the body is parsed.
                        _deveAutenticar = false;

                        var xml = response.Content.ReadAsStringAsync().Result;

                        JObject json = JObject.Parse(xml);
                        JArray _headers = (JArray)json["AuthenticateJsonResult"];
                        
                        // When the result array is missing or empty, the header filled from
                        // LocalServiceBus stays in use.
                        if (_headers != null && _headers.Any())
                        {
                            // A fresh header is built, so any of keys "1" to "6" absent from the
                            // response leaves that field null instead of keeping the earlier
                            // value. Application always comes from appId. Keys outside "1" to "6"
                            // are ignored.
                            authHeader = new AuthenticationHeader() { Application = appId };

                            foreach (JToken header in _headers)
                            {
                                var jAuthData = (JObject)header;

                                if (jAuthData["Key"].ToString() == "1")
                                    authHeader.CurrentCompany = jAuthData["Value"].ToString();

                                if (jAuthData["Key"].ToString() == "2")
                                    authHeader.AuthorizationToken = jAuthData["Value"].ToString();

                                if (jAuthData["Key"].ToString() == "3")
                                    authHeader.CurrentUser = jAuthData["Value"].ToString();

                                if (jAuthData["Key"].ToString() == "4")
                                    authHeader.AccessGroup = jAuthData["Value"].ToString();

                                if (jAuthData["Key"].ToString() == "5")
                                    authHeader.EconomicGroup = jAuthData["Value"].ToString();

                                if (jAuthData["Key"].ToString() == "6")
                                    authHeader.Environment = jAuthData["Value"].ToString();
                            }
                        }
                    }
                }
            }            
        }

        public bool isAuthenticated
        {
            get { return !_deveAutenticar; }
        }


        public bool isHttps
        {
            get
            {
                // The executable's configuration is reopened on every read. Access throws if the
                // IsHttps setting is absent or its value is not a boolean string.
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                bool isHttps = bool.Parse(config.AppSettings.Settings["IsHttps"].Value);
                return isHttps;
            }
        }

        public void AutenticarServico(bool value)
        {
            // Passing true makes isAuthenticated false until Autenticar gets a success response.
            _deveAutenticar = value;
        }

        /// <summary>
        /// Stays empty until SetUrlBase receives a non-blank value. Subclasses test for empty to
        /// decide whether to call MontarUrl.
        /// </summary>
        string urlBase = string.Empty;

        public string UrlBase => urlBase;

        public void SetUrlBase(string url)
        {
            // Null or blank input is ignored, so an existing URL is never erased; other input is
            // stored trimmed.
            if (!string.IsNullOrWhiteSpace(url))
            {
                urlBase = url.Trim();
            }
        }

        /// <summary>
        /// Overwrites every header field with the current LocalServiceBus values each time it is
        /// called, converting each one with ToString.
        /// </summary>
        protected void CarregarCabecalhoAutenticacaoComLocalServiceBus()
        {
            if (authHeader == null)
                authHeader = new AuthenticationHeader();

            authHeader.CurrentCompany = Beltaro.Tools.LocalServiceBus.CurrentCompany.ToString();
            authHeader.AuthorizationToken = Beltaro.Tools.LocalServiceBus.AuthorizationToken.ToString();
            authHeader.CurrentUser = Beltaro.Tools.LocalServiceBus.CurrentUser.ToString();
            authHeader.AccessGroup = Beltaro.Tools.LocalServiceBus.AccessGroup.ToString();
            authHeader.EconomicGroup = Beltaro.Tools.LocalServiceBus.EconomicGroup.ToString();
            authHeader.Environment = Beltaro.Tools.LocalServiceBus.Environment.ToString();
            authHeader.Application = Beltaro.Tools.LocalServiceBus.ApplicationId.ToString();
        }


        /// <summary>
        /// Relative route prefix placed before action names. Subclasses can override it to target
        /// another API.
        /// </summary>
        protected virtual string APIPrefixo => "api/CrmPfjWebAPI/";

        /// <summary>
        /// The user name and application id come from LocalServiceBus, and the password is a fixed
        /// literal. Subclasses may call this and then replace individual values.
        /// </summary>
        protected virtual void SetarDadosAutenticacao()
        {
            SetUserAutenticacao(Beltaro.Tools.LocalServiceBus.CurrentUserName);
            SetPwdAutenticacao("PASSWORD_PLACEHOLDER");
            SetApplicationId(Beltaro.Tools.LocalServiceBus.ApplicationId.ToString());
        }

        protected virtual void MontarUrl()
        {
            string urlEcommerce = string.Empty;
            if (Beltaro.Tools.LocalServiceBus.BusinessAddresses.ContainsKey("CrmPfjWebAPI"))
            {
                urlEcommerce = Utils.AdicionarBarraFinalURL(Beltaro.Tools.LocalServiceBus.BusinessAddresses["CrmPfjWebAPI"]);
                SetUrlBase(urlEcommerce);
            }
            if (string.IsNullOrWhiteSpace(urlEcommerce))
            {
                urlEcommerce = $"http://{AuthHelper.GetLocalService()}:{1979}/";
                SetUrlBase(urlEcommerce);
            }
        }

        public bool BuscaDadosBandeira()
        {
            using (ClienteDomainService dataContext = new ClienteDomainService())
            {
                // Reads the store id from the ID_LOJA parameter; for example, the value "12"
                // selects the store with IdLoja 12.
                string IDLojaSemMascara = dataContext.GetLjvParametro().Where(at => at.TituloParametro == "ID_LOJA").Select(at => at.ValorParametro).FirstOrDefault();

                // Each failure (parameter missing, value not an integer, store not found) returns
                // false before any field is written, so earlier values are kept.
                if (IDLojaSemMascara.IsNullOrEmpty())
                    return false;

                int idLoja = 0;

                if (!int.TryParse(IDLojaSemMascara, out idLoja))
                    return false;

                LjvLoja loja = dataContext.GetLjvLoja().Where(at => at.IdLoja == idLoja).FirstOrDefault();

                if (loja.IsNullOrEmpty())
                    return false;

                // A store with no IdBandeiraRede stores 0.
                _IdBandeiraRede = loja.IdBandeiraRede ?? 0;
                _CodBandeiraRede = loja.CodBandeiraRede;
                _IdLoja = loja.IdLoja;
            }

            return true;
        }

        /// <summary>
        /// Returns the "authenticationServer" entry only when the LocalServiceBusSettings section
        /// is a Hashtable. Otherwise it returns null, which UXService replaces with its default
        /// URL.
        /// </summary>
        protected string GetUrlService()
        {
            string _urlservice = null;
            object section = ConfigurationManager.GetSection("LocalServiceBusSettings");
            if (section is System.Collections.Hashtable)
            {
				System.Collections.Hashtable table = section as System.Collections.Hashtable;
                _urlservice = table["authenticationServer"] as string;
            }

            return _urlservice;
        }
    }
}
