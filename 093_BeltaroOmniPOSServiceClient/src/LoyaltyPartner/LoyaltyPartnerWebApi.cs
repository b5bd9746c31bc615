using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Beltaro.OmniPOS.Base.Business;
using Newtonsoft.Json;

namespace Beltaro.OmniPOS.ServiceClient.LoyaltyPartner
{
    /// <summary>
    /// The loyalty partner's service at BASE_ADDRESS_RESHOP. It signs in with USER_NAME_RESHOP and
    /// PASSWORD_RESHOP (password grant at "token"; the bearer token is kept until it expires) and
    /// waits REQUEST_TIMEOUT_RESHOP seconds when set. Each operation is the path of the same name:
    /// lookups by GET with their values in the query, operations that carry an object by POST with
    /// it as the JSON body. An error status is thrown with the reply's text.
    /// </summary>
    public class LoyaltyPartnerWebApi
    {
        private static TokenResult _Token;

        private readonly HttpClient _HttpClient;

        public LoyaltyPartnerWebApi()
        {
            string address = Parameter.GetParameter<string>("BASE_ADDRESS_RESHOP");
            _HttpClient = new HttpClient { BaseAddress = new Uri(address.EndsWith("/") ? address : address + "/") };
            int timeout = Parameter.GetParameter<int>("REQUEST_TIMEOUT_RESHOP", 0);
            if (timeout > 0)
                _HttpClient.Timeout = TimeSpan.FromSeconds(timeout);
            _HttpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            _HttpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", GetToken().access_token);
        }

        private TokenResult GetToken()
        {
            if (_Token != null && _Token.ExpiresDateTime > DateTime.Now)
                return _Token;
            var form = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "grant_type", "password" },
                { "username", Parameter.GetParameter<string>("USER_NAME_RESHOP") },
                { "password", Parameter.GetParameter<string>("PASSWORD_RESHOP") }
            });
            var token = Read<TokenResult>(_HttpClient.PostAsync("token", form).Result);
            token.IssuedDateTime = DateTime.Now;
            token.ExpiresDateTime = token.IssuedDateTime.AddSeconds(token.expires_in);
            return _Token = token;
        }

        /// <summary>query holds name and value pairs; dates in ISO form, the rest in the invariant culture.</summary>
        private T Get<T>(string operation, params object[] query)
        {
            var pairs = Enumerable.Range(0, query.Length / 2).Where(i => query[2 * i + 1] != null).Select(i => query[2 * i] + "=" + Uri.EscapeDataString(
                query[2 * i + 1] is DateTime date ? date.ToString("yyyy-MM-ddTHH:mm:ss") : Convert.ToString(query[2 * i + 1], CultureInfo.InvariantCulture)));
            return Read<T>(_HttpClient.GetAsync(operation + "?" + string.Join("&", pairs)).Result);
        }

        private T Post<T>(string operation, object body)
        {
            return Read<T>(_HttpClient.PostAsync(operation, new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json")).Result);
        }

        private static T Read<T>(HttpResponseMessage response)
        {
            string text = response.Content.ReadAsStringAsync().Result;
            if (!response.IsSuccessStatusCode)
                throw new HttpRequestException(string.Format("{0} {1}: {2}", (int)response.StatusCode, response.ReasonPhrase, text));
            return JsonConvert.DeserializeObject<T>(text);
        }

        public ConsultaClienteResult ConsultaCliente(string documentoFidelidade, string codigoLoja, string codigoVendedor, bool RetornaFinalidadesAceite, bool consultaCompleta)
        {
            return Get<ConsultaClienteResult>("ConsultaCliente", "documentoFidelidade", documentoFidelidade, "codigoLoja", codigoLoja, "codigoVendedor", codigoVendedor,
                "retornaFinalidadesAceite", RetornaFinalidadesAceite, "consultaCompleta", consultaCompleta);
        }

        public CadastraClienteResult CadastraCliente(CadastraCliente operation) => Post<CadastraClienteResult>("CadastraCliente", operation);

        public ExtratoFidelidadeResult ExtratoFidelidade(string documentoFidelidade, string codigoLoja, string codigoVendedor)
        {
            return Get<ExtratoFidelidadeResult>("ExtratoFidelidade", "documentoFidelidade", documentoFidelidade, "codigoLoja", codigoLoja, "codigoVendedor", codigoVendedor);
        }

        public ExtratoCampanhaResult ExtratoCampanha(string documentoFidelidade) => Get<ExtratoCampanhaResult>("ExtratoCampanha", "documentoFidelidade", documentoFidelidade);

        public AdesaoProgramaResult AdesaoPrograma(string documentoFidelidade, string codigoLoja)
        {
            return Get<AdesaoProgramaResult>("AdesaoPrograma", "documentoFidelidade", documentoFidelidade, "codigoLoja", codigoLoja);
        }

        public ConsultaCampanhaResult ConsultaCampanha(ConsultaCampanha operation) => Post<ConsultaCampanhaResult>("ConsultaCampanha", operation);

        public ProcessaOperacaoResult ProcessaOperacao(ProcessaOperacao operation) => Post<ProcessaOperacaoResult>("ProcessaOperacao", operation);

        public CancelaOperacaoResult CancelaOperacao(string codigoLoja, string nsu, string motivoCancelamento)
        {
            return Get<CancelaOperacaoResult>("CancelaOperacao", "codigoLoja", codigoLoja, "nsu", nsu, "motivoCancelamento", motivoCancelamento);
        }

        public ConfirmaOperacaoResult ConfirmaOperacao(string codigoLoja, string nsu, bool confirma, string saleNumber)
        {
            return Get<ConfirmaOperacaoResult>("ConfirmaOperacao", "codigoLoja", codigoLoja, "nsu", nsu, "confirma", confirma, "saleNumber", saleNumber);
        }

        public ConsultaPromoCodeResult ConsultaPromoCode(ConsultaPromoCode consultaPromoCode) => Post<ConsultaPromoCodeResult>("ConsultaPromoCode", consultaPromoCode);

        public EnviarTokenResult EnviarToken(EnviarTokenParam enviarTokenParam) => Post<EnviarTokenResult>("EnviarToken", enviarTokenParam);

        public ValidarTokenResult ValidarToken(ValidarTokenParam validarTokenParam) => Post<ValidarTokenResult>("ValidarToken", validarTokenParam);

        public ConsultaRemarcacaoResult ConsultaRemarcacao(ConsultaRemarcacaoParam consultaRemarcacaoParam) => Post<ConsultaRemarcacaoResult>("ConsultaRemarcacao", consultaRemarcacaoParam);

        public GetActiveCampaignsResult GetActiveCampaigns(GetActiveCampaignsParam getActiveCampaignsParam) => Post<GetActiveCampaignsResult>("GetActiveCampaigns", getActiveCampaignsParam);

        public GetAndReserveResult GetAndReserve(GetAndReserveParam getAndReserveParam) => Post<GetAndReserveResult>("GetAndReserve", getAndReserveParam);
    }
}
