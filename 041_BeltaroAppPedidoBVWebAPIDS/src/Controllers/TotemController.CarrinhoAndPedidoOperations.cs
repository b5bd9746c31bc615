/*
 * Private helpers for the totem controller that call a remote order service over HTTP, using paths
 * appended to beltaroTotemUrl. The item, gift-flag, create and cancel operations post a JSON body
 * built by a separate helper to the same SaveChanges path, so the body alone decides what changes.
 * On a 200 they deserialize the reply and map it into a PedidoTotemResponse. The Pix helpers
 * activate a QR point of sale and build and send a payment request whose totals take away campaign
 * discounts. Most failures become a MensagemErro text rather than an exception, while AtivarPix,
 * ObterParametrosIniciais and BuscarFormasPagamento return null instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem;
using Beltaro.MobHelper;
using System.Web.Http;
using Breeze.WebApi2;
using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Requests;
using System.Threading.Tasks;
using System.Text;
using log4net;
using Newtonsoft.Json;
using System.Reflection;
using Requests = Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Requests;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Controllers
{
    public partial class TotemController : ApiController
    {
        /// <summary>
        /// Posts the body from DeletarItemPedido and, on a 200, maps the reply with
        /// MapearRetornoEntidadePedidoExcluirItem, which also receives the removed item. Exceptions
        /// are caught, including network errors, bad JSON and any thrown while building the body or
        /// mapping. Callers must therefore check MensagemErro rather than catch.
        /// </summary>
        private async Task<PedidoTotemResponse> DeleteItem(Requests.EntityPedido pedido,
           Requests.EntityProduto item,
           List<Requests.EntityProduto> itens)
        {

            var response = new PedidoTotemResponse();
            try
            {

                string urlQuery = "/NorleBexPedidoPedido/SaveChanges";
                var httpClient = CriarHttp();
                var stringContent = new StringContent(JsonConvert.SerializeObject(DeletarItemPedido(pedido, item, itens)), Encoding.UTF8, "application/json");
                var result = await httpClient.PostAsync(this.beltaroTotemUrl + urlQuery, stringContent);
                string content = await result.Content.ReadAsStringAsync();

                // Only 200 counts as success, so other 2xx codes such as 201 or 204 take the error
                // branch with the raw body as the message.
                if (result.StatusCode == HttpStatusCode.OK)
                {
                    var pedidoResponse = JsonConvert.DeserializeObject<PedidoResponse>(content);

                    MapearRetornoEntidadePedidoExcluirItem(response, pedidoResponse, itens, item);

                    return response;
                }
                else
                {
                    response.MensagemErro = $"Erro ao excluir item no pedido: {content}";
                    return response;
                }
            }
            catch (Exception ex)
            {
                response.MensagemErro = $"Erro ao excluir item no pedido: {ex.Message}";
                return response;
            }
        }
        /// <summary>
        /// Same flow as DeleteItem, but the body comes from AlterarItemPedido with the new
        /// quantidade. The reply is mapped with MapearRetornoEntidadePedido over the caller's item
        /// list.
        /// </summary>
        private async Task<PedidoTotemResponse> AtualizarPedidoItem(Requests.EntityPedido pedido,
            Requests.EntityProduto item,
            int quantidade,
            List<Requests.EntityProduto> itens)
        {

            var response = new PedidoTotemResponse();
            try
            {

                string urlQuery = "/NorleBexPedidoPedido/SaveChanges";
                var httpClient = CriarHttp();
                var stringContent = new StringContent(JsonConvert.SerializeObject(AlterarItemPedido(pedido, item, quantidade, itens)), Encoding.UTF8, "application/json");
                var result = await httpClient.PostAsync(this.beltaroTotemUrl + urlQuery, stringContent);
                string content = await result.Content.ReadAsStringAsync();

                if (result.StatusCode == HttpStatusCode.OK)
                {
                    var pedidoResponse = JsonConvert.DeserializeObject<PedidoResponse>(content);

                    MapearRetornoEntidadePedido(response, pedidoResponse, itens);

                    return response;
                }
                else
                {
                    response.MensagemErro = $"Erro ao atualizar item no pedido: {content}";
                    return response;
                }
            }
            catch (Exception ex)
            {
                response.MensagemErro = $"Erro ao atualizar item no pedido: {ex.Message}";
                return response;
            }
        }
        /// <summary>
        /// marcarPresente is passed straight to RetornarMarcarItemComoPresente, so one method both
        /// sets and clears the flag.
        /// </summary>
        private async Task<PedidoTotemResponse> MarcarItemComoPresente(Requests.EntityPedido pedido,
            Requests.EntityProduto item,
            List<Requests.EntityProduto> itens,
            bool marcarPresente)
        {

            var response = new PedidoTotemResponse();
            try
            {

                string urlQuery = "/NorleBexPedidoPedido/SaveChanges";
                var httpClient = CriarHttp();
                // The body is built from the order, item and flag only. itens is used afterwards,
                // just for mapping the reply.
                var stringContent = new StringContent(JsonConvert.SerializeObject(RetornarMarcarItemComoPresente(pedido, item, marcarPresente)), Encoding.UTF8, "application/json");
                var result = await httpClient.PostAsync(this.beltaroTotemUrl + urlQuery, stringContent);
                string content = await result.Content.ReadAsStringAsync();

                if (result.StatusCode == HttpStatusCode.OK)
                {
                    var pedidoResponse = JsonConvert.DeserializeObject<PedidoResponse>(content);

                    MapearRetornoEntidadePedido(response, pedidoResponse, itens);

                    return response;
                }
                else
                {
                    response.MensagemErro = $"Erro ao marcar item como presente: {content}";
                    return response;
                }
            }
            catch (Exception ex)
            {
                response.MensagemErro = $"Erro ao marcar item como presente: {ex.Message}";
                return response;
            }
        }
        /// <summary>
        /// Builds the Pix payment body once and keeps it in pedidoSalvar so the same object is
        /// serialized and then handed to the reply mapper.
        /// </summary>
        private async Task<GerarPagamentoPixResponse> GerarPagamentoPix(Requests.EntityPedido pedido,
            List<Requests.EntityProduto> itens,
            ConsultaCampanhaResponse campanhaReshop,
            GerarPagamentoPixRequest request)
        {

            var response = new GerarPagamentoPixResponse();
            try
            {

                string urlQuery = "/NorleBexPedidoPedido/QRBeltaroCriarPagamento";
                var httpClient = CriarHttp();
                var pedidoSalvar = RetornarGerarPagamentoPixRequest(pedido, itens, campanhaReshop, request);
                var stringContent = new StringContent(JsonConvert.SerializeObject(pedidoSalvar), Encoding.UTF8, "application/json");
                var result = await httpClient.PostAsync(this.beltaroTotemUrl + urlQuery, stringContent);
                string content = await result.Content.ReadAsStringAsync();

                if (result.StatusCode == HttpStatusCode.OK)
                {
                    var ptResponse = JsonConvert.DeserializeObject<QRBeltaroCriarPagamentoResponse>(content);

                    MapearRetornoGerarPagamentoPix(ptResponse, response, pedidoSalvar);

                    return response;
                }
                else
                {
                    // Unlike the other helpers, this message does not include the reply body.
                    response.MensagemErro = $"Erro ao gerar pagmento Pix.";
                    return response;
                }
            }
            catch (Exception ex)
            {
                response.MensagemErro = $"Erro ao gerar pagmento Pix. {ex.Message}";
                return response;
            }
        }

        /// <summary>
        /// Has no try/catch, so network and deserialization exceptions reach the caller. A non-200
        /// reply or a reply with Success false yields null.
        /// </summary>
        private async Task<AtivarPixResponse> AtivarPix(ObterParametrosTotemRequest obterParametrosTotemRequest, ParametrosIniciaisResponse parametrosIniciais)
        {
            var atRequest = new AtivarPixRequest();
            atRequest.Formatqr = new Formatqr();
            atRequest.Formatqr.Type = "00000000000002";
            // DeviceId fills both Description and External_code, so one device maps to one QR
            // point of sale.
            atRequest.Formatqr.Description = obterParametrosTotemRequest.DeviceId;
            atRequest.Status = "active";
            // parametrosIniciais must be non-null here, because CnpjCpf is read from it directly.
            atRequest.Store_cnpj = parametrosIniciais.CnpjCpf;
            atRequest.Pos_description = "0";
            atRequest.External_code = obterParametrosTotemRequest.DeviceId;

            string urlQuery = "/NorleBexPedidoPedido/QRBeltaroAtivar";

            var httpClient = CriarHttp();
            var stringContent = new StringContent(JsonConvert.SerializeObject(atRequest), Encoding.UTF8, "application/json");
            var result = await httpClient.PostAsync(this.beltaroTotemUrl + urlQuery, stringContent);

            if (result.StatusCode == HttpStatusCode.OK)
            {
                var content = await result.Content.ReadAsStringAsync();
                var atResponse = JsonConvert.DeserializeObject<AtivarPixResponse>(content);

                if (atResponse.Success)
                {
                    return atResponse;
                }
                else
                {
                    return null;
                }
            }

            return null;
        }

        /// <summary>
        /// Reads the store parameters and returns the first entry of the returned list. An empty
        /// list gives null. A literal JSON null makes FirstOrDefault throw, and that lands in the
        /// catch below.
        /// </summary>
        private async Task<ParametrosIniciaisResponse> ObterParametrosIniciais()
        {
            try
            {
                string urlQuery = "/NorleBexLojaSetupParametrosLoja/GetPosParametroLojaNoAssociations";
                // Builds a plain HttpClient rather than going through CriarHttp, so whatever
                // CriarHttp sets up does not apply to this GET.
                var httpClient = new System.Net.Http.HttpClient();

                var response = await httpClient.GetAsync(this.beltaroTotemUrl + urlQuery);

                if (response.StatusCode == HttpStatusCode.OK)
                {

                    var content = await response.Content.ReadAsStringAsync();
                    var parametros = JsonConvert.DeserializeObject<List<ParametrosIniciaisResponse>>(content).FirstOrDefault();

                    return parametros;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // insere log
                Logger.Gravar(new Log($"Erro: {ex.Message}", ex.StackTrace, Assembly.GetExecutingAssembly().FullName, MethodBase.GetCurrentMethod().Name));
                // After logging, the caller sees the same null as for a non-200 reply. CriarPedido
                // turns that null into a generic communication error.
                return null;
            }


        }
        /// <summary>
        /// Reads the nested data.data object without null checks. A reply missing it throws
        /// NullReferenceException, which GerarPagamentoPix catches and reports as a Pix error.
        /// </summary>
        private void MapearRetornoGerarPagamentoPix(QRBeltaroCriarPagamentoResponse dataResponse, GerarPagamentoPixResponse response,
            PagamentoPixRequest pedidoSalvar)
        {


            response.IdPagamentoPix = dataResponse.data.data.payment_id;
            response.Valido = dataResponse.isValid;
            response.Mensagem = dataResponse.data.message;
            response.QrCode = dataResponse.data.data.qrcode;
        }
        private Requests.PagamentoPixRequest RetornarGerarPagamentoPixRequest(Requests.EntityPedido pedido,
            List<Requests.EntityProduto> produtos,
            ConsultaCampanhaResponse campanhaReshop,
            GerarPagamentoPixRequest request)
        {
            var gerarPagamentoRequest = new Requests.PagamentoPixRequest();
            // Net value is the sum of (PrecoBrutoItem - DescontoItem) * Qtde, rounded with
            // Math.Round's default to-even rule. For example, items of (10.00 - 1.00) * 2 and
            // 5.005 * 1 give 23.005, which rounds to 23.00.
            var valorLiquido = Math.Round(Convert.ToDecimal(produtos.Sum(p => (p.PrecoBrutoItem - p.DescontoItem) * p.Qtde)), 2);
            // The top-level add and discount values are always zero and amount is fixed at 1.
            // Per-item and payment figures carry the real numbers.
            gerarPagamentoRequest.add_value = 0;
            gerarPagamentoRequest.amount = 1;
            gerarPagamentoRequest.discount_value = 0;

            foreach (var produto in produtos)
            {
                var itemDescontoTotal = 0.0M;
                if (campanhaReshop.Data != null)
                {
                    // Flattens the items of every activated campaign and keeps those whose code
                    // equals the product's Item as a trimmed string. A product found in two
                    // campaigns gets both discounts added.
                    foreach (var itemCampanha in campanhaReshop.Data.CampanhasAtivadas.SelectMany(campanha => campanha.Itens, (campanha, item) => new { campanha, item }).Where(a => a.item.Item == produto.Item.ToString().Trim()).Select(a => a.item))
                    {
                        // Each campaign discount is rounded away from zero, so 0.125 becomes 0.13,
                        // unlike the to-even rounding of the net total.
                        itemDescontoTotal += Math.Round(itemCampanha.ValorDescontoItem, 2, MidpointRounding.AwayFromZero);
                    }

                }

                // amount and quantity both get Qtde cast to int, which drops any fraction. The
                // subtotal is (gross - item discount - campaign discount) * Qtde only when
                // PrecoLiquido has a value, and 0 otherwise. For example, gross 10, discount 1,
                // campaign 0.50 and quantity 2 give 17.
                gerarPagamentoRequest.order_items.Add(new Requests.Order_Items_Pix
                {
                    add_value = 0,
                    amount = (int)produto.Qtde,
                    discount_value = 0,
                    name = produto.DescSku,
                    ncm = "",
                    number_external = produto.CodSku,
                    quantity = (int)produto.Qtde,
                    subtotal = produto.PrecoLiquido.HasValue ? Convert.ToDecimal((produto.PrecoBrutoItem - produto.DescontoItem) - itemDescontoTotal) * produto.Qtde : 0
                });
            }

            gerarPagamentoRequest.order_numberext = pedido.Pedido.ToString();
            // discount_value reports the order's own ValorDesconto, or 0 when null. value
            // subtracts the campaign's TotalDesconto instead. For example, a net of 18.00 with
            // 0.50 of campaign discount gives 17.50.
            gerarPagamentoRequest.payments.Add(new Payment_Pix()
            {
                discount_value = pedido.ValorDesconto == null ? 0 : Convert.ToDecimal(pedido.ValorDesconto),
                // valor do pedido = total de itens do pedido - total desconto
                value = valorLiquido - (campanhaReshop.Data != null ? campanhaReshop.Data.TotalDesconto : 0.0M)
            });

            gerarPagamentoRequest.pos_id = request.IdPos;
            // Uses the same expression as the payment value, so the request subtotal and the
            // single payment always match.
            gerarPagamentoRequest.subtotal = valorLiquido - (campanhaReshop.Data != null ? campanhaReshop.Data.TotalDesconto : 0.0M);

            return gerarPagamentoRequest;
        }

        /// <summary>
        /// No try/catch, so exceptions reach the caller. A 404 and any other non-200 both return
        /// null.
        /// </summary>
        private async Task<FormaPagamentoResponse> BuscarFormasPagamento(Requests.EntityPedido pedido)
        {

            // Values are concatenated straight into the query. The comma-to-dot swap makes a total
            // printed as "123,45" under a comma-decimal culture go out as "123.45".
            var urlQuery = "/NorleBexLojaSetupParametrosLoja/GetPaymentMethodList?operacaovenda=" + pedido.ExOperacaoVenda.Trim() + "&codigofilial=" + pedido.CodigoFilialRetirada + "&valor=" + pedido.ValorTotalLiquido.ToString().Replace(",", ".");

            var httpClient = CriarHttp();
            // The parameters travel in the query string, so the POST is sent with no body.
            var result = await httpClient.PostAsync(this.beltaroTotemUrl + urlQuery, null);

            if (result == null || result.StatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }

            if (result.StatusCode == HttpStatusCode.OK)
            {
                var content = await result.Content.ReadAsStringAsync();

                var response = (JsonConvert.DeserializeObject<Model.Totem.FormaPagamentoResponse>(content));

                return response;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Order of steps: look up the product price, then fetch the store parameters, then post
        /// the new order. Each step can end early with a MensagemErro. codigoPedido defaults to
        /// "-1" and is passed unchanged to CriarEntidadeSalvarPedido.
        /// </summary>
        private async Task<PedidoTotemResponse> CriarPedido(string produtoCodigoBarra, string cpfCLI = null, string cpfNF = null, string codigoPedido = "-1")
        {

            var response = new PedidoTotemResponse();

            try
            {

                string urlQuery = "/NorleBexPedidoPedido/SaveChanges";
                var httpClient = CriarHttp();

                var produto = await BuscarPrecoPorCodigoBarra(produtoCodigoBarra);

                // A zero price is treated as "barcode not found", so a product whose real price is
                // zero is rejected too. A null result throws here and is reported through the
                // catch.
                if (produto.Preco == 0)
                {
                    response.MensagemErro = $"Erro ao gerar pedido: Produto com codigo de barras {produtoCodigoBarra} não encontrada. Verifique";
                    return response;
                }

                var parametrosIniciais = await ObterParametrosIniciais();

                if (parametrosIniciais == null)
                {
                    response.MensagemErro = "Ocorreu um erro na comunicação com o servidor";
                    return response;
                }

                var stringContent = new StringContent(JsonConvert.SerializeObject(CriarEntidadeSalvarPedido(produto, codigoPedido, parametrosIniciais, cpfCLI, cpfNF)), Encoding.UTF8, "application/json");
                var result = await httpClient.PostAsync(this.beltaroTotemUrl + urlQuery, stringContent);
                string content = await result.Content.ReadAsStringAsync();

                if (result.StatusCode == HttpStatusCode.OK)
                {
                    var pedidoResponse = JsonConvert.DeserializeObject<PedidoResponse>(content);

                    // No item list exists yet for a new order, so null is passed to the mapper.
                    MapearRetornoEntidadePedido(response, pedidoResponse, null);

                    return response;
                }
                else
                {
                    response.MensagemErro = $"Erro ao gerar pedido: {content}";
                    return response;
                }
            }
            catch (Exception ex)
            {
                response.MensagemErro = $"Erro ao gerar pedido: {ex.Message}";
                return response;
            }
        }

        /// <summary>
        /// Posts the body from CriarEntidadeCancelarPedido.
        /// </summary>
        private async Task<PedidoTotemResponse> CancelarPedido(Requests.EntityPedido pedido)
        {

            var response = new PedidoTotemResponse();

            try
            {
                string urlQuery = "/NorleBexPedidoPedido/SaveChanges";
                var httpClient = CriarHttp();

                var stringContent = new StringContent(JsonConvert.SerializeObject(CriarEntidadeCancelarPedido(pedido)), Encoding.UTF8, "application/json");
                var result = await httpClient.PostAsync(this.beltaroTotemUrl + urlQuery, stringContent);
                string content = await result.Content.ReadAsStringAsync();

                if (result.StatusCode == HttpStatusCode.OK)
                {
                    // The reply is deserialized but not mapped, so success returns a response with
                    // default values and MensagemErro unset. Malformed JSON still throws and is
                    // reported as a cancel error.
                    var pedidoResponse = JsonConvert.DeserializeObject<PedidoResponse>(content);

                    return response;
                }
                else
                {
                    response.MensagemErro = $"Erro ao cancelar pedido: {content}";
                    return response;
                }
            }
            catch (Exception ex)
            {
                response.MensagemErro = $"Erro ao cancelar pedido: {ex.Message}";
                return response;
            }
        }




    }
}
