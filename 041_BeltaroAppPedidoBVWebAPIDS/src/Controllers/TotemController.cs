/*
 * Exposes HTTP endpoints under the Totem route prefix, behind a custom authorization filter, that
 * a self-service terminal uses to look up and register customers, build an order, and pay for it.
 * Each action loads what it needs from the remote service at beltaroTotemUrl, such as the order by
 * id, its item list and the initial parameters. It hands these to a helper and turns the helper's
 * result into a response: an empty MensagemErro gives 200 with the result, and any other text
 * becomes the BadRequest body. Payment actions follow a fixed order: load the order and items,
 * fetch the initial parameters, build a Reshop instance, query its campaign, then pass that
 * campaign result into the card, gift card or PIX payment step. PIX is spread over separate calls:
 * generate, poll the status, then confirm or undo.
 */
using Breeze.WebApi2;
using Beltaro.AppPedido.BV.WebAPI.DS.Class;
using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem;
using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Requests;
using Beltaro.MobHelper;
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web.Http;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Controllers
{
    [CustomAuthorizeFilter]
    [RoutePrefix("Totem")]
    [BreezeController]
    public partial class TotemController : ApiController
    {
        /// <summary>
        /// Payment helper instances. Each payment action assigns a fresh instance built from the
        /// order it has just loaded before using it, so no action reads a value left by an earlier
        /// assignment.
        /// </summary>
        private CartaoPresente _cartaoPresente;
        private Cartao _cartao;
        private Reshop _reshop;
        private ImagemPdf _imagemPdf;
        /// <summary>
        /// Read from the URLBeltaroTotem app setting when the controller is constructed. Relative
        /// paths such as "/NorleBexClienteCliente/SaveChanges" are appended to it by plain string
        /// concatenation.
        /// </summary>
        public string beltaroTotemUrl = ConfigurationManager.AppSettings["URLBeltaroTotem"];

        #region Cliente

        /// <summary>
        /// Reports only whether a customer exists, never the customer's data. The response is 200
        /// with an empty body or 404.
        /// </summary>
        [HttpGet]
        [Route("buscar-cliente/{cpf}")]
        public async Task<IHttpActionResult> BuscarCliente([FromUri] string cpf)
        {
            // Both a non-OK lookup status and an OK status with an empty Results list fall through
            // to NotFound.
            var clienteResponse = await BuscarClientePorCpf(cpf);

            if (clienteResponse.StatusCode == HttpStatusCode.OK)
            {
                // The remote response is wrapped in BaseReponseBeltaro, and only its Results
                // collection is inspected.
                var clienteBeltaro = JsonConvert.DeserializeObject<BaseReponseBeltaro<ClienteReponseBeltaro>>(await clienteResponse.Content.ReadAsStringAsync()).Results;

                if (clienteBeltaro.Any())
                    return Ok();
            }

            return NotFound();
        }

        [HttpPost]
        [Route("salvar-cliente")]
        public async Task<IHttpActionResult> SalvarCliente([FromBody] SalvarClienteRequest salvarClienteRequest)
        {
            // Any exception thrown inside, from the lookup, the HTTP post or deserialization, is
            // turned into a 400 carrying the exception message.
            try
            {
                // Verifica se o cliente já está cadastrado no beltaro antes de prosseguir
                var clienteResponse = await BuscarClientePorCpf(salvarClienteRequest.Cpf);
                // A failed lookup is not treated as an error; the flow simply continues to
                // validation and saving. Because this check runs before validation, an already
                // registered CPF gets 200 even if the DDD or phone in the request is invalid.
                if (clienteResponse.StatusCode == HttpStatusCode.OK)
                {
                    var clienteBeltaro = JsonConvert.DeserializeObject<BaseReponseBeltaro<ClienteReponseBeltaro>>(await clienteResponse.Content.ReadAsStringAsync()).Results;

                    if (clienteBeltaro.Any())
                        return Ok("Cliente já possui cadastro.");
                }

                // Faz a validação do request
                if (salvarClienteRequest.Ddd == null || salvarClienteRequest.Ddd.Length != 2)
                {
                    // Reached when Ddd is null or not exactly two characters. For example, "11"
                    // passes, while "1" or "011" end here. The characters are not checked to be
                    // digits.
                    return BadRequest("DDD informado não é valido.");
                }

                // The phone must be non-null and at most nine characters long, so "987654321"
                // passes and "9987654321" is rejected. Content and minimum length are not checked.
                if (salvarClienteRequest.Telefone == null || salvarClienteRequest.Telefone.Length > 9)
                {
                    return BadRequest("Telefone informado não é valido.");
                }

                // Faz o metodo de post na API da beltaro para gravar cliente
                string urlQuery = "/NorleBexClienteCliente/SaveChanges";

                // A new client is created for each save rather than shared between requests.
                var httpClient = CriarHttp();

                // A null result is the only failure signal checked here. The returned parameters
                // are merged with the request fields when CriarEntidadeSalvarCliente builds the
                // entity.
                var resultParams = await ObterParametrosIniciais();

                if (resultParams == null)
                    return BadRequest("Ocorreu um erro na comunicação com o servidor");

                // The entity is serialized to JSON and posted as a UTF-8 application/json body.
                var body = CriarEntidadeSalvarCliente(salvarClienteRequest, resultParams);

                var requestString = JsonConvert.SerializeObject(body);
                var httpRequest = new StringContent(requestString, Encoding.UTF8, "application/json");

                var resultPost = await httpClient.PostAsync(beltaroTotemUrl + urlQuery, httpRequest);

                // The null-conditional treats a null response like any non-200 status, ending in
                // "Erro ao salvar cliente". Only exactly 200 counts as success.
                if (resultPost?.StatusCode == HttpStatusCode.OK)
                {
                    var resultadoEntity = JsonConvert.DeserializeObject<SalvarClienteResponse>(await resultPost.Content.ReadAsStringAsync());
                    // The remote service can answer 200 and still report a failure through the
                    // ErrorInfo of its first entity. That text is returned to the caller as a 400.
                    if (resultadoEntity != null && !string.IsNullOrWhiteSpace(resultadoEntity.Entities.FirstOrDefault().ErrorInfo))
                    {
                        return BadRequest(resultadoEntity.Entities.FirstOrDefault().ErrorInfo);
                    }

                    return Ok("Cliente salvo com sucesso");
                }

                return BadRequest("Erro ao salvar cliente");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        #endregion Cliente

        #region Pedido

        [HttpPost]
        [Route("iniciar-venda")]
        public async Task<IHttpActionResult> IniciarVenda([FromBody] IniciarVendaRequest request)
        {
            // The barcode and both CPFs come straight from the request, with "-1" as the fourth
            // argument. On success the whole order object is returned, so the caller receives the
            // new order's data.
            var pedido = await CriarPedido(request.CodigoDeBarra, request.CpfCLI, request.CpfNF, "-1");

            if (string.IsNullOrWhiteSpace(pedido.MensagemErro))
                return Ok(pedido);

            return BadRequest(pedido.MensagemErro);
        }

        [HttpPost]
        [Route("pedido/{codigoPedido}")]
        public async Task<IHttpActionResult> AdicionarItem([FromUri] string codigoPedido, [FromBody] AdicionarItemRequest request)
        {
            // The order and its current item list are both loaded before the null check. The list
            // is handed to the helper so it works against the order's present contents.
            var pedido = await BuscarPedidoById(codigoPedido);
            var pedidoProdutos = await BuscarPedidoItem(codigoPedido);

            if (pedido == null)
                return BadRequest("Erro ao buscar a pedido");

            var result = await AdicionarPedidoItem(pedido, request.CodigoDeBarra, pedidoProdutos);
            if (string.IsNullOrWhiteSpace(result.MensagemErro))
            {
                return Ok(result);
            }
            return BadRequest(result.MensagemErro);
        }

        [HttpPut]
        [Route("pedido/{codigoPedido}/item/{codigoItem}")]
        public async Task<IHttpActionResult> AtualizarItem([FromUri] string codigoPedido, [FromUri] string codigoItem, [FromBody] AtualizarItemRequest atualizarItemRequest)
        {
            var pedido = await BuscarPedidoById(codigoPedido);
            var pedidoProdutos = await BuscarPedidoItem(codigoPedido);

            if (pedido == null)
                return BadRequest("Erro ao buscar a pedido");

            // The route value is parsed to an int and matched against Item. For example,
            // codigoItem "3" selects the product whose Item is 3, and the first match in the list
            // wins.
            var produto = pedidoProdutos.Find(i => i.Item == Convert.ToInt32(codigoItem));

            if (produto == null)
                return BadRequest("Item não foi encontrado no pedido.");

            // The new quantity comes from the body. The helper receives the full item list as well
            // as the single product being changed.
            var result = await AtualizarPedidoItem(pedido, produto, atualizarItemRequest.Quantidade, pedidoProdutos);
            if (string.IsNullOrWhiteSpace(result.MensagemErro))
            {
                return Ok(result);
            }
            return BadRequest(result.MensagemErro);
        }

        [HttpDelete]
        [Route("pedido/{codigoPedido}/item/{codigoItem}")]
        public async Task<IHttpActionResult> ExcluirItem([FromUri] string codigoPedido, [FromUri] string codigoItem)
        {
            var pedido = await BuscarPedidoById(codigoPedido);
            var pedidoProdutos = await BuscarPedidoItem(codigoPedido);

            if (pedido == null)
                return BadRequest("Erro ao buscar a pedido");

            var produto = pedidoProdutos.Find(i => i.Item == Convert.ToInt32(codigoItem));

            if (produto == null)
                return BadRequest("Item não foi encontrado no pedido.");

            // Same flow as AtualizarItem: load the order and items, locate the item by its number,
            // then delegate removal with the full list.
            var result = await DeleteItem(pedido, produto, pedidoProdutos);
            if (string.IsNullOrWhiteSpace(result.MensagemErro))
            {
                return Ok(result);
            }
            return BadRequest(result.MensagemErro);
        }

        [HttpGet]
        [Route("pedido/consultar-saldo-cartao-presente")]
        public async Task<IHttpActionResult> ConsultaSaldoCartaoPresente([FromBody] CartaoPresenteRequest request)
        {
            // The request is read from the body. On failure the helper's message is appended to a
            // fixed prefix; on success the whole balance result is returned.
            var saldoResult = await SaldoCartaoPresente(request);

            if (!string.IsNullOrWhiteSpace(saldoResult.MensagemErro))
                return BadRequest("Erro ao buscar o saldo do cartão presente. " + saldoResult.MensagemErro);

            return Ok(saldoResult);
        }

        [HttpPatch]
        [Route("pedido/{codigoPedido}/item/{codigoItem}/marcar-item-como-presente")]
        public async Task<IHttpActionResult> MarcarItemComoPresente([FromUri] string codigoPedido, [FromUri] string codigoItem)
        {
            var pedido = await BuscarPedidoById(codigoPedido);
            var pedidoProdutos = await BuscarPedidoItem(codigoPedido);

            if (pedido == null)
                return BadRequest("Erro ao buscar a pedido");

            var produto = pedidoProdutos.Find(i => i.Item == Convert.ToInt32(codigoItem));

            if (produto == null)
                return BadRequest("Item não foi encontrado no pedido.");

            // Shares one helper with DesmarcarItemComoPresente. The final argument true marks the
            // item as a gift.
            var result = await MarcarItemComoPresente(pedido, produto, pedidoProdutos, true);
            if (string.IsNullOrWhiteSpace(result.MensagemErro))
            {
                return Ok(result);
            }
            return BadRequest(result.MensagemErro);
        }

        [HttpPatch]
        [Route("pedido/{codigoPedido}/item/{codigoItem}/desmarcar-item-como-presente")]
        public async Task<IHttpActionResult> DesmarcarItemComoPresente([FromUri] string codigoPedido, [FromUri] string codigoItem)
        {
            var pedido = await BuscarPedidoById(codigoPedido);
            var pedidoProdutos = await BuscarPedidoItem(codigoPedido);

            if (pedido == null)
                return BadRequest("Erro ao buscar a pedido");

            var produto = pedidoProdutos.Find(i => i.Item == Convert.ToInt32(codigoItem));

            if (produto == null)
                return BadRequest("Item não foi encontrado no pedido.");

            // The final argument false clears the gift mark set by MarcarItemComoPresente.
            var result = await MarcarItemComoPresente(pedido, produto, pedidoProdutos, false);
            if (string.IsNullOrWhiteSpace(result.MensagemErro))
            {
                return Ok(result);
            }
            return BadRequest(result.MensagemErro);
        }

        [HttpPost]
        [Route("pedido/{codigoPedido}/pagamento-cartao-credito")]
        public async Task<IHttpActionResult> PagamentoCartaoCredito([FromUri] string codigoPedido, [FromBody] CartaoRequest cartao)
        {
            // Here the order is checked before its items are fetched, so a missing order avoids
            // the item request.
            var pedido = await BuscarPedidoById(codigoPedido);
            if (pedido == null)
                return BadRequest("Erro ao buscar a pedido");

            var itens = await BuscarPedidoItem(codigoPedido);
            if (itens == null)
                return BadRequest("Nenhum item encontrado no pedido.");

            var parametrosIniciais = await ObterParametrosIniciais();

            if (parametrosIniciais == null)
                return BadRequest("Ocorreu um erro na comunicação com o servidor");

            var httpClient = CriarHttp();

            // Reshop receives the order, items, parameters, the code 7 and the client's Reshop
            // transaction. Its campaign result and the same Reshop instance are both passed to
            // Cartao, so the payment step sees the campaign that was just queried.
            _reshop = new Reshop(beltaroTotemUrl, httpClient, pedido, itens, parametrosIniciais, 7, cartao.TransacaoReshop);
            var consultaCampanha = await _reshop.ConsultaCampanha();

            _cartao = new Cartao(
                    beltaroTotemUrl,
                    httpClient,
                    cartao,
                    pedido,
                    itens,
                    consultaCampanha,
                    _reshop,
                    parametrosIniciais
                );

            // The credit action passes true; the debit action passes false to the same method.
            var pagamentoResult = await _cartao.PagamaentoCartao(true);

            if (string.IsNullOrWhiteSpace(pagamentoResult.MensagemErro))
                return Ok(pagamentoResult);

            return BadRequest(pagamentoResult.MensagemErro);
        }

        [HttpPost]
        [Route("pedido/{codigoPedido}/pagamento-cartao-debito")]
        public async Task<IHttpActionResult> PagamentoCartaoDebito([FromUri] string codigoPedido, [FromBody] CartaoRequest cartao)
        {
            var pedido = await BuscarPedidoById(codigoPedido);
            if (pedido == null)
                return BadRequest("Erro ao buscar a pedido");

            var itens = await BuscarPedidoItem(codigoPedido);
            if (itens == null)
                return BadRequest("Nenhum item encontrado no pedido.");

            var parametrosIniciais = await ObterParametrosIniciais();
            if (parametrosIniciais == null)
                return BadRequest("Ocorreu um erro na comunicação com o servidor");

            var httpClient = CriarHttp();

            // Same construction as the credit flow, except for the code 9 given to Reshop.
            _reshop = new Reshop(beltaroTotemUrl, httpClient, pedido, itens, parametrosIniciais, 9, cartao.TransacaoReshop);
            var consultaCampanha = await _reshop.ConsultaCampanha();

            _cartao = new Cartao(
                    beltaroTotemUrl,
                    httpClient,
                    cartao,
                    pedido,
                    itens,
                    consultaCampanha,
                    _reshop,
                    parametrosIniciais
                );

            // false selects the debit behaviour of the shared card payment method.
            var pagamentoResult = await _cartao.PagamaentoCartao(false);

            if (string.IsNullOrWhiteSpace(pagamentoResult.MensagemErro))
                return Ok(pagamentoResult);

            return BadRequest(pagamentoResult.MensagemErro);
        }

        [HttpPost]
        [Route("pedido/{codigoPedido}/gerar-pagamento-pix")]
        public async Task<IHttpActionResult> GerarPagamentoPix([FromUri] string codigoPedido, [FromBody] GerarPagamentoPixRequest request)
        {
            // IdPos is checked before any remote call, so a terminal without a POS id fails
            // immediately.
            if (request == null || string.IsNullOrWhiteSpace(request.IdPos))
                return BadRequest("O IdPos está vazio. Devido a isso, o meio de pagamento PIX não está habilitado.");

            // In this flow the initial parameters are fetched before the order, the reverse of the
            // card actions.
            var parametrosIniciais = await ObterParametrosIniciais();

            if (parametrosIniciais == null)
                return BadRequest("Ocorreu um erro na comunicação com o servidor.");

            var pedido = await BuscarPedidoById(codigoPedido);
            var itens = await BuscarPedidoItem(codigoPedido);

            if (pedido == null)
                return BadRequest("Erro ao buscar a pedido");

            var httpClient = CriarHttp();

            // Reshop is built with the code 71 for PIX, and its campaign is queried before the
            // charge is generated.
            _reshop = new Reshop(beltaroTotemUrl, httpClient, pedido, itens, parametrosIniciais, 71, request.TransacaoReshop);
            var consultaCampanha = await _reshop.ConsultaCampanha();

            // The order, items, campaign result and original request are passed to the generating
            // overload. Its result, including any PIX data, is returned as is on success.
            var resultPagamentoPix = await GerarPagamentoPix(pedido, itens, consultaCampanha, request);

            if (string.IsNullOrWhiteSpace(resultPagamentoPix.MensagemErro))
                return Ok(resultPagamentoPix);

            return BadRequest(resultPagamentoPix.MensagemErro);
        }

        [HttpGet]
        [Route("consultar-pagamento-pix")]
        public async Task<IHttpActionResult> ConsultarPagamentoPix([FromBody] FinalizarPagamentoPixRequest request)
        {
            // A null result is treated as a cancelled PIX. An undo is sent with the payment and
            // POS ids, and the status is queried again only to name it in the error text. If that
            // second query is also null, the message ends with an empty status.
            var consultarPagamento = await PagamentoPixConsultarPagamento(request.IdPagamentoPix);

            if (consultarPagamento == null)
            {
                // O PIX foi cancelado por algum motivo. Força o cancelamento do pagamento. 
                await PagamentoPixDesfazerPagamento(new DesfazerPagamentoPixRequest { Payment_id = request.IdPagamentoPix, Pos_id = request.IdPos });
                consultarPagamento = await PagamentoPixConsultarPagamento(request.IdPagamentoPix);
                return BadRequest("Pagamento cancelado. Status: " + consultarPagamento?.Data?.Data?.Payment_status?.Name);
            }

            // Only the Payment_status object is returned, not the rest of the query data.
            return Ok(consultarPagamento.Data.Data.Payment_status);
        }

        [HttpPost]
        [Route("desfazer-pagamento-pix")]
        public async Task<IHttpActionResult> DesfazerPagamentoPix([FromBody] FinalizarPagamentoPixRequest request)
        {
            // When no cancel_numberext is supplied, the payment id is used in its place. For
            // example, IdPagamentoPix "abc" with an empty cancel_numberext sends "abc" for both.
            if (string.IsNullOrEmpty(request.cancel_numberext))
            {
                request.cancel_numberext = request.IdPagamentoPix;
            }

            var consultarPagamento = await PagamentoPixDesfazerPagamento(new DesfazerPagamentoPixRequest() { Payment_id = request.IdPagamentoPix, Pos_id = request.IdPos, cancel_numberext = request.cancel_numberext});

            // Both a null response and one whose IsValid is false are reported as a failed
            // cancellation.
            if (consultarPagamento == null || !consultarPagamento.IsValid)
                return BadRequest("Não foi possível cancelado o pagamento Pix.");

            return Ok("O pagamento foi cancelado.");
        }

        [HttpPost]
        [Route("pedido/{codigoPedido}/pagamento-pix")]
        public async Task<IHttpActionResult> PagamentoPix([FromUri] string codigoPedido, [FromBody] FinalizarPagamentoPixRequest request)
        {
            var pedido = await BuscarPedidoById(codigoPedido);
            var itens = await BuscarPedidoItem(codigoPedido);

            // The payment is checked again before the order is updated. Only a status Id of
            // exactly 7 lets the flow continue.
            var consultarPagamento = await PagamentoPixConsultarPagamento(request.IdPagamentoPix);

            if (consultarPagamento == null || consultarPagamento.Data.Data.Payment_status.Id != 7)
                return BadRequest("Não foi possível confirmar o pagamento.");

            // Receives the confirmed query result, the POS id, the items and the Reshop
            // transaction, so the order records the PIX that was verified here.
            var resultPagamentoPix = await AtualizarPagammentoPixPedido(pedido, consultarPagamento, request.IdPos, itens, request.TransacaoReshop);

            if (string.IsNullOrWhiteSpace(resultPagamentoPix.MensagemErro))
                return Ok(resultPagamentoPix);

            return BadRequest(resultPagamentoPix.MensagemErro);
        }

        [HttpPost]
        [Route("pedido/{codigoPedido}/pagamento-cartao-presente")]
        public async Task<IHttpActionResult> PagamentoCartaoPresente([FromUri] string codigoPedido, [FromBody] CartaoPresenteRequest cartaoPresente)
        {
            // Both the card number and the password must be present before any remote call is
            // made.
            if (string.IsNullOrWhiteSpace(cartaoPresente.NumeroCartao) || string.IsNullOrWhiteSpace(cartaoPresente.Senha))
                return BadRequest("Informações do cartão presente não estão corretas.");

            var pedido = await BuscarPedidoById(codigoPedido);
            if (pedido == null)
                return BadRequest("Erro ao buscar a pedido");

            //Verifica saldo
            var saldoCartao = await SaldoCartaoPresente(cartaoPresente);
            // The balance must cover the whole net total; there is no partial payment. For
            // example, a balance of 50.00 against a ValorTotalLiquido of 60.00 is rejected, while
            // 60.00 against 60.00 passes.
            var saldoCartaoInDecimal = Convert.ToDecimal(saldoCartao.Saldo);

            if (saldoCartaoInDecimal < pedido.ValorTotalLiquido)
                return BadRequest("Saldo do cartão presente não é suficiente para o pagamento do pedido.");

            var itens = await BuscarPedidoItem(codigoPedido);
            if (itens == null)
                return BadRequest("Nenhum item encontrado no pedido.");

            var httpClient = CriarHttp();

            var parametrosIniciais = await ObterParametrosIniciais();
            if (parametrosIniciais == null)
                return BadRequest("Ocorreu um erro na comunicação com o servidor");

            // Reshop is built with the code 9 here, and its campaign result feeds both the mapped
            // request and CartaoPresente.
            _reshop = new Reshop(beltaroTotemUrl, httpClient, pedido, itens, parametrosIniciais, 9, cartaoPresente.TransacaoReshop);
            var consultaCampanha = await _reshop.ConsultaCampanha();

            // The payment request is built from the order, card data, parameters, items and
            // campaign before the CartaoPresente helper exists. Utilizar then performs the charge.
            var request = MapearRequestPagamentoCartaoPresente(pedido, cartaoPresente, parametrosIniciais, itens, consultaCampanha);

            _cartaoPresente = new CartaoPresente(
                    beltaroTotemUrl,
                    httpClient,
                    request,
                    pedido,
                    itens,
                    parametrosIniciais,
                    _reshop,
                    consultaCampanha
                );

            var resultPagamento = await _cartaoPresente.Utilizar();

            if (string.IsNullOrWhiteSpace(resultPagamento.MensagemErro))
                return Ok(resultPagamento);

            return BadRequest(resultPagamento.MensagemErro);
        }

        [HttpPost]
        [Route("pedido/{codigoPedido}/cancelar-pedido")]
        public async Task<IHttpActionResult> CancelarPedido([FromUri] string codigoPedido)
        {
            var pedido = await BuscarPedidoById(codigoPedido);
            if (pedido == null)
                return BadRequest("Pedido informado não foi encontrado.");

            // Delegates to the overload that takes the loaded order. On success a fixed
            // confirmation message is returned instead of the helper's result.
            var result = await CancelarPedido(pedido);

            if (string.IsNullOrWhiteSpace(result.MensagemErro))
                return Ok("Pedido cancelado com sucesso.");

            return BadRequest(result.MensagemErro);
        }
        #endregion Pedido
    }
}
