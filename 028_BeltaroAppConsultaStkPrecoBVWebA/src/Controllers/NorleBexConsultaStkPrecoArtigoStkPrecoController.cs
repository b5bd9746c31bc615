/*
 * Exposes Web API endpoints for product lookup, recommendations, campaign queries and thumbnails.
 * MVProdutos hands off to a MVProdutos object, while BuscaRecomendacoes and
 * ConsultaProdutoCampanha forward the request to outside HTTP services and relay their JSON.
 * GetThumbnail picks its data source from a static environment value: under "UX" it calls a
 * multimedia service, and under "POS" it reads photo rows from the database. Every HTTP call
 * blocks on .Result instead of awaiting, so each request holds its thread until the remote reply
 * arrives. Failed remote calls come back either as a WebApiRetorno carrying status, url and body,
 * or as null.
 */
using Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco;
using Beltaro.AppConsultaStkPreco.BV.WebAPI.DS.Model;
using Beltaro.LinqExtensions;
using Beltaro.MobHelper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Web.Http;
using System.Configuration;
using System.Net.Http.Formatting;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using System.Data.Entity;
using System.Data.SqlClient;
using Beltaro.POSConector.BM;
using Beltaro.AppConsultaStkPreco.BV.Util;

namespace Beltaro.AppConsultaStkPreco.BV.WebAPI.DS.Controllers
{
    public partial class NorleBexConsultaStkPrecoArtigoStkPrecoController : ApiController
    {

        [Route("MVProdutos")]
        [HttpGet]
        public IQueryable<ArtigoStkPreco.ArtigoStkPreco> MVProdutos(String codigoBarra, String codigoArtigo, String MCXServer, String MCXPortal, String MCXEmpresa)
        {
            // Only the barcode and article code are forwarded to GetResponse; its last three
            // arguments are passed as null.
            MVProdutos mv = new MVProdutos();
            return mv.GetResponse(codigoBarra, codigoArtigo, null, null, null);
        }

        [Route("BuscaRecomendacoes")]
        [HttpGet]
        public Object BuscaRecomendacoes(String productId)
        {
            // The product id is escaped and appended last, and a null id becomes an empty
            // productId value instead of throwing.
            String url = "https://recs.chaordicsystems.com/v0/products/recommendations?apiKey=YOUR_API_KEY&secretKey=YOUR_SECRET_KEY&type=Similar" + "&productId=" + Uri.EscapeDataString(productId ?? String.Empty);

            using (HttpClient client = new HttpClient())
            {
                using (HttpResponseMessage response = client.GetAsync(url).Result)
                {
                    // Any 2xx status counts as success, and the body must then be a JSON object,
                    // since JObject.Parse throws on an array or non-JSON text.
                    if (response.IsSuccessStatusCode)
                    {
                        String result = response.Content.ReadAsStringAsync().Result;
                        return JObject.Parse(result);
                    }
                    // Non-success replies do not throw; the caller instead gets the remote status
                    // code, the requested URL and the raw body as a JSON object.
                    WebApiRetorno ret = new WebApiRetorno
                    {
                        status = (Int16)response.StatusCode,
                        url = url,
                        description = response.Content.ReadAsStringAsync().Result
                    };
                    return JObject.FromObject(ret);
                }
            }

        }

        [Route("ConsultaProdutoCampanha")]
        [HttpPost]
        public Object ConsultaProdutoCampanha(dynamic produto)
        {
            // The base URL is read from a stored parameter, looked up by key on every call.
            ResultParametro parametro = AuthHelper.GetParametro("ENSEMBLE_URL_SERVICOS");
            String urlBase = parametro.ValueString;
            String action = "/ConsultaProdutoCampanha";

            // The incoming dynamic body is turned back into text through ToString and forwarded as
            // UTF-8 JSON.
            StringContent contentData = new StringContent(produto.ToString(), System.Text.Encoding.UTF8, "application/json");

            using (HttpClient client = new HttpClient())
            {
                client.BaseAddress = new Uri(urlBase);
                client.Timeout = TimeSpan.FromSeconds(60);

                // Because the action begins with a slash, standard relative-URI resolution drops
                // any path in the configured base address and keeps only its scheme, host and
                // port.
                using (HttpResponseMessage response = client.PostAsync(action, contentData).Result)
                {
                    String result = response.Content.ReadAsStringAsync().Result;

                    // Only exactly 200 is accepted, and the reply must then be a JSON array; any
                    // other status, including other 2xx codes, falls through to the null return.
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {

                        return JArray.Parse(result);

                    }

                }
            }

            return null;
        }

        [Route("GetThumbnail")]
        [HttpGet]
        public HttpResponseMessage GetThumbnail(String idDocumento, String corProduto = null)
        {
            // Stays at status code 0 only if the environment is neither "UX" nor "POS", since
            // neither branch then runs; the POS branch below keeps this instance and sets its
            // status to OK.
            HttpResponseMessage response = new HttpResponseMessage(default(HttpStatusCode));
            // The branch is chosen by a static environment value shared across all requests, not
            // by anything in this request.
            switch (ContextStartEvents._Ambiente)
            {
                case "UX":
                    {
                        Autenticacao autenticacao = AuthHelper.GetAutenticacao();
                        // The document id is escaped, while the authentication fields are inserted
                        // as they are.
                        String url = String.Format("{0}BeltaroFrameworkMultimidia/GetMediaThumbnail?uidDocumento={1}&uidGrupoAcesso={2}&uidEmpresa={3}&uidGrupoEconomico={4}&idAmbiente={5}&UidUsuario={6}",
                        AuthHelper.GetUrlService(), Uri.EscapeDataString(idDocumento ?? String.Empty), autenticacao.GrupoAcesso, autenticacao.Empresa, autenticacao.GrupoEconomico, autenticacao.Ambiente, autenticacao.Usuario);
                        using (HttpClient client = new HttpClient())
                        {
                            using (HttpResponseMessage httpResponse = client.GetAsync(url).Result)
                            {
                                response = new HttpResponseMessage(httpResponse.StatusCode);
                                if (httpResponse.IsSuccessStatusCode)
                                {
                                    // The raw image bytes are returned as Base64 text labelled
                                    // text/plain, not as binary image content.
                                    response.Content = new StringContent(Convert.ToBase64String(httpResponse.Content.ReadAsByteArrayAsync().Result));
                                    response.StatusCode = HttpStatusCode.OK;
                                    response.Content.Headers.ContentType = new MediaTypeHeaderValue("text/plain");
                                }
                                else
                                {
                                    WebApiRetorno ret = new WebApiRetorno
                                    {
                                        status = (Int16)httpResponse.StatusCode,
                                        url = url,
                                        description = httpResponse.Content.ToString()
                                    };
                                    // Errors are returned as a JSON WebApiRetorno, and the remote
                                    // status code is mirrored onto this response.
                                    response.Content = new ObjectContent<WebApiRetorno>(ret, Configuration.Formatters.JsonFormatter);
                                    response.StatusCode = httpResponse.StatusCode;
                                    response.Content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                                };
                            };
                        };
                        break;
                    }

                case "POS":
                    response.StatusCode = HttpStatusCode.OK;

                    List<String> imagesString = new List<String>();
                    String command = String.Empty;

                    // The color filter is added only when a color is given. The IsNullOrEmpty test
                    // further down must make the same choice, so that the number of arguments
                    // matches the placeholders.
                    if (String.IsNullOrEmpty(corProduto))
                    {
                        command = "SELECT [THUMBNAIL_FOTO] FROM PRODUTOS_FOTO WITH (NOLOCK) WHERE PRODUTO = {0}";
                    }
                    else
                    {
                        command = "SELECT [THUMBNAIL_FOTO] FROM PRODUTOS_FOTO WITH (NOLOCK) WHERE PRODUTO = {0} AND COR_PRODUTO = {1}";
                    }

                    using (ArtigoStkPrecoDomainService service = new ArtigoStkPrecoDomainService())
                    {
                        if (String.IsNullOrEmpty(corProduto))
                        {                            
                            // SqlQuery turns the {0} and {1} placeholders into database
                            // parameters, so the id and color are not spliced into the SQL text.
                            imagesString = service.GetEDM().Database.SqlQuery<String>(command, idDocumento).ToList();
                        }
                        else
                        {                            
                            imagesString = service.GetEDM().Database.SqlQuery<String>(command, idDocumento, corProduto).ToList();
                        }
                    }

                    // No rows still yields a JSON body whose own status field reads 204, while the
                    // HTTP status stays 200 as set at the start of this branch.
                    if(imagesString.Count == 0)
                    {
                        WebApiRetorno ret = new WebApiRetorno
                        {
                            status = (Int16)HttpStatusCode.NoContent,
                            url = string.Empty,
                            description = "Foto não encontrada"
                        };
                        response.Content = new ObjectContent<WebApiRetorno>(ret, Configuration.Formatters.JsonFormatter);                       
                        response.Content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                    }else
                    {
                        // The first row becomes principal and the rest go to pictures, each
                        // prefixed as a JPEG data URI; with three rows, principal holds the first
                        // and pictures holds the other two.
                        Model.Fotos retFotos = new Model.Fotos
                        {
                            status = (Int16)HttpStatusCode.OK,
                            principal = "data:image/JPEG;base64," + imagesString.First(),
                            pictures = imagesString.Skip(1).Select(a => "data:image/JPEG;base64," + a).ToList()
                        };
                        response.Content = new ObjectContent<Model.Fotos>(retFotos, Configuration.Formatters.JsonFormatter);                        
                        response.Content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                    }
                    break;
            }

            return response;
        }

    }
}
