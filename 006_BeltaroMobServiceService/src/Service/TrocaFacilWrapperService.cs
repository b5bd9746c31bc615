/*
 * Wraps three Troca Fácil calls: sales records lookup, exchange generation and exchange reasons.
 * Each call first fetches a fresh JWT by posting the stored token parameters to the token URL, and
 * the token response also carries one base URL per product. The call picks the URL whose product
 * matches the first entry of TokenParameter.Produtos, appends its API path, and posts with the JWT
 * as the Authorization header. It returns the response deserialized to a plain object. Each public
 * method logs any exception with its own message and rethrows it.
 */
using Beltaro.MobHelper;
using Beltaro.MobHelper.Extensions;
using Beltaro.MobService.Model.TrocaFacil;
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MobService.Service.Service
{
    public class TrocaFacilWrapperService : ITrocaFacilWrapperService
    {
        public static ILog Log = LogManager.GetLogger(typeof(TrocaFacilWrapperService));
        private string UrlSourceToken { get; set; }
        private GerarTokenParam TokenParameter { get; set; }

        /// <summary>
        /// Construtor wrapper
        /// </summary>
        /// <param name="tokenParam">Parâmetro de Token</param>
        /// <param name="urlSourceToken">Url de token</param>
        public TrocaFacilWrapperService(GerarTokenParam tokenParam, string urlSourceToken)
        {
            UrlSourceToken = urlSourceToken;
            TokenParameter = tokenParam;
        }

        /// <summary>
        /// Obtem Token JWT da API Troca Fácil
        /// </summary>
        /// <returns></returns>
        private TokenJWTObject GetToken()
        {
            // Nothing is cached: every public call runs this, so each request needs a token
            // request first.
            try
            {
                JsonRestApi api = new JsonRestApi();
                string resp = api.Post(UrlSourceToken, TokenParameter);
                // The body is read into the private TokenJWTObject struct, whose ProdutosUrls
                // pairs product codes with base URLs.
                var tokenJWT = JsonConvert.DeserializeObject<TokenJWTObject>(resp);
                return tokenJWT;
            }
            catch (Exception ex)
            {
                Log.Error($"Ocorreu um erro ao consultar token.", ex);
                throw;
            }
        }

        /// <summary>
        /// Chama serviço externo Troca Fácil de ObterRegistrosVendas
        /// </summary>
        /// <param name="param">Parâmetros de Consulta</param>
        /// <returns>Retorno da Troca Fácil</returns>
        public object ObterRegistrosVendas(ObterRegistroVendasParam param)
        {
            try
            {
                // Only the first configured product is used, even when TokenParameter lists
                // several.
                var productId = TokenParameter.Produtos.FirstOrDefault();
                var token = GetToken();
                // TokenJWTObjectProducts is a struct, so with no matching product this yields a
                // default value with a null Url instead of null; new Uri then throws, and the
                // catch below logs and rethrows it.
                var url = token.ProdutosUrls.FirstOrDefault(x => x.Produto.Equals(productId));
                var uri = new Uri(url.Url).Append("api").Append("TrocaUnificada").Append("ObterRegistrosVendas").AbsoluteUri;

                //Chamar serviço externo TF - Troca Unificada
                JsonRestApi api = new JsonRestApi();
                // The JWT goes into the Authorization header as is, with no Bearer prefix added.
                var resp = api.Post(uri, param, new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("Authorization", token.TokenJWT) });
                // Deserializing to object leaves the shape to Newtonsoft, which returns JObject or
                // JArray for JSON objects and arrays, so callers get the response without a typed
                // model.
                var values = JsonConvert.DeserializeObject<object>(resp);
                return values;
            }
            catch (Exception ex)
            {
                Log.Error($"Ocorreu um erro ao obter registros de vendas!", ex);
                throw;
            }
        }

        /// <summary>
        /// Chama serviço externo Troca Fácil de GerarTroca
        /// </summary>
        /// <param name="param">Parâmetros de disparo de troca</param>
        /// <returns>Token da Troca</returns>
        public object GerarTroca(GerarTrocaParam param)
        {
            try
            {
                var productId = TokenParameter.Produtos.FirstOrDefault();
                var token = GetToken();
                var url = token.ProdutosUrls.FirstOrDefault(x => x.Produto.Equals(productId));
                var uri = new Uri(url.Url).Append("api").Append("TrocaUnificada").Append("GerarTroca").AbsoluteUri;

                //Chamar serviço externo TF - Troca Unificada
                JsonRestApi api = new JsonRestApi();
                var resp = api.Post(uri, param, new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("Authorization", token.TokenJWT) });
                var values = JsonConvert.DeserializeObject<object>(resp);
                return values;
            }
            catch (Exception ex)
            {
                Log.Error($"Ocorreu um erro ao gerar troca!", ex);
                throw;
            }

        }

        /// <summary>
        /// Chama serviço externo Troca Fácil de ObterMotivosTroca
        /// </summary>
        /// <returns>Lisa de Motivos</returns>
        public object ObterMotivosTroca()
        {
            try
            {
                //Recuperar Produto
                var productId = TokenParameter.Produtos.FirstOrDefault();

                //Recuperar Token de Produto
                var token = GetToken();

                //Montar Url
                var url = token.ProdutosUrls.FirstOrDefault(x => x.Produto.Equals(productId));
                // This call goes under the Trocas path rather than TrocaUnificada.
                var uri = new Uri(url.Url).Append("api").Append("Trocas").Append("ObterMotivosTroca").AbsoluteUri;

                //Chamar serviço externo TF - Trocas Online
                JsonRestApi api = new JsonRestApi();
                // The call takes no parameters, so the post body is null.
                var resp = api.Post(uri, null, new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("Authorization", token.TokenJWT) });
                var values = JsonConvert.DeserializeObject<object>(resp);
                return values;
            }
            catch (Exception ex)
            {
                Log.Error($"Ocorreu um erro ao obter motivos troca!", ex);
                throw;
            }

        }

        struct TokenJWTObjectProducts
        {
            public string Produto { get; set; }
            public string Url { get; set; }
        }

        /// <summary>
        /// Token is read from the response, but this class only uses TokenJWT and ProdutosUrls.
        /// </summary>
        struct TokenJWTObject
        {
            public string Token { get; set; }
            public string TokenJWT { get; set; }
            public List<TokenJWTObjectProducts> ProdutosUrls { get; set; }
        }
    }
}
