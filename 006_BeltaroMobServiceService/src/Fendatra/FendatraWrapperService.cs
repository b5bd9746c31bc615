/*
 * Forwards the mobile service's operations on seller goals, orders, payments, products, customers
 * and fiscal documents to a remote HTTP service. The base address for that service is read from
 * configuration into a static field shared by all instances. Each method appends a fixed path and
 * query to that address and sends it through either a hand-built HttpWebRequest (the plain GET
 * lookups and the monthly goal POST) or a new JsonRestApi created per call. It then returns either
 * the reply as JsonRestApi gives it or the reply deserialized to object. Most methods turn a
 * WebException that carries a response into a CustomException holding the response body, while a
 * WebException without a response is rethrown unchanged. BuscarDocumentosFiscais returns null on
 * such an error instead, and the single-argument AtualizarPedido wraps both outcomes in
 * HttpResponseHelper results.
 */
using Beltaro.MobHelper;
using Beltaro.MobHelper.Extensions;
using Beltaro.MobHelper.Helpers;
using Beltaro.MobService.Model.Fendatra;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Text;
using log4net;

namespace Beltaro.MobService.Service.Fendatra
{
    /// <summary>
    /// Keeps no per-instance state: the logger, timeout and base address are all static, so every
    /// instance and thread reads the same values, and each new construction rewrites the address
    /// seen by instances created earlier.
    /// </summary>
    public class FendatraWrapperService : IFendatraWrapperService
    {
        #region Atributes

        /// <summary>
        /// One logger serves every instance; request parameters go out at debug level, in several
        /// methods as serialized JSON, and error paths log here before rethrowing or wrapping.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(typeof(FendatraWrapperService));

        /// <summary>
        /// Shared timeout for most JsonRestApi calls. FinalizarPedido multiplies it by four (480000
        /// against 120000) and the card brand and payment plan lookups pass 60000 instead. The
        /// single-argument AtualizarPedido passes none, and the hand-built HttpWebRequest calls do
        /// not use it.
        /// </summary>
        private static int Timeout = 120000;
        /// <summary>
        /// Empty until a constructor runs. Every endpoint string is built by plain concatenation
        /// onto this value, so whatever the last construction stored is used by all instances.
        /// </summary>
        private static string UrlSource = string.Empty;

        #endregion

        #region Constructors

        public FendatraWrapperService()
        {
            // Reads the address under the key Beltaro.Fendatra.Source, passing a local address as
            // the second argument. Paths below start with a slash and are appended directly, so a
            // configured value ending in a slash would yield a double slash in every URL.
            UrlSource = ConfigurationExtension.GetConfiguration("Beltaro.Fendatra.Source", "http://localhost:1200");
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fetches one seller's indicators with a hand-built GET, with employeeId placed in the
        /// query string as received. There is no WebException branch, so an HTTP error status
        /// reaches the general catch below, which logs it and rethrows it.
        /// </summary>
        public object GetIndicadores(string employeeId)
        {
            Log.Debug($"GetIndicadores - Params: {employeeId}");

            try
            {
                // The request keeps the HttpWebRequest default timeout, not the shared Timeout
                // field.
                HttpWebRequest httpReq = (HttpWebRequest)WebRequest.Create($"{UrlSource}/Vendedores/obterIndicadoresDoVendedor?codigoVendedor={employeeId}");

                var responseString = string.Empty;

                httpReq.Method = "GET";

                // GetResponse blocks until the reply headers arrive; a non-success status is
                // raised here as a WebException, before any body is read.
                HttpWebResponse httpRes = (HttpWebResponse)httpReq.GetResponse();

                using (var respStream = httpRes.GetResponseStream())
                {
                    using (var sr = new StreamReader(respStream))
                    {
                        responseString = sr.ReadToEnd();
                    }
                }

                // Deserializing to object yields Newtonsoft's token tree (JObject, JArray or a
                // primitive value) rather than a typed model, so callers get whatever shape the
                // remote service sent.
                return JsonConvert.DeserializeObject<object>(responseString);

            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao consultar os indicadores Fendatra!", ex);

                // Bare throw keeps the original exception and stack trace after logging.
                throw;
            }
        }

        /// <summary>
        /// Follows the same GET, read and deserialize sequence as GetIndicadores against the
        /// invoice print path, with idPedido in the query string; PrintDanfeV2 posts a body to the
        /// same path instead.
        /// </summary>
        public object PrintDanfe(string idPedido)
        {
            Log.Debug($"PrintDanfe - Params: {idPedido}");

            try
            {
                HttpWebRequest httpReq = (HttpWebRequest)WebRequest.Create($"{UrlSource}/Pedido/ImprimirDanfe?idPedido={idPedido}");

                var responseString = string.Empty;

                httpReq.Method = "GET";

                HttpWebResponse httpRes = (HttpWebResponse)httpReq.GetResponse();

                using (var respStream = httpRes.GetResponseStream())
                {
                    using (var sr = new StreamReader(respStream))
                    {
                        responseString = sr.ReadToEnd();
                    }
                }

                return JsonConvert.DeserializeObject<object>(responseString);
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro durante a Impressão do Danfe Fendatra", ex);

                throw;
            }
        }

        /// <summary>
        /// Posts requestParam to the same print path as PrintDanfe through JsonRestApi and returns
        /// the result without deserializing it; nothing is logged before the call.
        /// </summary>
        public object PrintDanfeV2(object requestParam)
        {
            try
            {
                var jsonRestApi = new JsonRestApi();

                var result = jsonRestApi.Post($"{UrlSource}/Pedido/ImprimirDanfe", requestParam, timeout: Timeout);

                return result;
            }
            catch (WebException httpException)
            {
                // Response is present only when the server actually answered; connection failures,
                // name resolution errors and timeouts leave it null.
                var response = (HttpWebResponse)httpException.Response;
                
                // This rethrow does not enter the catch (Exception) below, because sibling catch
                // clauses never handle each other's throws; a WebException without a response
                // therefore leaves this method without an error log.
                if (response == null) throw;

                // The error body is read in full so its text can be logged and become the message
                // of the exception that callers receive.
                var responseBody =
                    new StreamReader(response.GetResponseStream()).ReadToEnd();

                Log.Error("Ocorreu um erro ao imprimir os comprovantes: " + responseBody.ToString());
                    
                // Only the body text is handed to CustomException, so callers see the server's
                // message in place of the original WebException.
                throw new CustomException(responseBody.ToString());
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao imprimir os comprovantes.", ex);

                throw;
            }
        }

        /// <summary>
        /// The only POST built by hand. It serializes requestParam itself and sets a JSON content
        /// type, a fixed 30000 ms timeout and the exact byte length. It then writes the body, reads
        /// the reply and deserializes it.
        /// </summary>
        public object SubmitMetaMensal(MetaMensalRequest requestParam)
        {
            Log.Debug($"SubmitMetaMensal - RequestParam: {JsonConvert.SerializeObject(requestParam)}");

            try
            {
                HttpWebRequest httpReq = (HttpWebRequest)WebRequest.Create($"{UrlSource}/Vendedores/gravarMetaMensal ");

                // The length must be counted in UTF-8 bytes rather than characters: "ação" is 4
                // characters but 6 bytes, and HttpWebRequest fails a write that exceeds the
                // declared ContentLength.
                var data = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(requestParam));

                var responseString = string.Empty;

                // Method, ContentType, Timeout and ContentLength all have to be set before
                // GetRequestStream below, since HttpWebRequest rejects these changes once the
                // request stream has been opened.
                httpReq.Method = "POST";

                // Configura o tipo de conteúdo como JSON.
                httpReq.ContentType = "application/json; charset=utf-8";

                // Configura um tempo limite de espera.
                httpReq.Timeout = 30000;

                // Configura o comprimento do conteúdo como o tamanho dos dados.

                httpReq.ContentLength = data.Length;

                // Define o conteúdo da requisição com os dados passados.
                using (var stream = httpReq.GetRequestStream())
                {
                    // Writing the whole array in one call matches the ContentLength set above; the
                    // using block closes the stream before GetResponse asks for the reply.
                    stream.Write(data, 0, data.Length);
                }

                // Realiza a requisição e retorna a resposta.
                var response = (HttpWebResponse)httpReq.GetResponse();

                // Obtém a string dos retorno no corpo de resposta.
                string responseBody = new StreamReader(response.GetResponseStream()).ReadToEnd();

                // The raw reply is logged before parsing, so a reply that fails to deserialize
                // still appears in the debug log.
                Log.Debug($"SubmitMetaMensal - Response: {responseBody}");

                // Desserializa o corpo da resposta para o modelo esperado.
                return JsonConvert.DeserializeObject<object>(responseBody);

            }
            catch (Exception ex)
            {
                // Every failure lands here, including an HTTP error status raised by GetResponse,
                // because there is no WebException branch; the error body from the server is not
                // read.
                Log.Error("Ocorreu um erro ao processar a meta do vendedor para Fendatra.!", ex);

                throw;
            }
        }

        /// <summary>
        /// Like ObterDocumentosFiscais and CancelarDocumentoFiscal, this method deserializes the
        /// JsonRestApi reply to object instead of returning the string.
        /// </summary>
        public object BuscarDocumentosFiscais(BuscarDocumentosFiscaisRequest requestParam)
        {
            Log.Debug($"BuscarDocumentosFiscais - RequestParam: {JsonConvert.SerializeObject(requestParam)}");

            try
            {
                var jsonRestApi = new JsonRestApi();

                string responseBody = jsonRestApi.Post($"{UrlSource}/documentos/buscarDocumentosFiscais", requestParam, timeout: Timeout);

                // Desserializa o corpo da resposta para o modelo esperado.
                return JsonConvert.DeserializeObject<object>(responseBody);
            }
            catch (WebException httpException)
            {
                var response = (HttpWebResponse)httpException.Response;

                if (response == null) throw;

                var responseBody =
                    new StreamReader(response.GetResponseStream()).ReadToEnd();

                Log.Error("Ocorreu um erro ao buscar os documentos fiscais: " + responseBody.ToString());
                    
                // An HTTP error that carries a body produces null here instead of an exception, so
                // callers must treat a null result as a failed search; the body only reaches the
                // log.
                return null;
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao buscar os documentos fiscais!", ex);

                throw;
            }
        }

        /// <summary>
        /// Mirrors BuscarDocumentosFiscais on the exchanges path, except that an HTTP error with a
        /// body becomes a CustomException rather than a null result.
        /// </summary>
        public object ObterDocumentosFiscais(ObterDocumentosFiscaisRequest requestParam)
        {
            Log.Debug($"ObterDocumentosFiscais - RequestParam: {JsonConvert.SerializeObject(requestParam)}");

            try
            {
                var jsonRestApi = new JsonRestApi();

                string responseBody = jsonRestApi.Post($"{UrlSource}/trocas/obterDocumentosFiscais", requestParam, timeout: Timeout);

                // Desserializa o corpo da resposta para o modelo esperado.
                return JsonConvert.DeserializeObject<object>(responseBody);
            }
            catch (WebException httpException)
            {
                var response = (HttpWebResponse)httpException.Response;

                if (response == null) throw;

                var responseBody =
                    new StreamReader(response.GetResponseStream()).ReadToEnd();

                Log.Error("Ocorreu um erro ao buscar os documentos fiscais para troca: " + responseBody.ToString());
                    
                throw new CustomException(responseBody.ToString());
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao buscar os documentos fiscais para troca.", ex);

                throw;
            }
        }

        /// <summary>
        /// Parameterless hand-built GET of the series list, with the same read, deserialize and
        /// log-and-rethrow handling as GetIndicadores.
        /// </summary>
        public object GetSeries()
        {
            Log.Debug($"GetSeries");

            try
            {
                HttpWebRequest httpReq = (HttpWebRequest)WebRequest.Create($"{UrlSource}/series/get");

                var responseString = string.Empty;

                httpReq.Method = "GET";

                HttpWebResponse httpRes = (HttpWebResponse)httpReq.GetResponse();

                using (var respStream = httpRes.GetResponseStream())
                {
                    using (var sr = new StreamReader(respStream))
                    {
                        responseString = sr.ReadToEnd();
                    }
                }

                return JsonConvert.DeserializeObject<object>(responseString);
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao consultar as séries.", ex);

                throw;
            }
        }

        /// <summary>
        /// The only method that sends PUT; the reply is deserialized to object, and an HTTP error
        /// body becomes a CustomException.
        /// </summary>
        public object CancelarDocumentoFiscal(CancelarDocumentosFiscaisRequest requestParam)
        {
            Log.Debug($"CancelarDocumentoFiscal - RequestParam: {JsonConvert.SerializeObject(requestParam)}");

            try
            {
                var jsonRestApi = new JsonRestApi();

                string responseBody = jsonRestApi.Put($"{UrlSource}/documentos/CancelarDocumentoFiscal", requestParam, timeout: Timeout);

                // Desserializa o corpo da resposta para o modelo esperado.
                return JsonConvert.DeserializeObject<object>(responseBody);
            }
            catch (WebException httpException)
            {
                var response = (HttpWebResponse)httpException.Response;

                if (response == null) throw;

                var responseBody =
                    new StreamReader(response.GetResponseStream()).ReadToEnd();

                Log.Error("Ocorreu um erro ao cancelar o documento fiscal: " + responseBody.ToString());
                    
                throw new CustomException(responseBody.ToString());
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao cancelar o documento fiscal.", ex);

                throw;
            }
        }

        /// <summary>
        /// Returns the raw reply string without deserializing it.
        /// </summary>
        public object AtualizarDadosCartao(AtualizarDadosCartao requestParam)
        {
            Log.Debug($"AtualizarDadosCartao - RequestParam: {JsonConvert.SerializeObject(requestParam)}");

            try
            {

                var jsonRestApi = new JsonRestApi();

                string responseBody = jsonRestApi.Post($"{UrlSource}/pedido/AtualizarPagamentosCartao", requestParam, timeout: Timeout);

                return responseBody;
            }
            catch (WebException httpException)
            {
                var response = (HttpWebResponse)httpException.Response;

                if (response == null) throw;

                var responseBody =
                    new StreamReader(response.GetResponseStream()).ReadToEnd();

                // This branch wraps the body in CustomException without logging it, so the error
                // log records nothing for this path.
                throw new CustomException(responseBody.ToString());
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao atualizar as informações do cartão!", ex);

                throw;
            }
        }

        /// <summary>
        /// Posts delivery data and returns the raw reply string; the request is not logged at debug
        /// level.
        /// </summary>
        public object AtualizarEntregaPedido(AtualizarEntregaPedido requestParam)
        {
            try
            {

                var jsonRestApi = new JsonRestApi();

                string responseBody = jsonRestApi.Post($"{UrlSource}/pedido/AtualizarEntregaPedido", requestParam, timeout: Timeout);

                return responseBody;
            }
            catch (WebException httpException)
            {
                var response = (HttpWebResponse)httpException.Response;

                if (response == null) throw;

                var responseBody =
                    new StreamReader(response.GetResponseStream()).ReadToEnd();

                Log.Error("Ocorreu um erro ao atualizar os dados de entrega do pedido: " + responseBody.ToString());
                    
                throw new CustomException(responseBody.ToString());
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao atualizar os dados de entrega do pedido!", ex);

                throw;
            }
        }

        /// <summary>
        /// cpfCliente travels in the query string while the order goes as the JSON body; the debug
        /// line records only the CPF, not the body.
        /// </summary>
        public object CriarPedido(string cpfCliente, PedidoFendatraRequest requestParam)
        {
            Log.Debug($"Cpf do Cliente: {cpfCliente}");

            try
            {

                var jsonRestApi = new JsonRestApi();

                string responseBody = jsonRestApi.Post($"{UrlSource}/Pedido/Post?cpfCliente={cpfCliente}", requestParam, timeout: Timeout);

                return responseBody;
            }
            catch (WebException httpException)
            {
                var response = (HttpWebResponse)httpException.Response;

                if (response == null) throw;

                var responseBody =
                    new StreamReader(response.GetResponseStream()).ReadToEnd();

                Log.Error("Ocorreu um erro ao criar o pedido: " + responseBody.ToString());
                    
                throw new CustomException(responseBody.ToString());
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao criar o pedido!", ex);

                throw;
            }
        }

        /// <summary>
        /// Overload for item changes on an existing order. idPedido and operacao go in the query
        /// string of a path under /api, unlike the other order endpoints; for example idPedido "12"
        /// and operacao "A" give /api/pedido/adicionarItem?idPedido=12&amp;operacao=A.
        /// </summary>
        public object AtualizarPedido(string idPedido, string operacao, PedidoFendatraRequest requestParam)
        {
            Log.Debug($"IdPedido: {idPedido} - Operação: {operacao}");

            try
            {
                var jsonRestApi = new JsonRestApi();

                string responseBody = jsonRestApi.Post($"{UrlSource}/api/pedido/adicionarItem?idPedido={idPedido}&operacao={operacao}", requestParam, timeout: Timeout);

                return responseBody;
            }
            catch (WebException httpException)
            {
                var response = (HttpWebResponse)httpException.Response;

                if (response == null) throw;

                var responseBody =
                    new StreamReader(response.GetResponseStream()).ReadToEnd();

                Log.Error("Ocorreu um erro ao atualizar o pedido: " + responseBody.ToString());
                    
                throw new CustomException(responseBody.ToString());
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao atualizar o pedido!", ex);

                throw;
            }
        }

        public object DeletarPedido(string idPedido)
        {
            Log.Debug($"IdPedido: {idPedido}");

            try
            {
                // idPedido must parse as an int before any request is sent. "007" becomes 7 in the
                // URL, while "abc" or an out-of-range value throws here and is caught by the
                // general catch, which logs it and rethrows it.
                var guidIdPedido = int.Parse(idPedido);

                var jsonRestApi = new JsonRestApi();

                // Delete receives two nulls and the shared timeout positionally, in contrast with
                // the named timeout argument used by the other calls.
                string responseBody = jsonRestApi.Delete($"{UrlSource}/Pedido/Delete?idPedido={guidIdPedido}", null, null, Timeout);

                return responseBody;
            }
            catch (WebException httpException)
            {
                var response = (HttpWebResponse)httpException.Response;

                if (response == null) throw;

                var responseBody =
                    new StreamReader(response.GetResponseStream()).ReadToEnd();

                Log.Error("Ocorreu um erro ao deletar o pedido: " + responseBody.ToString());
                    
                throw new CustomException(responseBody.ToString());
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao atualizar o pedido!", ex);

                throw;
            }
        }

        /// <summary>
        /// A GET in which every argument is interpolated into the query string. valorDesconto is
        /// sent exactly as the caller formatted it and the bool renders as True or False; for
        /// example "5", "10,50" and true give
        /// idPedido=5&amp;valorDesconto=10,50&amp;descontoReshop=True.
        /// </summary>
        public object AplicarDescontoPedido(string idPedido, string valorDesconto, bool descontoReshop)
        {
            Log.Debug($"IdPedido: {idPedido} - ValorDesconto: R$ {valorDesconto} - DescontoReshop: {descontoReshop}");

            try
            {

                var jsonRestApi = new JsonRestApi();
                
                string result = jsonRestApi.Get($"{UrlSource}/Pedido/Desconto?idPedido={idPedido}&valorDesconto={valorDesconto}&descontoReshop={descontoReshop}", timeout: Timeout);

                return result;
            }
            catch (WebException httpException)
            {
                var response = (HttpWebResponse)httpException.Response;

                if (response == null) throw;

                var responseBody =
                    new StreamReader(response.GetResponseStream()).ReadToEnd();

                Log.Error("Ocorreu um erro ao aplicar desconto ao Pedido: " + responseBody.ToString());
                    
                throw new CustomException(responseBody.ToString());
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao aplicar desconto ao pedido!", ex);

                throw;
            }
        }

        /// <summary>
        /// quantidade is always sent as false. With statusPedido "A", idPedido 5, idVendedor 7 and
        /// pedidoList false, the query becomes
        /// statusPedido=A&amp;quantidade=false&amp;id=5&amp;idVendedor=7&amp;pedidoList=False.
        /// </summary>
        public object GetPedido(string statusPedido, int idPedido, int idVendedor, bool pedidoList)
        {
            Log.Debug($"statusPedido: {statusPedido} - idPedido: {idPedido} - idVendedor: {idVendedor} - pedidoList: {pedidoList}");

            try
            {
                var jsonRestApi = new JsonRestApi();

                string result = jsonRestApi.Get($"{UrlSource}/Pedido/Get?statusPedido={statusPedido}&quantidade=false&id={idPedido}&idVendedor={idVendedor}&pedidoList={pedidoList}", timeout: Timeout);
                
                return result;
            }
            catch (WebException httpException)
            {
                var response = (HttpWebResponse)httpException.Response;

                if (response == null) throw;

                var responseBody =
                    new StreamReader(response.GetResponseStream()).ReadToEnd();

                Log.Error("Ocorreu um erro ao pesquisar o pedido: " + responseBody.ToString());
                    
                throw new CustomException(responseBody.ToString());
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao pesquisar o pedido!", ex);

                throw;
            }
        }

        /// <summary>
        /// Only idPedido is logged at debug level; the email is not.
        /// </summary>
        public object FinalizarPedido(string idPedido, string emailCliente = "")
        {
            Log.Debug($"IdPedido: {idPedido}");

            try
            {
                var jsonRestApi = new JsonRestApi();

                // Posts an empty string as the body and allows four times the shared timeout
                // (480000 against 120000). With the default emailCliente, the query ends in an
                // empty emailCliente= parameter.
                string result = jsonRestApi.Post($"{UrlSource}/Pedido/Finalizar?idPedido={idPedido}&emailCliente={emailCliente}", "", timeout: (Timeout * 4));
                
                return result;
            }
            catch (WebException httpException)
            {
                var response = (HttpWebResponse)httpException.Response;

                if (response == null) throw;

                var responseBody =
                    new StreamReader(response.GetResponseStream()).ReadToEnd();

                Log.Error("Ocorreu um erro ao finalizar o pedido: " + responseBody.ToString());
                    
                throw new CustomException(responseBody.ToString());
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao finalizar o pedido!", ex);

                throw;
            }
        }

        public object BuscarProduto(ProdutoRequest requestParam)
        {
            Log.Debug($"Request: {JsonConvert.SerializeObject(requestParam)}");

            try
            {
                var jsonRestApi = new JsonRestApi();

                // Builds the query from ten request fields in a fixed order. A null field
                // interpolates as an empty string, so its parameter is still sent, just blank,
                // e.g. cor=&tamanho=M.
                string result = jsonRestApi.Get($"{UrlSource}/Produtos/Get?codigoBarras={requestParam.codigoBarras}&codigoArtigo={requestParam.codigoArtigo}&descricaoArtigo={requestParam.descricaoArtigo}&cor={requestParam.cor}&tamanho={requestParam.tamanho}&precoMinino={requestParam.precoMinino}&precoMaximo={requestParam.precoMaximo}&temEstoque={requestParam.temEstoque}&referenciaProduto={requestParam.referenciaProduto}&codigoTabelaPreco={requestParam.codigoTabelaPreco}", timeout: Timeout);
                
                return result;
            }
            catch (WebException httpException)
            {
                var response = (HttpWebResponse)httpException.Response;

                if (response == null) throw;

                var responseBody =
                    new StreamReader(response.GetResponseStream()).ReadToEnd();

                Log.Error("Ocorreu um erro ao pesquisar o produto: " + responseBody.ToString());
                    
                throw new CustomException(responseBody.ToString());
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao pesquisar o produto!", ex);

                throw;
            }
        }

        public object CargaParametros()
        {
            Log.Debug($"Carga de Parâmetros");

            try
            {
                var jsonRestApi = new JsonRestApi();

                // Calls Get with positional arguments: null, the shared timeout and a JSON media
                // type string, unlike the other Get calls that pass only a named timeout.
                string result = jsonRestApi.Get($"{UrlSource}/Parametros/Get", null, Timeout, "application/json");
                
                return result;

            }
            catch (WebException httpException)
            {
                var response = (HttpWebResponse)httpException.Response;

                if (response == null) throw;

                var responseBody =
                    new StreamReader(response.GetResponseStream()).ReadToEnd();

                Log.Error("Ocorreu um erro durante a carga de parâmetros: " + responseBody.ToString());
                    
                throw new CustomException(responseBody.ToString());
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro durante a carga de parâmetros!", ex);

                throw;
            }
        }

        public object CadastraCliente(DadosClienteRequest requestParam)
        {
            // requestParam is interpolated directly rather than serialized, so this line shows
            // whatever ToString returns for DadosClienteRequest.
            Log.Debug($"RequestParam: {requestParam}");

            try
            {
                var jsonRestApi = new JsonRestApi();

                string result = jsonRestApi.Post($"{UrlSource}/Clientes/Post", requestParam, timeout: Timeout);
                
                return result;
            }
            catch (WebException httpException)
            {
                var response = (HttpWebResponse)httpException.Response;

                if (response == null) throw;

                var responseBody =
                    new StreamReader(response.GetResponseStream()).ReadToEnd();

                Log.Error("Ocorreu um erro ao cadastrar o cliente: " + responseBody.ToString());
                    
                throw new CustomException(responseBody.ToString());
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao cadastrar o cliente!", ex);

                throw;
            }
        }

        public object ImprimirComprovanteParaFinsTroca(string idPedido)
        {
            Log.Debug($"IdPedido: {idPedido}");

            try
            {
                var jsonRestApi = new JsonRestApi();

                // Posts with a null body; idPedido in the query string is the only input sent.
                string result = jsonRestApi.Post($"{UrlSource}/pedido/imprimirComprovanteFinsTroca?idPedido={idPedido}", null, timeout: Timeout);
                
                return result;
            }
            catch (WebException httpException)
            {
                var response = (HttpWebResponse)httpException.Response;

                if (response == null) throw;

                var responseBody =
                    new StreamReader(response.GetResponseStream()).ReadToEnd();

                Log.Error("Ocorreu um erro ao ImprimirComprovanteParaFinsTroca: " + responseBody.ToString());
                    
                throw new CustomException(responseBody.ToString());
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ImprimirComprovanteParaFinsTroca!", ex);

                throw;
            }
        }

        /// <summary>
        /// Unlike the three-argument overload, nothing inside the try is rethrown. Success is
        /// wrapped by HttpResponseHelper.Valid with a fixed message and any exception by
        /// HttpResponseHelper.Exception, so callers must inspect the returned value. No timeout is
        /// passed, leaving the JsonRestApi default. The debug serialization sits outside the try,
        /// so a failure there still propagates.
        /// </summary>
        public object AtualizarPedido(object inputParam)
        {
            Log.Debug($"InputParam: {JsonConvert.SerializeObject(inputParam)}");

            try
            {
                var servicePath = $"{UrlSource}/pedido/AtualizarPedido";

                var jsonRestApi = new JsonRestApi();

                var result = jsonRestApi.Post(servicePath, inputParam);

                return HttpResponseHelper.Valid(result, "Pedido atualizado com sucesso.");
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao Atualizar o Pedido Fendatra.", ex);

                return HttpResponseHelper.Exception(ex);
            }
        }
        
        public object AdicionarPagamento(string idPedido, object pagamentos)
        {
            // The message is built through FormatWith with positional placeholders: the order id
            // first, then the payments serialized as JSON.
            Log.Debug("IdPedido={0} - Pagamento={1}".FormatWith(
                idPedido, JsonConvert.SerializeObject(pagamentos)));
            
            try
            {
                var jsonRestApi = new JsonRestApi();
                
                // The payments object becomes the request body as given, with idPedido in the
                // query string.
                var result = jsonRestApi.Post($"{UrlSource}/Pedido/AdicionarPagamentos?idPedido={idPedido}", pagamentos, timeout: Timeout);
                
                return result;
            }
            catch (WebException httpException)
            {
                var response = (HttpWebResponse)httpException.Response;

                if (response == null) throw;

                var responseBody =
                    new StreamReader(response.GetResponseStream()).ReadToEnd();

                Log.Error("Ocorreu um erro ao AdicionarPagamento: " + responseBody.ToString());
                    
                throw new CustomException(responseBody.ToString());
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro AdicionarPagamento!", ex);

                throw;
            }
        }
        
        /// <summary>
        /// From this method onward, the WebException branches log the value returned by GetError
        /// and rethrow the original exception. They do not read the body and do not wrap it in
        /// CustomException.
        /// </summary>
        public object AdicionarPagamentosVale(AdicionarPagamentosValeRequest requestParam)
        {
            try
            {
                var jsonRestApi = new JsonRestApi();
                
                var result = jsonRestApi.Post($"{UrlSource}/Pedido/AdicionarPagamentosVale", requestParam, timeout: Timeout);
                
                return result;
            }
            catch (WebException httpException)
            {
                var exception = httpException.GetError();

                Log.Error($"Ocorreu um erro ao AdicionarPagamento: {exception}");

                // Bare throw keeps the WebException type and stack, so callers see the transport
                // exception rather than CustomException; like every sibling rethrow, it skips the
                // general catch below.
                throw;
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro AdicionarPagamento!", ex);

                throw;
            }
        }
        
        /// <summary>
        /// valeTroca is an int, so its query value is always plain digits with an optional minus
        /// sign; the body is null.
        /// </summary>
        public object VerificarDisponibilidadeValeTroca(int valeTroca)
        {
            try
            {
                var jsonRestApi = new JsonRestApi();
                
                var result = jsonRestApi.Post($"{UrlSource}/trocas/verificarDisponibilidadeValeTroca?valeTroca={valeTroca}", null, timeout: Timeout);
                
                return result;
            }
            catch (WebException httpException)
            {
                var exception = httpException.GetError();

                Log.Error($"Ocorreu um erro ao Verificar disponibilidade do Vale Troca: {exception}");

                throw;
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao Verificar disponibilidade do Vale Troca!", ex);

                throw;
            }
        }
        
        public object CarregarBandeirasCartao(string tef, string tipoPgto)
        {
            try
            {
                var jsonRestApi = new JsonRestApi();
                
                // Uses a fixed 60000 instead of the shared Timeout; tef and tipoPgto are forwarded
                // as strings exactly as received.
                var result = jsonRestApi.Get($"{UrlSource}/Pedido/BandeirasCartao?pagamentoComTef={tef}&tipoPagamento={tipoPgto}", timeout: 60000);
                
                return result;
            }
            catch (WebException httpException)
            {
                var exception = httpException.GetError();

                Log.Error($"Ocorreu um erro ao Carregar as Bandeiras de Cartão: {exception}");

                throw;
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao Carregar as Bandeiras de Cartão!", ex);

                throw;
            }
        }
        
        public object CarregarTiposPgto(string tef, string tipoPgto, string idBandeira)
        {
            try
            {
                var jsonRestApi = new JsonRestApi();
                
                // Sends the same two parameters as CarregarBandeirasCartao plus idBandeira, with
                // the same fixed 60000 timeout.
                var result = jsonRestApi.Get($"{UrlSource}/Pedido/PlanoPagamento?pagamentoComTef={tef}&tipoPagamento={tipoPgto}&idBandeira={idBandeira}", timeout: 60000);
                
                return result;
            }
            catch (WebException httpException)
            {
                var exception = httpException.GetError();

                Log.Error($"Ocorreu um erro ao Carregar os tipos de pagamento: {exception}");

                throw;
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao Carregar os tipos de pagamento!", ex);

                throw;
            }
        }

        public object SalvarPedido(string idPedido, string cpfCliente, string identificacao)
        {
            try
            {
                var jsonRestApi = new JsonRestApi();

                // The query carries cpfCliente, idPedido and identificacao in that order with a
                // null body; nothing is logged before the call, so only failures leave a trace.
                var result = jsonRestApi.Post($"{UrlSource}/Pedido/Salvar?cpfCliente={cpfCliente}&idPedido={idPedido}&identificacao={identificacao}",
                                              null, timeout: Timeout);

                return result;
            }
            catch (WebException httpException)
            {
                var exception = httpException.GetError();

                Log.Error($"Ocorreu um erro ao salvar a pré-venda: {exception}");

                throw;
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao salvar a pré-venda!", ex);

                throw;
            }
        }

        #endregion
    }
}
