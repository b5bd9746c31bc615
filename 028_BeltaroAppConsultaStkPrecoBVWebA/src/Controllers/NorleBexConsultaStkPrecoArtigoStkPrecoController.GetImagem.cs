/*
 * Answers a GET with image information for a product or document as a JSON object with statusCode,
 * responseType, principal and lista, where principal is the first image and lista holds all of
 * them. A MemoryCache entry is checked first, and on a hit the stored object is returned
 * unchanged. On a miss the static _Ambiente value picks the source. In "UX" a media URL is built
 * or the multimedia service is queried over HTTP with the caller's identity headers; in "POS"
 * photos are read from the PRODUTOS_FOTO table and turned into base64 data URIs. The result is
 * then cached for 120 minutes and marked publicly cacheable for 30 minutes, and errors are logged
 * and rethrown.
 */
using Breeze.WebApi2;
using Beltaro.MobHelper.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Runtime.Caching;
using System.Web.Http;

namespace Beltaro.AppConsultaStkPreco.BV.WebAPI.DS.Controllers
{
    public partial class NorleBexConsultaStkPrecoArtigoStkPrecoController : ApiController
    {
        /// <summary>
        /// Exposed as GET on the "GetImagem" route; idDocumento is a document GUID or a product
        /// code, and corProduto is used only by the "POS" lookup and the cache key.
        /// </summary>
        [HttpGet]
        [Route("GetImagem")]
        public HttpResponseMessage GetImagem(string idDocumento, string corProduto = null)
        {
            // A new HttpResponseMessage has status 200 OK and nothing below changes it, so
            // not-found and upstream failures reach the client only through statusCode inside the
            // JSON body.
            var response = new HttpResponseMessage();
            dynamic listaRetorno = null;

            try
            {
                // The key is the document or product id followed directly by the colour. For "UX"
                // the caller's identity is appended, as the result depends on it; elsewhere, with
                // no colour the key is the id alone and is shared by every call that omits the
                // colour.
                var nomeCache = "{0}{1}".FormatWith(idDocumento, corProduto);
                // Example: id "123" with colour "07" gives "12307", and in "UX" this grows to
                // "12307|" followed by the company, user, access group, economic group and
                // environment of the current authentication.
                if (POSConector.BM.ContextStartEvents._Ambiente == "UX")
                {
                    var autenticacao = MobHelper.AuthHelper.GetAutenticacao();
                    nomeCache = "{0}|{1}|{2}|{3}|{4}|{5}".FormatWith(nomeCache, autenticacao.Empresa, autenticacao.Usuario, autenticacao.GrupoAcesso, autenticacao.GrupoEconomico, autenticacao.Ambiente);
                }
                // MemoryCache.Default is process-wide, so entries are shared across requests and
                // controller instances until they expire.
                listaRetorno = System.Runtime.Caching.MemoryCache.Default.Get(nomeCache);

                if (listaRetorno != null)
                {
                    // buscar do cache
                    response.Content = new ObjectContent<dynamic>(listaRetorno, this.Configuration.Formatters.JsonFormatter);
                    // The cached object is served as JSON with the content type read dynamically
                    // from its responseType, which every branch sets to "application/json"; this
                    // path adds no Cache-Control header, unlike a miss.
                    response.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(listaRetorno.responseType);
                }
                else
                {
                    // Both values are minutes: tempoCache is the absolute lifetime of the server
                    // cache entry and tempoNavegador the max-age sent to clients; zero or less
                    // would skip the matching step below.
                    int tempoCache = 120;
                    int tempoNavegador = 30;

                    switch (POSConector.BM.ContextStartEvents._Ambiente)
                    {
                        case "UX":
                            // id chave é documento -> GUID
                            var isDocumento = Guid.TryParse(idDocumento, out Guid docGUID);
                            var href = string.Empty;
                            var header = MobHelper.AuthHelper.GetAutenticacao();
                            if (isDocumento)
                            {
                                href = string.Format("{0}BeltaroFrameworkMultimidia/GetMedia?uidDocumento={1}&uidGrupoAcesso={2}&uidEmpresa={3}&uidGrupoEconomico={4}&idAmbiente={5}&UidUsuario={6}",
                                    MobHelper.AuthHelper.GetUrlService(), idDocumento, header.GrupoAcesso, header.Empresa, header.GrupoEconomico, header.Ambiente, header.Usuario);
                                // For a document, principal and lista both hold the same single
                                // GetMedia URL, with identity passed in the query string, rather
                                // than a list of image URLs.
                                listaRetorno = new { statusCode = 200, responseType = "application/json", principal = href, lista = href };
                            }
                            else
                            {
                                // id chave é produto -> string
                                href = "{0}BeltaroFrameworkMultimidia/Getmultimedia?nomeTabela=PRD_ARTIGO&idChave={1}&uidChave=00000000-0000-0000-0000-000000000000&tipoDocumento=0&uidUsuario=".FormatWith(MobHelper.AuthHelper.GetUrlService(), Uri.EscapeDataString(idDocumento ?? string.Empty));
                                // enviar headers
                                using (var http = new System.Net.Http.HttpClient())
                                {
                                    // The product path sends identity as request headers instead;
                                    // these five values come from the same authentication used in
                                    // the cache key.
                                    http.DefaultRequestHeaders.Add("CurrentCompany", header.Empresa);
                                    http.DefaultRequestHeaders.Add("CurrentUser", header.Usuario);
                                    http.DefaultRequestHeaders.Add("AccessGroup", header.GrupoAcesso);
                                    http.DefaultRequestHeaders.Add("EconomicGroup", header.GrupoEconomico);
                                    http.DefaultRequestHeaders.Add("Environment", header.Ambiente);
                                    // The call blocks on .Result until the multimedia service
                                    // answers, so the request thread waits for the whole round
                                    // trip.
                                    using (var httpResponseMessage = http.GetAsync(href).Result)
                                    {
                                        // se a URL for válida, irá recuperar da API de Multimídia
                                        if (httpResponseMessage.IsSuccessStatusCode)
                                        {
                                            string content = httpResponseMessage.Content.ReadAsStringAsync().Result.ToString();
                                            // The body is read as a JSON array whose elements
                                            // become JObjects, so the dynamic .Url reads each
                                            // one's "Url" property; [{"Url":"a"},{"Url":"b"}]
                                            // gives principal "a" and lista ["a","b"], and an
                                            // empty array gives null for both.
                                            object[] respJsonMultimidia = Newtonsoft.Json.JsonConvert.DeserializeObject<object[]>(content);
                                            listaRetorno = new
                                            {
                                                statusCode = 200,
                                                responseType = "application/json",
                                                principal = respJsonMultimidia.Length > 0 ? ((dynamic)respJsonMultimidia.First()).Url.ToString() : null,
                                                lista = respJsonMultimidia.Length > 0 ? respJsonMultimidia.Select(x => ((dynamic)x).Url.ToString()).ToList<dynamic>() : null
                                            };
                                            // When no principal URL came back, the same href is
                                            // requested again with the same client and headers,
                                            // and the second answer replaces the first in the same
                                            // way.
                                            if (string.IsNullOrEmpty(listaRetorno.principal))
                                            {
                                                href = "{0}BeltaroFrameworkMultimidia/Getmultimedia?nomeTabela=PRD_ARTIGO&idChave={1}&uidChave=00000000-0000-0000-0000-000000000000&tipoDocumento=0&uidUsuario=".FormatWith(MobHelper.AuthHelper.GetUrlService(), Uri.EscapeDataString(idDocumento ?? string.Empty));
                                                // enviar headers
                                                using (var httpResponseGetMultimedia = http.GetAsync(href).Result)
                                                {
                                                    string contentGetMultimedia = httpResponseGetMultimedia.Content.ReadAsStringAsync().Result.ToString();
                                                    object[] respJsonGetMultimedia = Newtonsoft.Json.JsonConvert.DeserializeObject<object[]>(contentGetMultimedia);
                                                    listaRetorno = new
                                                    {
                                                        statusCode = 200,
                                                        responseType = "application/json",
                                                        principal = respJsonGetMultimedia.Length > 0 ? ((dynamic)respJsonGetMultimedia.First()).Url.ToString() : null,
                                                        lista = respJsonGetMultimedia.Length > 0 ? respJsonGetMultimedia.Select(x => ((dynamic)x).Url.ToString()).ToList<dynamic>() : null
                                                    };
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // se não for válida, a URL não é encontrada
                                            listaRetorno = new { statusCode = httpResponseMessage.StatusCode, responseType = "application/json", principal = href, lista = httpResponseMessage.Content.ToString() };
                                        }
                                    }
                                }
                            }
                            break;
                        // "POS" reads photos from the local database through the domain service's
                        // context; SqlQuery turns the {0} and {1} placeholders into query
                        // parameters instead of pasting values into the text.
                        case "POS":
                            var listaImagens = new List<string>();
                            var sql = string.Empty;
                            sql = "SELECT [CONTEUDO_FOTO] FROM PRODUTOS_FOTO WITH (NOLOCK) WHERE PRODUTO = {0} AND COR_PRODUTO = {1}";
                            using (var domainService = new ArtigoStkPreco.ArtigoStkPrecoDomainService())
                            {
                                // Without a colour every photo of the product qualifies; with one,
                                // only rows of that colour.
                                if (string.IsNullOrEmpty(corProduto))
                                {
                                    sql = "SELECT [CONTEUDO_FOTO] FROM PRODUTOS_FOTO WITH (NOLOCK) WHERE PRODUTO = {0}";
                                    listaImagens = domainService.GetEDM().Database.SqlQuery<string>(sql, idDocumento).ToList();
                                }
                                else
                                {
                                    listaImagens = domainService.GetEDM().Database.SqlQuery<string>(sql, idDocumento, corProduto).ToList();
                                }

                                // Fallback to colourless photos: product "123" asked with colour
                                // "07" and having only a row with COR_PRODUTO NULL returns that
                                // row. Without a colour the first query already covered all rows,
                                // so this can only find something when a colour was given.
                                if (listaImagens.Count == 0)
                                {
                                    sql = "SELECT [CONTEUDO_FOTO] FROM PRODUTOS_FOTO WITH (NOLOCK) WHERE PRODUTO = {0} AND COR_PRODUTO IS NULL";
                                    listaImagens = domainService.GetEDM().Database.SqlQuery<string>(sql, idDocumento).ToList();
                                }
                            }

                            // No rows after both queries yields statusCode 204 with an empty
                            // principal and a message in lista, still inside an HTTP 200 response.
                            if (listaImagens.Count == 0)
                            {
                                listaRetorno = new
                                {
                                    statusCode = 204,
                                    responseType = "application/json",
                                    principal = string.Empty,
                                    lista = "Foto não encontrada"
                                };
                            }
                            else
                            {
                                // CONTEUDO_FOTO is used as text and prefixed into a JPEG data URI;
                                // principal is the first row's photo and lista all of them, in the
                                // order the query returned them.
                                listaRetorno = new
                                {
                                    statusCode = 200,
                                    responseType = "application/json",
                                    principal = "data:image/JPEG;base64,{0}".FormatWith(listaImagens.First()),
                                    lista = listaImagens.Select(x => "data:image/JPEG;base64,{0}".FormatWith(x)).ToList()
                                };
                            }
                            break;
                        default:
                            break;
                    }

                    // Every result built above is stored, including not-found and upstream-failure
                    // objects, so a photo added later appears only after 120 minutes; an absolute
                    // expiry does not slide on hits.
                    if (tempoCache > 0)
                    {
                        System.Runtime.Caching.MemoryCache.Default.Set(nomeCache, listaRetorno, DateTimeOffset.Now.AddMinutes(tempoCache));
                    }

                    // Public with a 30 minute max-age sends "public, max-age=1800", letting
                    // browsers and shared caches reuse the answer without calling again.
                    if (tempoNavegador > 0)
                        response.Headers.CacheControl = new System.Net.Http.Headers.CacheControlHeaderValue { Public = true, MaxAge = TimeSpan.FromMinutes(tempoNavegador) };

                    response.Content = new ObjectContent<dynamic>(listaRetorno, this.Configuration.Formatters.JsonFormatter);
                    response.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(listaRetorno.responseType);
                }
            }
            catch (Exception ex)
            {
                // The bare throw rethrows after logging and keeps the original stack trace, so the
                // caller gets the exception, not an error object.
                Log.Error("Ocorreu um erro ao retonar imagens!", ex);
                throw;
            }

            return response;
        }
    }
}
