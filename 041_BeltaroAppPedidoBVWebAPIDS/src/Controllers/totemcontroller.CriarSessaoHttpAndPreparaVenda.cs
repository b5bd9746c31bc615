/*
 * Relays totem requests to a remote order service and serves QR-code and default images produced
 * by the ImagemPdf helper. Outgoing calls get their HttpClient from CriarHttp(), which copies the
 * authmobtoken, codvendedor and codloja headers of the current incoming request. Each client posts
 * or gets against beltaroTotemUrl plus a fixed path and deserializes JSON replies with
 * Newtonsoft.Json. Image actions rebuild the shared _imagemPdf field on every call, ensure the
 * needed folder exists first, and turn any exception into a 400 response carrying the message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Web.Http;
using Breeze.WebApi2;
using log4net;
using Newtonsoft.Json;
using Beltaro.MobHelper;
using Beltaro.AppPedido.BV.WebAPI.DS.Class;
using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem;
using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Requests;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Controllers
{
    public partial class TotemController : ApiController
    {
        /// <summary>
        /// Static, so one logger is shared by every controller instance and request.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(typeof(TotemController));

        public string nomeVendedorTotem = "TOTEM";

        /// <summary>
        /// Posts the undo request as JSON and yields the parsed reply only when the status is 200
        /// and the reply reports IsValid; a non-200 status or an invalid reply both give null, so
        /// callers cannot tell the two apart.
        /// </summary>
        public async Task<DesfazerPagamentoPixResponse> PagamentoPixDesfazerPagamento(DesfazerPagamentoPixRequest request)
        {
            var uriString = $"/NorleBexPedidoPedido/QRBeltaroDesfazerPgto";
            var http = CriarHttp();

            var content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
            var response = await http.PostAsync(beltaroTotemUrl + uriString, content);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                var resultado = JsonConvert.DeserializeObject<DesfazerPagamentoPixResponse>(await response.Content.ReadAsStringAsync());
                if (resultado.IsValid)
                    return resultado;

                return null;
            }

            return null;
        }

        /// <summary>
        /// Returns the QR code as a PNG download named after the order, e.g. codigoPedido 123 gives
        /// "123.png". As a simple type, codigoPedido binds from the query string by Web API's
        /// default rules.
        /// </summary>
        [HttpPost]
        [Route("ImprimirQrCodePix")]
        public async Task<HttpResponseMessage> ImprimirQrCodePix(ImprimirQrCodePixRequest request, int codigoPedido)
        {
            try
            {
                // Rejects null, empty and whitespace-only content before any folder or file work
                // is done.
                if (string.IsNullOrWhiteSpace(request.Conteudo))
                    return new HttpResponseMessage(System.Net.HttpStatusCode.BadRequest) { Content = new StringContent("O conteúdo informado está vazio.") };

                _imagemPdf = new ImagemPdf();

                // The folder must exist before the image is written; the helper reports failure
                // through a message containing "Erro" rather than by throwing.
                var mensagemErro = _imagemPdf.CriarPastaPix();
                if (mensagemErro.Contains("Erro"))
                    return new HttpResponseMessage(HttpStatusCode.BadRequest) { Content = new StringContent(mensagemErro) };

                // CriarImagemQrCode returns a file path, and the whole file is read into memory so
                // the response does not depend on the file afterwards.
                var stream = new MemoryStream(File.ReadAllBytes(_imagemPdf.CriarImagemQrCode(request.Conteudo, codigoPedido)));

                var response = new HttpResponseMessage(HttpStatusCode.OK) { Content = new ByteArrayContent(stream.ToArray()) };
                response.Content.Headers.ContentDisposition = new ContentDispositionHeaderValue("attachment")
                {
                    FileName = string.Format("{0}.png", codigoPedido)
                };

                response.Content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");

                return response;
            }
            catch (Exception ex)
            {
                // Any failure, including file I/O, is reported as 400 with the exception text
                // rather than 500.
                return new HttpResponseMessage(HttpStatusCode.BadRequest) { Content = new StringContent(ex.Message) };
            }
        }

        [HttpGet]
        [Route("ObterPadroesImagens")]
        public async Task<IHttpActionResult> ObterPadroesImagens()
        {
            try
            {
                _imagemPdf = new ImagemPdf();

                var mensagemErro = _imagemPdf.CriarPastaImagemPadrao();
                if (mensagemErro.Contains("Erro"))
                    return BadRequest(mensagemErro);

                var response = _imagemPdf.ObterImagensPadroes();
                // When the configured default images cannot be read, the built-in Beltaro images
                // are used instead. Only if both fail are the two error messages returned
                // together, one per line.
                if (!string.IsNullOrWhiteSpace(response.MensagemErro))
                {
                    var responseBeltaro = _imagemPdf.RetornarImagensPadroesBeltaro();
                    if (string.IsNullOrWhiteSpace(responseBeltaro.MensagemErro))
                        return Ok(responseBeltaro);
                    return BadRequest(response.MensagemErro + "\r\n" + responseBeltaro.MensagemErro);
                }
                return Ok(response);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Sends the sale-preparation body built from the order; on a non-200 status it returns a
        /// freshly constructed PreparaVenda instead of null, so callers must inspect its contents
        /// to detect failure.
        /// </summary>
        private async Task<PreparaVenda> PrepararVenda(EntityPedido pedido)
        {
            var requestBody = RetornaEntidadePreparaVenda(pedido);

            var http = CriarHttp();
            var uriString = $"/NorleBexPedidoPedido/PreparaVenda";

            var content = new StringContent(JsonConvert.SerializeObject(requestBody), Encoding.UTF8, "application/json");
            var response = await http.PostAsync(beltaroTotemUrl + uriString, content);

            var resultado = new PreparaVenda();

            if (response.StatusCode == HttpStatusCode.OK)
            {
                resultado = JsonConvert.DeserializeObject<PreparaVenda>(await response.Content.ReadAsStringAsync());
            }

            return resultado;
        }

        /// <summary>
        /// The CPF is spliced into a fixed, already-encoded search query, and the caller receives
        /// the raw HttpResponseMessage whatever its status.
        /// </summary>
        private async Task<HttpResponseMessage> BuscarClientePorCpf(string cpf)
        {
            var uriString = $"/NorleBexClienteCliente/GetClienteByEntitySearchNoAssociations?$orderby=NomeCliente&$top=100&$inlinecount=allpages&jEntitySearch=Cliente%7BCnpjCpf%23%3D%3D%23S" + cpf + "%3BCodBandeiraRede%23%3D%3D%23S1%3BCodLoja%23%3D%3D%23S000022%3BCpfOperCaixa%23%3D%3D%23S000.000.000-00%3BFilial%23%3D%3D%23SLOJA%20FILIAL%20RS%3BIdBandeiraRede%23%3D%3D%23I1%7D";

            var http = CriarHttp();
            var response = await http.GetAsync(beltaroTotemUrl + uriString);

            if (response == null || response.StatusCode == HttpStatusCode.NotFound)
            {
                Request.CreateResponse(false);
            }

            return response;
        }

        /// <summary>
        /// Every field except the store code, order number and origin order is fixed for totem
        /// sales. The order number goes in twice, as a number and as text: order 4521 yields pedido
        /// 4521 and idPedido "4521". Lists are sent empty rather than null.
        /// </summary>
        private PreparaVendaRequest RetornaEntidadePreparaVenda(EntityPedido pedido)
        {
            var requestBody = new PreparaVendaRequest()
            {
                ambiente = "TOTEM",
                cliente = null,
                codLoja = pedido.CodLoja,
                comprovantesTEF = new List<string>(),
                cpf = "",
                customerEmail = "",
                DadosAdicionais = "TOTEM",
                DescontosPedidoUx = new List<object>(),
                FinalizaVenda = true,
                GiftServiceTransactionList = new List<GiftServiceTransaction>(),
                idPedido = pedido.Pedido.ToString(),
                LxPedidoOrigem = pedido.LxPedidoOrigem,
                modeloSmart = "",
                PartnerPromotion = false,
                pedido = pedido.Pedido,
                SomenteGift = false,
                SomenteVendaShowrooming = false,
                Terminal = "001",
                TipoDispositivo = true,
                UnicoVitrineProducts = new List<object>(),
                ValeTrocaTransactionList = new List<object>()
            };

            return requestBody;
        }

        /// <summary>
        /// Creates a new HttpClient for each call, with the three values set as default headers on
        /// every request it sends.
        /// </summary>
        private HttpClient CriarHttp(string token, string codVendedor, string codLoja)
        {
            var http = new HttpClient()
            {
                DefaultRequestHeaders =
                {
                    { "authmobtoken", token },
                    { "codvendedor", codVendedor },
                    { "codloja", codLoja }
                }
            };

            return http;
        }

        /// <summary>
        /// Yields an empty string when the header is absent and the first value when it repeats, so
        /// downstream clients always get a non-null header value.
        /// </summary>
        private string GetValueHeader(string key)
        {
            string value = string.Empty;
            if (Request.Headers.TryGetValues(key, out IEnumerable<string> values))
            {
                value = values.FirstOrDefault();
            }
            return value;
        }

        /// <summary>
        /// Ties outgoing calls to the caller's identity: the token, seller and store headers of the
        /// current request are forwarded unchanged, so this works only within an active request.
        /// </summary>
        private HttpClient CriarHttp()
        {
            var token = GetValueHeader("authmobtoken");
            var codVendedor = GetValueHeader("codvendedor");
            var codLoja = GetValueHeader("codloja");

            return CriarHttp(token, codVendedor, codLoja);
        }
    }
}
