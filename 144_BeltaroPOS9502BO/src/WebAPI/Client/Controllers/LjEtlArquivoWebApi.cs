/*
 * Calls the ETL endpoints under api/LjEtlArquivoWebApi through the HttpClient held in the
 * inherited _client field and turns the JSON replies into LjEtlApi result types. Every public call
 * blocks on .Result and shares that client, so whatever the constructors set on it (default
 * headers, buffer limit, timeout) applies to all requests made afterwards. GetResponse and
 * PostToUrl are generic paths that take any URL, can ask for gzip and can inflate a gzip body. The
 * named methods each bind one fixed route to one request shape and one result type. GetHeaders
 * reads the client's default headers back in the same dictionary form the second constructor
 * accepts.
 */
using System;
using System.Collections.Generic;
using Beltaro.POS9502.BO.LjEtlApi;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Linq;
using Newtonsoft.Json;
using System.Text;
using System.IO.Compression;
using System.IO;
using Beltaro.Tools;

namespace Beltaro.POS9502.BO.WebAPI.Client.Controllers
{
    public class LjEtlArquivoWebApi : BeltaroClientApiController
    {
        #region Construtores

        /// <summary>
        /// Leaves _client exactly as the base constructor configured it, with no header, buffer or
        /// timeout changes made here.
        /// </summary>
        public LjEtlArquivoWebApi(string serviceBusAddress)
            : base(serviceBusAddress)
        {
            // Herda de BeltaroClientApiController
        }

        public LjEtlArquivoWebApi(Dictionary<string, string> headers, string serviceBusAddress)
            : base(serviceBusAddress)
        {
            // Clearing first means that after this constructor the default headers are exactly the
            // entries of headers, with nothing kept from the base constructor; a null dictionary
            // throws NullReferenceException at the foreach below.
            _client.DefaultRequestHeaders.Clear();
            foreach (var item in headers)
            {
                // DefaultRequestHeaders.Add validates each name and value and throws on malformed
                // input or on content headers such as Content-Type, which belong on HttpContent
                // rather than on the request.
                _client.DefaultRequestHeaders.Add(item.Key, item.Value);
            }

            // Raises the limit on a response body read fully into memory to Int32.MaxValue,
            // 2,147,483,647 bytes (about 2 GB), the largest value the property accepts.
            _client.MaxResponseContentBufferSize = Int32.MaxValue;
            // TimeSpan(2, 0, 0) is two hours. It bounds every request on this client, including
            // every blocking call below, and an expired request surfaces through .Result as an
            // AggregateException wrapping a TaskCanceledException.
            _client.Timeout = new TimeSpan(2, 0, 0);
        }

        #endregion

        #region Cabeçalho
        /// <summary>
        /// Only DefaultRequestHeaders is read, so per-request headers such as the Accept-Encoding
        /// added in GetResponse never appear here.
        /// </summary>
        public Dictionary<string, string> GetHeaders()
        {
            Dictionary<string, string> headers = new Dictionary<string, string>();

            foreach (var item in _client.DefaultRequestHeaders)
            {
                // Keeps only the first value of each header: for example, a default Accept of "a,
                // b" comes back as just "a", so passing this dictionary into the second
                // constructor does not reproduce multi-valued headers.
                headers.Add(item.Key, item.Value.First());
            }

            return headers;
        }
        #endregion

        #region IPostApi / IGetApi
        /// <summary>
        /// Encodes data as UTF-8, the StreamWriter default, and gzips it entirely in memory,
        /// returning the complete compressed bytes.
        /// </summary>
        private static byte[] CompressGZip(string data)
        {
            byte[] compressed;

            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream gzip = new GZipStream(ms, CompressionMode.Compress))
                {
                    StreamWriter writer = new StreamWriter(gzip);
                    writer.Write(data);
                    writer.Flush();
                    gzip.Flush();
                    // Closing the gzip stream writes its final block and trailer into ms, and
                    // MemoryStream.ToArray still returns the bytes even though closing the
                    // GZipStream also closes ms.
                    gzip.Close();
                    compressed = ms.ToArray();
                }
            }

            return compressed;
        }

        /// <summary>
        /// Inflates the raw response stream and hands the text to Json.NET; the response must
        /// already have passed the status check, because the body is read without looking at the
        /// status.
        /// </summary>
        private static TReturn DecompressGZip<TReturn>(HttpResponseMessage response)
            where TReturn : class
        {
            using (Stream s = response.Content.ReadAsStreamAsync().Result)
            {
                using (GZipStream gzStream = new GZipStream(s, CompressionMode.Decompress))
                {
                    using (StreamReader reader = new StreamReader(gzStream))
                    {
                        string resultText = reader.ReadToEnd();
                        // An empty decompressed body deserializes to null rather than throwing, so
                        // callers can receive null even after a successful status.
                        return JsonConvert.DeserializeObject<TReturn>(resultText);
                    }
                }
            }
        }

        /// <summary>
        /// url may be absolute or relative to the client's configuration. Setting enconding to
        /// false only stops asking for compression: the body is still inflated if the server marks
        /// it gzip anyway.
        /// </summary>
        public TReturn GetResponse<TReturn>(string url, bool enconding = true) where TReturn : class
        {
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, url);
            if (enconding)
            {
                // The header is added to this request only, so later calls on this client,
                // including the typed methods below, do not carry it.
                request.Headers.TryAddWithoutValidation("Accept-Encoding", "gzip, deflate");
            }

            HttpResponseMessage response = _client.SendAsync(request).Result;   // Blocking call!
            if (!response.IsSuccessStatusCode)
            {
                // Throws HttpRequestException for any non-2xx status, so everything after this
                // block runs only for a successful response.
                response.EnsureSuccessStatusCode();
            }
            // Only a Content-Encoding of gzip takes the inflate branch. Any other value, deflate
            // included, is read as plain text by the else branch.
            if (response.Content.Headers.ContentEncoding.Contains("gzip"))
            {
                return DecompressGZip<TReturn>(response);
            }
            else
            {
                // Json.NET reads the text directly. An empty body yields null, and text that is
                // not valid JSON for TReturn throws JsonReaderException or
                // JsonSerializationException.
                string resultText = response.Content.ReadAsStringAsync().Result;
                return JsonConvert.DeserializeObject<TReturn>(resultText);
            }
        }

        /// <summary>
        /// Serializes parameters with Json.NET as a UTF-8 JSON body. A null parameters object is
        /// sent as the JSON literal null rather than as an empty body.
        /// </summary>
        public TReturn PostToUrl<TReturn>(string url, object parameters, bool enconding = true) where TReturn : class
        {
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, url);
            if (enconding)
            {
                request.Headers.TryAddWithoutValidation("Accept-Encoding", "gzip, deflate");
            }

            string lJsonObject = JsonConvert.SerializeObject(parameters);

            StringContent lJsonStringContent = new StringContent(lJsonObject, Encoding.UTF8, "application/json");
            request.Content = lJsonStringContent;
            HttpResponseMessage response = _client.SendAsync(request).Result;  // Blocking call!

            if (!response.IsSuccessStatusCode)
            {
                response.EnsureSuccessStatusCode();
            }
            // The branches are checked in the opposite order to GetResponse, and the uncompressed
            // branch here uses the Formatting media-type formatters through ReadAsAsync, not
            // Json.NET directly, so the content type chosen by the server affects how the body is
            // read.
            if (!response.Content.Headers.ContentEncoding.Contains("gzip"))
            {
                return (TReturn)response.Content.ReadAsAsync<TReturn>().Result;
            }
            else
            {
                return DecompressGZip<TReturn>(response);
            }
        }
        #endregion

        #region GetLjEtlArquivo

        /// <summary>
        /// This method and the typed calls below all follow one pattern: a blocking request, a null
        /// result only if no exception is thrown, and an HttpRequestException on any non-success
        /// status. None of them ask for gzip themselves, and the header that GetResponse or
        /// PostToUrl adds is sent only with their own requests.
        /// </summary>
        public LjEtlApi.QueryResult GetLjEtlArquivo(LjEtlApi.QueryParametros parametrosEntrada)
        {
            QueryResult result = null;
            // PostAsJsonAsync serializes parametrosEntrada with the default JSON media formatter
            // and sets the application/json content type.
            var response = _client.PostAsJsonAsync("api/LjEtlArquivoWebApi/GetLjEtlArquivo", parametrosEntrada).Result;
            if (response.IsSuccessStatusCode)
            {
                // ReadAsAsync picks a formatter by the response Content-Type, so a reply in a
                // media type no formatter handles throws UnsupportedMediaTypeException instead of
                // returning null.
                result = response.Content.ReadAsAsync<QueryResult>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return result;
        }

        #endregion

        #region GetLjLxEtlTipo

        public LjEtlApi.QueryResult GetLjLxEtlTipo()
        {
            QueryResult result = null;
            // A plain GET with no body or query parameters, so the result depends only on the
            // server and on the default headers carried by _client.
            var response = _client.GetAsync("api/LjEtlArquivoWebApi/GetLjLxEtlTipo").Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<QueryResult>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return result;
        }

        #endregion

        #region SubmitLjEtlArquivo

        public LjEtlApi.SubmitResult SubmitLjEtlArquivo(LjEtlApi.SubmitLjEtlArquivoParametros parametrosEntrada)
        {
            SubmitResult result = null;
            // Same request type pattern as GetLjEtlArquivo, but the reply is read as SubmitResult
            // instead of QueryResult.
            var response = _client.PostAsJsonAsync("api/LjEtlArquivoWebApi/SubmitLjEtlArquivo", parametrosEntrada).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<SubmitResult>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return result;
        }

        #endregion

        #region SubmitLjEtlArquivoLoja

        public LjEtlApi.SubmitResult SubmitLjEtlArquivoLoja(LjEtlApi.LjEtlLogStatus postObject)
        {
            SubmitResult result = null;
            // Posts an LjEtlLogStatus object as the body, unlike the neighbouring submit calls,
            // which post parameter objects.
            var response = _client.PostAsJsonAsync("api/LjEtlArquivoWebApi/SubmitLjEtlArquivoLoja", postObject).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<SubmitResult>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return result;
        }

        #endregion

        #region SubmitParametros

        public LjEtlApi.SubmitResult SubmitParametros(LjEtlApi.SubmitParametros parametrosEntrada)
        {
            SubmitResult result = null;
            // Shares the SubmitParametros body type with SubmitParametrosVersao below; only the
            // route differs, so the server alone decides how the two calls behave.
            var response = _client.PostAsJsonAsync("api/LjEtlArquivoWebApi/SubmitParametros", parametrosEntrada).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<SubmitResult>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return result;
        }
        #endregion

        #region GetHeaderUsers

        public List<Dictionary<string, string>> GetHeaderUsers(string application, string userName)
        {
            List<Dictionary<string, string>> result = null;
            // Both arguments are concatenated into the query string as given; a null argument
            // becomes an empty string, so the server receives, for example,
            // "application=&userName=x".
            var response = _client.GetAsync("api/LjEtlArquivoWebApi/GetHeaderUsers?application=" + application + "&userName=" + userName).Result;
            if (response.IsSuccessStatusCode)
            {
                // The reply is read as a JSON array of string-to-string objects, the same
                // dictionary shape taken by the second constructor and returned by GetHeaders.
                result = response.Content.ReadAsAsync<List<Dictionary<string, string>>>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return result;
        }
        #endregion

        #region GetLjEtlTipoComponente

        public LjEtlApi.QueryResult GetLjEtlTipoComponente()
        {
            QueryResult result = null;
            // Like GetLjLxEtlTipo, a parameterless GET whose QueryResult comes back null only if
            // reading the body yields null.
            var response = _client.GetAsync("api/LjEtlArquivoWebApi/GetLjEtlTipoComponente").Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<QueryResult>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return result;
        }

        #endregion

        #region SubmitParametrosVersao

        public LjEtlApi.SubmitResult SubmitParametrosVersao(LjEtlApi.SubmitParametros parametrosEntrada)
        {
            SubmitResult result = null;
            // Posts the same SubmitParametros type as SubmitParametros, to a separate route with
            // its own server-side handling.
            var response = _client.PostAsJsonAsync("api/LjEtlArquivoWebApi/SubmitParametrosVersao", parametrosEntrada).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<SubmitResult>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return result;
        }

        #endregion
        #region GetConteudoLjEtlArquivo

        public LjEtlApi.QueryResult GetConteudoLjEtlArquivo(LjEtlApi.QueryParametros parametrosEntrada)
        {
            QueryResult result = null;
            // Takes the same QueryParametros as GetLjEtlArquivo and returns the same QueryResult
            // type; only the route sets it apart.
            var response = _client.PostAsJsonAsync("api/LjEtlArquivoWebApi/GetConteudoLjEtlArquivo", parametrosEntrada).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<QueryResult>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return result;
        }

        #endregion

        #region SolicitaOperacao

        /// <summary>
        /// Each Solicita method from here through SolicitaCargaProdutoPreco posts one
        /// ParametrosCarga to its own route and reads a SubmitResult, so adding another load
        /// request means copying this shape with a new route name.
        /// </summary>
        public LjEtlApi.SubmitResult SolicitaCargaProduto(LjEtlApi.ParametrosCarga parametrosCarga)
        {
            SubmitResult result = null;
            var response = _client.PostAsJsonAsync("api/LjEtlArquivoWebApi/SolicitaCargaProduto", parametrosCarga).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<SubmitResult>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return result;
        }

        public LjEtlApi.SubmitResult SolicitaCargaEstoque(LjEtlApi.ParametrosCarga parametrosCarga)
        {
            SubmitResult result = null;
            // A non-success status throws inside EnsureSuccessStatusCode, so the null initial
            // value of result is returned only when a 2xx body deserializes to null.
            var response = _client.PostAsJsonAsync("api/LjEtlArquivoWebApi/SolicitaCargaEstoque", parametrosCarga).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<SubmitResult>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return result;
        }

        public LjEtlApi.SubmitResult SolicitaCargaPrecoFilial(LjEtlApi.ParametrosCarga parametrosCarga)
        {
            SubmitResult result = null;
            var response = _client.PostAsJsonAsync("api/LjEtlArquivoWebApi/SolicitaCargaPrecoFilial", parametrosCarga).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<SubmitResult>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return result;
        }

        public LjEtlApi.SubmitResult SolicitaClientesVarejo(LjEtlApi.ParametrosCarga parametrosCarga)
        {
            SubmitResult result = null;
            // The same ParametrosCarga object type is sent here as to the load routes around it;
            // nothing in this client changes its content per route.
            var response = _client.PostAsJsonAsync("api/LjEtlArquivoWebApi/SolicitaClientesVarejo", parametrosCarga).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<SubmitResult>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return result;
        }

        public LjEtlApi.SubmitResult SolicitaCargaLojaTransito(LjEtlApi.ParametrosCarga parametrosCarga)
        {
            SubmitResult result = null;
            var response = _client.PostAsJsonAsync("api/LjEtlArquivoWebApi/SolicitaCargaLojaTransito", parametrosCarga).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<SubmitResult>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return result;
        }

        public LjEtlApi.SubmitResult SolicitaCargaLojaCompra(LjEtlApi.ParametrosCarga parametrosCarga)
        {
            SubmitResult result = null;
            var response = _client.PostAsJsonAsync("api/LjEtlArquivoWebApi/SolicitaCargaLojaCompra", parametrosCarga).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<SubmitResult>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return result;
        }

        public LjEtlApi.SubmitResult SolicitaCargaLojaTransitoEntradas(LjEtlApi.ParametrosCarga parametrosCarga)
        {
            SubmitResult result = null;
            var response = _client.PostAsJsonAsync("api/LjEtlArquivoWebApi/SolicitaCargaLojaTransitoEntradas", parametrosCarga).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<SubmitResult>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return result;
        }

        public LjEtlApi.SubmitResult SolicitaCargaLorsanexXmlCompras(LjEtlApi.ParametrosCarga parametrosCarga)
        {
            SubmitResult result = null;
            // Again the same post-and-read pattern with its own route; a change of the server's
            // reply type would need a change of the ReadAsAsync type argument below.
            var response = _client.PostAsJsonAsync("api/LjEtlArquivoWebApi/SolicitaCargaLorsanexXmlCompras", parametrosCarga).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<SubmitResult>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return result;
        }

        public LjEtlApi.SubmitResult SolicitaCargaCestNcm(LjEtlApi.ParametrosCarga parametrosCarga)
        {
            SubmitResult result = null;
            // Blocks the calling thread for up to the client's timeout while waiting for this
            // reply.
            var response = _client.PostAsJsonAsync("api/LjEtlArquivoWebApi/SolicitaCargaCestNcm", parametrosCarga).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<SubmitResult>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return result;
        }

        public LjEtlApi.SubmitResult SolicitaCargaTabelaLxCest(LjEtlApi.ParametrosCarga parametrosCarga)
        {
            SubmitResult result = null;
            var response = _client.PostAsJsonAsync("api/LjEtlArquivoWebApi/SolicitaCargaTabelaLxCest", parametrosCarga).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<SubmitResult>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return result;
        }

        public LjEtlApi.SubmitResult SolicitaCargaTabelaLxNcm(LjEtlApi.ParametrosCarga parametrosCarga)
        {
            SubmitResult result = null;
            var response = _client.PostAsJsonAsync("api/LjEtlArquivoWebApi/SolicitaCargaTabelaLxNcm", parametrosCarga).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<SubmitResult>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return result;
        }

        public LjEtlApi.SubmitResult SolicitaCargaProdutoPreco(LjEtlApi.ParametrosCarga parametrosCarga)
        {
            SubmitResult result = null;
            // Last of the load requests, following the same route-per-method pattern as
            // SolicitaCargaProduto.
            var response = _client.PostAsJsonAsync("api/LjEtlArquivoWebApi/SolicitaCargaProdutoPreco", parametrosCarga).Result;
            if (response.IsSuccessStatusCode)
            {
               result = response.Content.ReadAsAsync<SubmitResult>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return result;
        }

        /// <summary>
        /// Sends the three values as query parameters of a GET and reads one LjEtlUrlConfigVersao
        /// object back.
        /// </summary>
        public LjEtlApi.LjEtlUrlConfigVersao GetUrlService(string VersaoEtl, string VersaoEtlBuild, string codigoFilial)
        {
            LjEtlApi.LjEtlUrlConfigVersao result = null;
            // Null arguments concatenate as empty strings: with VersaoEtl null the query starts
            // "VersaoEtl=&VersaoEtlBuild=", and the parameter is still sent, just with an empty
            // value.
            var response = _client.GetAsync("api/LjEtlArquivoWebApi/GetUrlService?VersaoEtl=" + VersaoEtl + "&VersaoEtlBuild=" + VersaoEtlBuild + "&codigoFilial=" + codigoFilial).Result;
            if (response.IsSuccessStatusCode)
            {
                // A body of JSON null comes back as a null LjEtlUrlConfigVersao even though the
                // status was successful.
                result = response.Content.ReadAsAsync<LjEtlApi.LjEtlUrlConfigVersao>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return result;
        }
        #endregion

    }
}
