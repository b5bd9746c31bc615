/*
 * Totem endpoints and helpers that look up a product's price and image, return an order's DANFE as
 * a PNG download, query Reshop campaigns, activate Pix and complete a Pix payment, all by calling
 * a remote order service at beltaroTotemUrl through clients from CriarHttp. Most helpers first
 * call ObterParametrosIniciais to get the store code, branch and price table that shape each
 * query. They report failure by returning null, an empty object or a filled MensagemErro rather
 * than by throwing. Pix completion runs in a fixed order and calls ExtornarVendaPix to reverse the
 * sale when the campaign save, payment save, sale preparation or payment confirmation fails. The
 * _reshop and _imagemPdf fields are replaced with new instances inside the methods that use them.
 */
using Breeze.WebApi2;
using Beltaro.AppPedido.BV.WebAPI.DS.Class;
using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem;
using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Requests;
using Beltaro.MobHelper;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Web.Http;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Controllers
{
    public partial class TotemController : ApiController
    {
        /// <summary>
        /// Resolves the barcode to a SKU and color through the price lookup, then fetches the image
        /// for that pair; a zero price counts as an unknown product.
        /// </summary>
        [HttpGet]
        [Route("buscar-imagem-produto")]
        public async Task<IHttpActionResult> BuscarImagemProduto([FromBody] AdicionarItemRequest request)
        {
            Log.Info("[BuscarImagemProduto] Chamando BuscarPrecoPorCodigoBarra: " + request.CodigoDeBarra);
            var getPreco = await BuscarPrecoPorCodigoBarra(request.CodigoDeBarra);

            // BuscarPrecoPorCodigoBarra signals every failure (missing parameters, 404, other
            // non-OK status) with a zero price, so this single check covers all of them.
            if (getPreco.Preco == decimal.Zero)
            {
                Log.Info("[BuscarImagemProduto] BuscarPrecoPorCodigoBarra: Preço zerado!");
                return BadRequest("Produto não encontrado.");
            }

            Log.Info("[BuscarImagemProduto] Chamando BuscarImagemProduto(" + getPreco.CodSku.ToString().Trim() + "," + getPreco.CorProduto.ToString().Trim() + ")...");

            // Both keys are trimmed, so padded values from the price service still match the image
            // lookup.
            var getImagem = await BuscarImagemProduto(getPreco.CodSku.ToString().Trim(), getPreco.CorProduto.ToString().Trim());

            if (getImagem.Retorno)
            {
                Log.Info("[BuscarImagemProduto] ... sucesso!");
                return Ok(getImagem);
            }
            else
            {
                Log.Info("[BuscarImagemProduto] ... Erro: " + getImagem.MensagemErro);
                return BadRequest(getImagem.MensagemErro);
            }
        }

        /// <summary>
        /// Returns the DANFE as a PNG attachment: the PDF found at the path from
        /// ConsultarDanfePorPedido is Base64-encoded, handed to the image converter, and the file
        /// it produces is sent back as bytes.
        /// </summary>
        [HttpGet]
        [Route("pedido/{codigoPedido}/consultar-danfe")]
        public async Task<HttpResponseMessage> ConsultarDanfe([FromUri] string codigoPedido)
        {
            Logger.Gravar(new Log("ConsultarDanfe"));
            try
            {
                // Resultado false carries the reason in MensagemErro, which becomes the 400 body
                // below.
                var retorno = await ConsultarDanfePorPedido(codigoPedido);

                if (retorno.Resultado)
                {
                    _imagemPdf = new Class.ImagemPdf();
                    Logger.Gravar(new Log("Criando a pasta Danfe"));
                    // CriarPastaDanfe reports failure through its returned text rather than an
                    // exception, so any result containing "Erro" is returned to the client as a
                    // 400.
                    string criaPasta = _imagemPdf.CriarPastaDanfe();

                    if (criaPasta.Contains("Erro"))
                    {
                        Logger.Gravar(new Log("Erro na criaçao da pasta"));
                        return new HttpResponseMessage(HttpStatusCode.BadRequest) { Content = new StringContent($"{criaPasta}") };
                    }

                    Logger.Gravar(new Log("retorno.Path: " + retorno.Path));

                    // File.ReadAllBytes throws if the path is missing; the catch below turns that
                    // into a 400 carrying the exception message.
                    string base64pdf = Convert.ToBase64String(File.ReadAllBytes(retorno.Path));

                    // RetornaImagem returns a file path, not image bytes; that file is read back
                    // here and its bytes become the response body.
                    MemoryStream stream = new MemoryStream(File.ReadAllBytes(_imagemPdf.RetornaImagem(codigoPedido, base64pdf)));

                    var result = new HttpResponseMessage(HttpStatusCode.OK)
                    {
                        Content = new ByteArrayContent(stream.ToArray())
                    };

                    Logger.Gravar(new Log("FileName: $" + codigoPedido + ".png"));
                    // The download name is the order code plus ".png", e.g. order 1234 is sent as
                    // 1234.png.
                    result.Content.Headers.ContentDisposition = new ContentDispositionHeaderValue("attachment")
                    {
                        FileName = $"{codigoPedido}.png"
                    };
                    // Declared as octet-stream rather than an image type, so clients treat it as a
                    // plain download.
                    result.Content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                    return result;
                }
                else
                    return new HttpResponseMessage(HttpStatusCode.BadRequest) { Content = new StringContent(retorno.MensagemErro) };
            }
            catch (Exception ex)
            {
                // Any failure in lookup, folder creation, file reading or conversion ends here as
                // a 400 with only the exception message.
                return new HttpResponseMessage(HttpStatusCode.BadRequest) { Content = new StringContent(ex.Message) };
            }
        }

        /// <summary>
        /// Returns the Reshop transaction NSU and discount for an order and payment type; when no
        /// campaign applies it still answers 200 with an empty response.
        /// </summary>
        [HttpPost]
        [Route("pedido/{codigoPedido}/consultar-campanha-reshop")]
        public async Task<IHttpActionResult> ConsultarCampanhaReshop([FromUri] string codigoPedido, [FromBody] ConsultarCampanhaReshopRequest request)
        {
            if (string.IsNullOrWhiteSpace(request.TipoPagamento))
            {
                return BadRequest("Não foi informado o tipo de pagamento.");
            }

            // Non-OK replies from the order service yield an empty EntityPedido rather than null,
            // so this check only catches missing parameters or an order number that is not in the
            // result.
            var pedido = await BuscarPedidoById(codigoPedido);
            if (pedido == null)
            {
                return BadRequest("Erro ao buscar a pedido");
            }

            // An empty item list is not null and passes this check; only a missing-parameters case
            // or a non-OK reply stops here.
            var itens = await BuscarPedidoItem(codigoPedido);
            if (itens == null)
            {
                return BadRequest("Nenhum item encontrado no pedido.");
            }

            var httpClient = CriarHttp();
            var parametrosIniciais = await ObterParametrosIniciais();
            if (parametrosIniciais == null)
            {
                return BadRequest("Ocorreu um erro na comunicação com o servidor");
            }

            // Unrecognised payment type text maps to 0 and is passed to Reshop as that value.
            var idTipoPagamentoReshop = RetornaIdTipoPagamentoReshop(request);
            _reshop = new Reshop(beltaroTotemUrl, httpClient, pedido, itens, parametrosIniciais, idTipoPagamentoReshop, "");
            var campanhaReshop = await _reshop.ConsultaCampanha();
            var retornoCampanhaReshop = new ConsultarCampanhaReshopResponse();
            // Both validity and a non-blank NSU are required; otherwise TransacaoReshop and
            // Desconto keep the response's default values.
            if (campanhaReshop.IsValid && !string.IsNullOrWhiteSpace(campanhaReshop.Data.Nsu))
            {
                retornoCampanhaReshop.TransacaoReshop = campanhaReshop.Data.Nsu;
                retornoCampanhaReshop.Desconto = campanhaReshop.Data.TotalDesconto;
            }

            return Ok(retornoCampanhaReshop);
        }

        /// <summary>
        /// Activates Pix for a device and returns its POS id, or an empty string when the
        /// activation helper returns null.
        /// </summary>
        [HttpGet]
        [Route("ativar-pix")]
        public async Task<IHttpActionResult> AtivarPix([FromBody] ObterParametrosTotemRequest request)
        {
            try
            {
                if (request == null || string.IsNullOrWhiteSpace(request.DeviceId))
                {
                    return BadRequest("O deviceId informado não está correto.");
                }

                var parametrosIniciais = await ObterParametrosIniciais();
                var ativarPixReponse = await AtivarPix(request, parametrosIniciais);

                // The null test covers only the outer response; an exception from the nested Data
                // chain is caught below and returned as a 400.
                var pos_id = ativarPixReponse == null ? "" : ativarPixReponse.Data.Data.Pos_id;

                return Ok(pos_id);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Maps the request's payment type text to the enum's integer value by exact,
        /// case-sensitive comparison with the enum names.
        /// </summary>
        private int RetornaIdTipoPagamentoReshop(ConsultarCampanhaReshopRequest request)
        {
            int idTipoPagamento = 0;

            if (request.TipoPagamento.Equals(Entities.Enums.TipoPagamento.Credit_Card.ToString())) { idTipoPagamento = (int)Entities.Enums.TipoPagamento.Credit_Card; }
            else if (request.TipoPagamento.Equals(Entities.Enums.TipoPagamento.Cartao_Fidelidade.ToString())) { idTipoPagamento = (int)Entities.Enums.TipoPagamento.Cartao_Fidelidade; }
            else if (request.TipoPagamento.Equals(Entities.Enums.TipoPagamento.Pix.ToString())) { idTipoPagamento = (int)Entities.Enums.TipoPagamento.Pix; }
            else if (request.TipoPagamento.Equals("CartaoPresente")) { idTipoPagamento = (int)Entities.Enums.TipoPagamento.Cartao_Fidelidade; }

            // Stays 0 when no branch matched, e.g. "credit_card" in lower case.
            return idTipoPagamento;
        }

        /// <summary>
        /// Builds the gift-card payment body, charging the order total less any Reshop discount
        /// when campaigns were activated.
        /// </summary>
        private PagamentoCartaoPresenteRequest MapearRequestPagamentoCartaoPresente(
            EntityPedido pedido,
            CartaoPresenteRequest cartaoPresente,
            ParametrosIniciaisResponse parametrosIniciais,
            List<EntityProduto> itens,
            ConsultaCampanhaResponse campanhaReshop)
        {
            // Total is the sum of (gross price − item discount) × quantity, rounded to two places;
            // e.g. (100 − 10) × 2 plus (50 − 0) × 1 gives 230.00.
            decimal valorPedido = Math.Round(Convert.ToDecimal(itens.Sum(p => (p.PrecoBrutoItem - p.DescontoItem) * p.Qtde)), 2);

            return new PagamentoCartaoPresenteRequest
            {
                cpf = pedido.CpfCnpj,
                numeroCartao = cartaoPresente.NumeroCartao,
                pin = cartaoPresente.Senha,
                valor = campanhaReshop.IsValid && campanhaReshop.Data.CampanhasAtivadas.Count() > 0 ? (valorPedido - campanhaReshop.Data.TotalDesconto).ToString("F2") : valorPedido.ToString("F2"),
                CodigoFilial = parametrosIniciais.CodFilial
            };
        }

        /// <summary>
        /// Fetches the order's items from the service and keeps those whose Pedido equals the
        /// numeric order code; returns null on missing parameters or a non-OK reply.
        /// </summary>
        private async Task<List<EntityProduto>> BuscarPedidoItem(string idPedido)
        {
            var parametrosIniciais = await ObterParametrosIniciais();
            if (parametrosIniciais == null)
            {
                return null;
            }

            // The percent-encoded search decodes to
            // PosPedidoItem{IdChavePedido#==#S{CodLoja}||{idPedido}}, so the key combines store
            // code and order code; items come back sorted by IdChavePedidoItem.
            var query = $"/NorleBexPedidoPedido/GetPosPedidoItemByEntitySearchNoAssociations?$orderby=IdChavePedidoItem&jEntitySearch=PosPedidoItem%7BIdChavePedido%23%3D%3D%23S{parametrosIniciais.CodLoja}%7C%7C{idPedido}%7D";
            HttpResponseMessage result = await CriarHttp().GetAsync(beltaroTotemUrl + query);
            List<EntityProduto> entityOutput = new List<EntityProduto>();

            if (result.StatusCode == HttpStatusCode.OK)
            {
                var entity = JsonConvert.DeserializeObject<List<EntityProduto>>(await result.Content.ReadAsStringAsync());
                // Convert.ToInt32 throws a FormatException when idPedido is not numeric, so
                // callers must pass a numeric order code.
                return entity.Where(c => c.Pedido == Convert.ToInt32(idPedido)).ToList();
            }

            return null;
        }

        /// <summary>
        /// Fetches one order by the same store-plus-order key as the item search and picks the
        /// entry whose Pedido matches the numeric code.
        /// </summary>
        private async Task<EntityPedido> BuscarPedidoById(string idPedido)
        {
            var parametrosIniciais = await ObterParametrosIniciais();
            if (parametrosIniciais == null)
            {
                return null;
            }

            var query = $"/NorleBexPedidoPedido/GetPosPedidoByEntitySearchNoAssociations?$orderby=IdChavePedido&jEntitySearch=PosPedido%7BIdChavePedido%23%3D%3D%23S{parametrosIniciais.CodLoja}%7C%7C{idPedido}%7D";
            HttpResponseMessage result = await CriarHttp().GetAsync(beltaroTotemUrl + query);
            EntityPedido entityOutput = new EntityPedido();

            if (result.StatusCode == HttpStatusCode.OK)
            {
                // List.Find returns null when no entry matches, which is the case callers test
                // for.
                entityOutput = JsonConvert.DeserializeObject<List<EntityPedido>>(await result.Content.ReadAsStringAsync()).Find(p => p.Pedido == Convert.ToInt32(idPedido));
                return entityOutput;
            }

            // On a non-OK status the freshly created, empty EntityPedido is returned instead of
            // null.
            return entityOutput;
        }

        /// <summary>
        /// Fetches every order without a store filter; a non-OK reply yields an empty list.
        /// </summary>
        private async Task<List<EntityPedido>> BuscarTodosPedidos()
        {
            var query = $"/NorleBexPedidoPedido/GetPosPedidoNoAssociations";
            HttpResponseMessage result = await CriarHttp().GetAsync(beltaroTotemUrl + query);
            List<EntityPedido> entityOutput = new List<EntityPedido>();

            if (result.StatusCode == HttpStatusCode.OK)
            {
                return JsonConvert.DeserializeObject<List<EntityPedido>>(await result.Content.ReadAsStringAsync());
            }

            return entityOutput;
        }

        /// <summary>
        /// Queries a gift card's balance; the result object is always returned, with failures
        /// described in MensagemErro instead of an exception.
        /// </summary>
        private async Task<SaldoCartaoPresenteResponse> SaldoCartaoPresente(CartaoPresenteRequest request)
        {
            var retorno = new SaldoCartaoPresenteResponse();
            var parametrosIniciais = await ObterParametrosIniciais();
            if (parametrosIniciais == null)
            {
                retorno.MensagemErro = "Ocorreu um erro na comunicação com o servidor";
                return retorno;
            }

            var query = "/NorleBexPedidoPedido/ServiceHubGetSaldo";
            var httpClient = CriarHttp();
            // The card number and password are posted together with the branch code and name from
            // the initial parameters.
            StringContent postContent = new StringContent(
                JsonConvert.SerializeObject(
                    new
                    {
                        numeroCartao = request.NumeroCartao,
                        senhaCartao = request.Senha,
                        codigoFilial = parametrosIniciais.CodFilial,
                        nomeFilial = parametrosIniciais.Filial
                    }),
                Encoding.UTF8, "application/json");
            HttpResponseMessage result = await httpClient.PostAsync(beltaroTotemUrl + query, postContent);
            var resultData = await result.Content.ReadAsStringAsync();
            if (result.StatusCode == HttpStatusCode.OK)
            {
                var resposta = JsonConvert.DeserializeObject<CartaoPresenteResponse>(resultData);

                retorno.Saldo = resposta.Saldo;
                // On a 200 reply the service's own status and error text are copied through, so
                // MensagemErro can be non-empty even on success.
                retorno.Status = resposta.data.status;
                retorno.MensagemErro = resposta.data.textoErro;
                return retorno;
            }

            // Non-OK replies keep Saldo and Status unset and expose the raw response body in the
            // message.
            retorno.MensagemErro = "Erro: " + resultData;
            return retorno;
        }

        /// <summary>
        /// Looks up a price by barcode in the configured price table and branch; every failure path
        /// returns the blank PrecoTotem, which callers read as price zero.
        /// </summary>
        private async Task<PrecoTotem> BuscarPrecoPorCodigoBarra(string produtoCodigoBarra)
        {
            Log.Info("[BuscarPrecoPorCodigoBarra] produtoCodigoBarra: " + produtoCodigoBarra);

            PrecoTotem response = new PrecoTotem();
            var parametrosIniciais = await ObterParametrosIniciais();
            if (parametrosIniciais == null)
            {
                return response;
            }

            // The barcode is escaped and a null barcode is sent as empty; the price table and
            // branch name are inserted unescaped.
            var query = $"/NorleBexConsultaStkPrecoArtigoStkPreco/GetPrecoByCodigoBarra?CodigodeBarra={Uri.EscapeDataString(produtoCodigoBarra ?? string.Empty)}&TabelaDePreco={parametrosIniciais.CodigoTabPreco}&nomeFilial={parametrosIniciais.Filial}";
            var httpClient = CriarHttp();
            Log.Info("[BuscarPrecoPorCodigoBarra] Realizando Get em " + query);
            HttpResponseMessage result = await httpClient.GetAsync(beltaroTotemUrl + query);
            Log.Info("[BuscarPrecoPorCodigoBarra] Resultado do Get: " + result.StatusCode.ToString());

            if (result == null || result.StatusCode == HttpStatusCode.NotFound)
            {
                return response;
            }

            if (result.StatusCode == HttpStatusCode.OK)
            {
                var resultData = await result.Content.ReadAsStringAsync();
                Log.Info("[BuscarPrecoPorCodigoBarra] resultData: " + resultData);
                // Only a 200 body is deserialized; any status other than 200 and 404 falls through
                // to the blank response.
                return JsonConvert.DeserializeObject<PrecoTotem>(resultData);
            }

            return response;
        }

        /// <summary>
        /// Adds a barcode's product to an order by pricing it, building the save entity and posting
        /// it to SaveChanges, then maps the reply onto the totem response.
        /// </summary>
        private async Task<PedidoTotemResponse> AdicionarPedidoItem(EntityPedido entityPedido, string produtoCodigoBarra, List<EntityProduto> itens)
        {
            PedidoTotemResponse response = new PedidoTotemResponse();
            Log.Info("[AdicionarPedidoItem] produtoCodigoBarra: " + produtoCodigoBarra);

            try
            {
                string urlQuery = "/NorleBexPedidoPedido/SaveChanges";
                var httpClient = CriarHttp();

                Log.Info("[AdicionarPedidoItem] Chamando BuscarPrecoPorCodigoBarra...");
                var preco = await BuscarPrecoPorCodigoBarra(produtoCodigoBarra);
                // An unpriced product returns an empty response with no MensagemErro, so callers
                // cannot tell it apart from an empty success by the message alone.
                if (preco.Preco == decimal.Zero)
                {
                    return response;
                }

                Log.Info("[AdicionarPedidoItem] Chamando CriarEntidadeSalvarItemPedido...");
                // The save body is built from the order, the fetched price and the current item
                // list, so the price lookup must succeed before this step.
                var jsonAdicionarItemPedido = JsonConvert.SerializeObject(CriarEntidadeSalvarItemPedido(entityPedido, preco, itens));
                var content = new StringContent(jsonAdicionarItemPedido, Encoding.UTF8, "application/json");
                Log.Info("[AdicionarPedidoItem] ... retorno do CriarEntidadeSalvarItemPedido: " + jsonAdicionarItemPedido);

                Log.Info($"[AdicionarPedidoItem] Chamando o Post {beltaroTotemUrl + urlQuery} ...");
                var result = await httpClient.PostAsync(beltaroTotemUrl + urlQuery, content);
                var resultData = await result.Content.ReadAsStringAsync();

                if (result.StatusCode == HttpStatusCode.OK)
                {
                    Log.Info("[AdicionarPedidoItem] ... retorno do Post: " + resultData);
                    var entity = JsonConvert.DeserializeObject<PedidoResponse>(resultData);
                    // The service reply and the item list together fill the returned response.
                    MapearRetornoEntidadePedido(response, entity, itens);
                    return response;
                }

                Log.Info("[AdicionarPedidoItem] ... ocorreu um problema no Post. resultData: " + resultData);
                response.MensagemErro = "Erro ao adicionar item no pedido: " + resultData;
                return response;
            }
            catch (Exception ex)
            {
                Log.Error("[AdicionarPedidoItem] " + ex.Message);
                response.MensagemErro = "Erro ao adicionar item no pedido: " + ex.Message;
                return response;
            }
        }
        /// <summary>
        /// Posts an already serialized body to SaveChanges; an empty MensagemErro means success,
        /// since nothing from the reply is copied into the response.
        /// </summary>
        private async Task<PedidoTotemResponse> SaveChangesPagamentoPix(StringContent pedido)
        {
            PedidoTotemResponse response = new PedidoTotemResponse();
            string urlQuery = "/NorleBexPedidoPedido/SaveChanges";
            var httpClient = CriarHttp();
            HttpResponseMessage result = await httpClient.PostAsync(beltaroTotemUrl + urlQuery, pedido);
            var resultData = await result.Content.ReadAsStringAsync();

            if (result.StatusCode == HttpStatusCode.OK)
            {
                var entity = JsonConvert.DeserializeObject<PedidoResponse>(resultData);
                return response;
            }

            response.MensagemErro = "Erro ao salvar pagamento pix: " + resultData;
            return response;
        }

        /// <summary>
        /// Completes a paid Pix order: applies any Reshop campaign, saves the payment, prepares the
        /// sale ticket, confirms the Pix payment, confirms the campaign and builds receipt data;
        /// any failed save or confirmation is reversed through ExtornarVendaPix.
        /// </summary>
        public async Task<PedidoTotemResponse> AtualizarPagammentoPixPedido(EntityPedido pedido, StatusPagamentoPixResponse retornoPagamento, string idPos, List<EntityProduto> itens, string transacaoReshop)
        {
            var httpClient = CriarHttp();
            PedidoTotemResponse pedidoPix = new PedidoTotemResponse();
            var parametrosIniciais = await ObterParametrosIniciais();

            // The campaign is looked up with the Pix payment type and the caller's transaction id.
            _reshop = new Reshop(beltaroTotemUrl, httpClient, pedido, itens, parametrosIniciais, (int)Entities.Enums.TipoPagamento.Pix, transacaoReshop);
            var campanhaReshop = await _reshop.ConsultaCampanha();

            // Campaign data is saved only when campaigns were activated; a save failure reverses
            // the sale before the payment is recorded.
            if (campanhaReshop.IsValid && campanhaReshop.Data.CampanhasAtivadas.Count() > 0)
            {
                pedidoPix = await SaveChangesPagamentoPix(RetornaDadosSaveChangesReshop(itens, campanhaReshop, pedido, parametrosIniciais));

                if (!string.IsNullOrWhiteSpace(pedidoPix.MensagemErro))
                {
                    pedidoPix = await ExtornarVendaPix(pedido, pedidoPix, retornoPagamento, idPos, itens);
                    return pedidoPix;
                }
            }

            // Processing runs for any valid campaign, even one with no activated campaigns.
            if (campanhaReshop.IsValid)
            {
                await _reshop.ProcessaCampanha(campanhaReshop, pedido, itens);
            }

            var pagamentoPixSalvar = CriarEntidadeSalvarPagamentoPix(pedido, retornoPagamento, (int)Entities.Enums.TipoPagamento.Cartao_Fidelidade, itens);

            // Success is judged only by an empty MensagemErro, following SaveChangesPagamentoPix's
            // convention.
            pedidoPix = await SaveChangesPagamentoPix(pagamentoPixSalvar);
            if (!string.IsNullOrWhiteSpace(pedidoPix.MensagemErro))
            {
                pedidoPix = await ExtornarVendaPix(pedido, pedidoPix, retornoPagamento, idPos, itens);
                return pedidoPix;
            }

            // Prepara o ticket para fazer o pagamento
            var preparaVenda = await PrepararVenda(pedido);
            // Preparing the sale creates the ticket that the campaign confirmation below needs, so
            // it must come after the payment save and before ConfirmaCampanha.
            if (!preparaVenda.Resultado)
            {
                pedidoPix.MensagemErro = "Erro ao salvar pagamento pix. " + preparaVenda.Mensagem + " - " + preparaVenda.MensagemErro;
                pedidoPix = await ExtornarVendaPix(pedido, pedidoPix, retornoPagamento, idPos, itens);
                return pedidoPix;
            }

            // Confirma o pagamento
            if (!await ConfirmarPagamentoPix(idPos, retornoPagamento))
            {
                pedidoPix.MensagemErro = "Erro ao confirmar pagamento pix.";
                pedidoPix = await ExtornarVendaPix(pedido, pedidoPix, retornoPagamento, idPos, itens);
                return pedidoPix;
            }

            // The campaign is confirmed only after the Pix payment is confirmed, using the new
            // ticket and the NSU from the lookup.
            if (campanhaReshop.IsValid)
            {
                await _reshop.ConfirmaCampanha(preparaVenda.Ticket, campanhaReshop.Data.Nsu, true);
            }

            var baseTotem = new BaseTotem();
            var mensagens = new List<string>();
            // Exchange-receipt lines are built only when at least one item is gift-wrapped;
            // otherwise the message list stays empty.
            if (itens.Any(p => p.EmbrulhaPresente))
            {
                mensagens = baseTotem.MapearComprovanteTroca(preparaVenda.SmartPosImpressao);
            }

            // Fills pedidoPix for the caller from the order, the items and the receipt messages.
            MapearRetornoEntidadePedidoPagamentoPix(pedidoPix, false, pedido, itens, mensagens);

            return pedidoPix;
        }

    }
}
