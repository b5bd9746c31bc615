/*
 * Runs a kiosk card payment for one order against an HTTP back end and reverses it when a save or
 * the sale preparation fails. PagamaentoCartao drives the sequence: an optional campaign discount
 * save, then a card-info lookup, then a payment save that sets the order status, then the sale
 * preparation call, and finally mapping the order into the response. Each save serializes a change
 * set built by mutating the shared order and product objects in place. Later steps and the final
 * response therefore read values changed by earlier ones. The reversal path marks the order
 * reversed, cancels the sale, releases the campaign and returns a cancelled response.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Class
{
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq;
    using System.Net.Http;
    using System.Text;
    using System.Threading.Tasks;
    using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem;
    using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Requests;
    using Beltaro.Entities.Enums;
    using Newtonsoft.Json;

    /// <summary>
    /// Holds one payment attempt, with every input fixed at construction. The builders alter the
    /// order and products they were given, so reusing one instance would apply the in-place price
    /// adjustments again.
    /// </summary>
    public class Cartao : BaseTotem
    {
        /// <summary>
        /// Values written to LxStatusPedido. Only the payment value also rewrites totals, payment
        /// form and discounted lines in RetornaSalvarPedidoRequest.
        /// </summary>
        private const int StatusPedidoEstorno = 2;
        private const int StatusPedidoPagamento = 9;

        /// <summary>
        /// Every endpoint path in this class is appended to this base by plain concatenation. The
        /// paths start with a slash, so a trailing slash here produces a doubled one.
        /// </summary>
        private readonly string _beltaroTotemUrl;
        /// <summary>
        /// Order entity that the change-set builders modify in place and then serialize. Its state
        /// after one save is the starting point for the next.
        /// </summary>
        private readonly EntityPedido _pedido;
        private readonly CartaoRequest _cartaoRequest;
        private readonly HttpClient _httpClient;
        /// <summary>
        /// Order lines shared with the change-set builders, which rewrite discounts and prices on
        /// them, and with the response mapping, which reads them last.
        /// </summary>
        private readonly List<EntityProduto> _produtos;
        /// <summary>
        /// IsValid guards every access to Data. The activated campaigns decide whether the discount
        /// save runs.
        /// </summary>
        private readonly ConsultaCampanhaResponse _consultaCampanhaResponse;
        private readonly Reshop _reshop;
        private readonly ParametrosIniciaisResponse _parametros;

        /// <summary>
        /// Only stores the collaborators and validates nothing. A null argument first shows up as
        /// an exception at the step that uses it, if any.
        /// </summary>
        public Cartao(string url, HttpClient HTTPClient, CartaoRequest cartaoRequest, EntityPedido entityPedido, List<EntityProduto> produtos, ConsultaCampanhaResponse consultaCampanhaResponse, Reshop reshop, ParametrosIniciaisResponse parametros)
        {
            this._beltaroTotemUrl = url;
            this._pedido = entityPedido;
            this._cartaoRequest = cartaoRequest;
            this._httpClient = HTTPClient;
            this._produtos = produtos;
            this._consultaCampanhaResponse = consultaCampanhaResponse;
            this._reshop = reshop;
            this._parametros = parametros;
        }

        /// <summary>
        /// Returns what the caller shows at the kiosk. On success that is a Concluido order with
        /// items and receipts; on a failed save or sale preparation it is the result of
        /// ExtornarVendaCartao. pagamentoCredito selects credit or debit codes in the payment
        /// record and in FormaPagamento.
        /// </summary>
        public async Task<PedidoTotemResponse> PagamaentoCartao(bool pagamentoCredito)
        {
            var retorno = new PedidoTotemResponse();

            // The discount save runs only when the lookup is valid and at least one campaign was
            // activated. The short-circuit keeps Data untouched when IsValid is false. It must
            // precede the payment save because it raises DescontoItem on the products, which the
            // payment total then subtracts.
            if (this._consultaCampanhaResponse.IsValid && this._consultaCampanhaResponse.Data.CampanhasAtivadas.Count() > 0)
            {
                var savechangesReshop = this.RetornaDadosSaveChangesReshop();
                retorno = await this.Savechanges(savechangesReshop);

                if (!string.IsNullOrWhiteSpace(retorno.MensagemErro))
                {
                    // A failed discount save reverses the card sale before any payment record is
                    // written.
                    retorno = await this.ExtornarVendaCartao(retorno, pagamentoCredito);
                    return retorno;
                }
            }

            // Campaign processing runs for any valid lookup, even with no activated campaigns, and
            // its outcome is not checked.
            if (this._consultaCampanhaResponse.IsValid)
            {
                await this._reshop.ProcessaCampanha(this._consultaCampanhaResponse, this._pedido, this._produtos);
            }

            // This lookup supplies CodigoAdministradora and IdAdmCartao for the payment record. A
            // non-OK reply leaves a default response rather than stopping the flow.
            var informacoesCartao = await this.SalvarInformacoesCartaoNf();

            // Builds the payment change set, which also moves the order to the payment status and
            // adjusts the discounted lines.
            var data = this.RetornaDadosSaveChanges(this._cartaoRequest, pagamentoCredito, informacoesCartao);
            retorno = await Savechanges(data);

            if (!string.IsNullOrWhiteSpace(retorno.MensagemErro))
            {
                retorno = await this.ExtornarVendaCartao(retorno, pagamentoCredito);

                return retorno;
            }

            // Sale preparation runs only after the payment save succeeded. Its Ticket confirms the
            // campaign below, and its SmartPosImpressao feeds the exchange coupons.
            var preparaVenda = await PrepararVenda(this._cartaoRequest);

            if (!preparaVenda.Resultado)
            {
                retorno.MensagemErro = "Erro ao salvar pagamento cartão. " + preparaVenda.Mensagem + " - " + preparaVenda.MensagemErro;
                retorno = await this.ExtornarVendaCartao(retorno, pagamentoCredito);
                return retorno;
            }

            if (this._consultaCampanhaResponse.IsValid)
            {
                // Confirms with the sale ticket and true; the reversal path confirms with an empty
                // ticket and false instead.
                await this._reshop.ConfirmaCampanha(preparaVenda.Ticket, this._consultaCampanhaResponse.Data.Nsu, true);
            }

            var cupomTroca = new List<string>();

            // Exchange coupons are built only when at least one line is gift-wrapped. Otherwise
            // the empty list adds nothing to Comprovantes.
            if (this._produtos.Any(p => p.EmbrulhaPresente))
            {
                cupomTroca = MapearComprovanteTroca(preparaVenda.SmartPosImpressao);
            }

            // cancelamento false marks the order Concluido, and the customer card receipt is
            // appended after any exchange coupons.
            this.MapearRetornoEntidadePedidoPagamentoCartao(retorno, pagamentoCredito, false, cupomTroca, this._cartaoRequest.ComprovanteCliente);

            return retorno;
        }

        /// <summary>
        /// Posts the sale-preparation request as JSON. A non-OK status yields a freshly constructed
        /// PreparaVenda instead of an exception, so callers judge success only by its Resultado
        /// flag.
        /// </summary>
        private async Task<PreparaVenda> PrepararVenda(CartaoRequest cartaoCredito)
        {
            var request = this.RetornaEntidadePreparaVenda(cartaoCredito);

            var urlCompleta = "/NorleBexPedidoPedido/PreparaVenda";

            var data = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
            var result = await this._httpClient.PostAsync(this._beltaroTotemUrl + urlCompleta, data);

            var response = new PreparaVenda();

            if (result.StatusCode == System.Net.HttpStatusCode.OK)
            {
                response = JsonConvert.DeserializeObject<PreparaVenda>(await result.Content.ReadAsStringAsync());
            }

            return response;
        }

        /// <summary>
        /// Posts an already serialized change set to the save endpoint. Success is signalled only
        /// by an empty MensagemErro on the returned object. On a non-OK status the raw body is
        /// appended to the error text, e.g. a body "x" gives "Erro ao alterar status pedido: x".
        /// </summary>
        private async Task<PedidoTotemResponse> Savechanges(StringContent data)
        {
            var urlCompleta = "/NorleBexPedidoPedido/SaveChanges";

            var result = await this._httpClient.PostAsync(this._beltaroTotemUrl + urlCompleta, data);

            var response = new PedidoTotemResponse();

            // The body is read before the status check so that it is available for the error
            // message.
            var body = await result.Content.ReadAsStringAsync();

            if (result.StatusCode == System.Net.HttpStatusCode.OK)
            {
                JsonConvert.DeserializeObject<PedidoResponse>(body);
            }
            else
            {
                response.MensagemErro = "Erro ao alterar status pedido: " + body;
            }

            return response;
        }

        /// <summary>
        /// Fills the response from the order and product state as it stands after the saves, so
        /// prices reflect any in-place adjustments already made. cancelamento picks Cancelado or
        /// Concluido; receipts are added only when present.
        /// </summary>
        private void MapearRetornoEntidadePedidoPagamentoCartao(PedidoTotemResponse response, bool pagamentoCredito, bool cancelamento, List<string> cupomTroca = null, string comprovanteCliente = "")
        {
            response.CodigoPedido = this._pedido.Pedido;
            response.CpfCliente = this._pedido.CodigoPfj;
            response.CpfNF = this._pedido.CpfCnpj;

            response.FormaPagamento = !pagamentoCredito ?
                                            TipoPagamento.Cartao_DEBITO.ToString() :
                                            TipoPagamento.CATAO_CREDITO.ToString();

            response.StatusPedido = cancelamento ?
                                        StatusPedidoTotem.Cancelado.ToString() :
                                        StatusPedidoTotem.Concluido.ToString();

            foreach (var item in this._produtos)
            {
                // PrecoUnitarioBruto divides the line value by quantity and rounds to two places,
                // e.g. ValorItem 99.90 with Qtde 3 gives 33.30. PrecoUnitarioLiquido subtracts the
                // unit discount from the unit price, e.g. 100 minus 10 gives 90.
                var entidadePedidoItem = new PedidoTotemItemResponse
                {
                    CodigoProduto = item.Item,
                    Quantidade = item.Qtde,
                    PrecoUnitarioBruto = Math.Round(Convert.ToDecimal(item.ValorItem / item.Qtde), 2),
                    PrecoUnitarioLiquido = Convert.ToDecimal(item.PrecoBrutoItem - item.DescontoItem),
                    CodigoBarras = item.CodigoBarra,
                    Sku = item.CodSku.ToString().Trim(),
                    DescricaoProduto = item.DescSku,
                    Cor = item.Cor,
                    Tamanho = item.Tamanho.ToString().Trim(),
                    Presente = item.EmbrulhaPresente,
                    DescontoUnitario = item.DescontoItem
                };

                response.Itens.Add(entidadePedidoItem);
            }

            // Exchange coupons come first in Comprovantes, then the customer receipt. The null
            // check covers the reversal path, which passes no list.
            if (cupomTroca != null && cupomTroca.Count > 0)
            {
                response.Comprovantes.AddRange(cupomTroca);
            }

            if (!string.IsNullOrWhiteSpace(comprovanteCliente))
            {
                response.Comprovantes.Add(comprovanteCliente);
            }

            // Sorting by product code after all items are added makes the output order independent
            // of the product list order.
            response.Itens = response.Itens.OrderBy(x => x.CodigoProduto).ToList();
        }

        /// <summary>
        /// Reverses a failed payment in three ordered steps: it saves the order with the reversal
        /// status, cancels the sale, then releases the campaign. Each step runs only if the
        /// previous one succeeded. The returned object is the one produced by the status save, with
        /// MensagemErro set if a later step failed.
        /// </summary>
        private async Task<PedidoTotemResponse> ExtornarVendaCartao(PedidoTotemResponse retorno, bool pagamentoCredito)
        {
            // The zero total is ignored for this status. Only LxStatusPedido and the
            // original-value entries change on the order.
            var changes = this.RetornaSalvarPedidoRequest(0, StatusPedidoEstorno);
            var data = new StringContent(JsonConvert.SerializeObject(changes), Encoding.UTF8, "application/json");
            retorno = await this.Savechanges(data);

            if (!string.IsNullOrWhiteSpace(retorno.MensagemErro))
            {
                return retorno;
            }

            var cancelaVenda = await this.CancelaVenda();

            // A failed cancellation returns without mapping items, leaving the response with only
            // the error text.
            if (!cancelaVenda.Resultado)
            {
                retorno.MensagemErro = "Erro ao cancelar pagamento cartão. " + cancelaVenda.Mensagem + " - " + cancelaVenda.MensagemErro;
                return retorno;
            }

            if (this._consultaCampanhaResponse.IsValid)
            {
                await this._reshop.ConfirmaCampanha(string.Empty, this._consultaCampanhaResponse.Data.Nsu, false);
            }

            // Only a fully successful reversal gets the Cancelado mapping, with no receipts, and
            // the message telling the customer to seek a seller.
            this.MapearRetornoEntidadePedidoPagamentoCartao(retorno, pagamentoCredito, true);

            retorno.Mensagem = "Devido ao erro no pagamento, o pedido foi cancelado. Procure um vendedor para realizar o extorno do pagamento.";

            return retorno;
        }

        /// <summary>
        /// Builds the save request for the order and, on payment, the discounted lines. Each entity
        /// carries a type name, an entity state and a map of original values for the properties
        /// being changed. The order and products are modified in place, so a second payment build
        /// would subtract the discounts again.
        /// </summary>
        private SalvarPedidoRequest RetornaSalvarPedidoRequest(decimal valorTotalLiquido, int statusPedido)
        {
            var Changes = new SalvarPedidoRequest();

            this._pedido.__unmapped = new __Unmapped();
            this._pedido.__unmapped._pendingBackingStores = null;
            this._pedido.entityAspect.entityTypeName = "PosPedido:#Beltaro.AppPedido.BV.Pedido";
            this._pedido.entityAspect.entityState = "Modified";
            this._pedido.entityAspect.autoGeneratedKey = null;
            // Originals are captured before any assignment below, so the map holds the pre-save
            // status and gross total.
            this._pedido.entityAspect.originalValuesMap = new ExpandoObject();
            this._pedido.entityAspect.originalValuesMap.LxStatusPedido = this._pedido.LxStatusPedido;
            this._pedido.entityAspect.originalValuesMap.ValorTotalBruto = this._pedido.ValorTotalBruto;

            // Only the payment status rewrites totals and payment form; the reversal status leaves
            // them as they were.
            if (statusPedido == StatusPedidoPagamento)
            {
                this._pedido.entityAspect.originalValuesMap.CodFormaPgto = this._pedido.CodFormaPgto;

                this._pedido.CodFormaPgto = "##";
                this._pedido.ValorTotalBruto = valorTotalLiquido;
                // ValorTotalLiquido subtracts the order discount from the total passed in, e.g.
                // 230.00 with ValorDesconto 5.00 gives 225.00, while ValorTotalBruto keeps 230.00.
                this._pedido.ValorTotalLiquido = valorTotalLiquido + (Convert.ToDecimal(this._pedido.ValorDesconto) * -1);
                this._pedido.QtdeEntregarTotal = this._produtos.Sum(p => p.Qtde);
                this._pedido.QtdeLiquidaTotal = this._produtos.Sum(p => p.Qtde);
            }

            this._pedido.LxStatusPedido = statusPedido;

            Changes.entities.Add(this._pedido);

            foreach (var item in this._produtos)
            {
                // Only lines with a positive item discount are sent, and only on payment. For
                // PrecoBrutoItem 100, DescontoItem 10, Qtde 2 and ValorItem 100, the line becomes
                // PrecoBrutoItem 90, PrecoLiquido 180 and ValorItem 200.
                if (item.DescontoItem > 0 && statusPedido == StatusPedidoPagamento)
                {
                    item.entityAspect.entityTypeName = "PosPedidoItem:#Beltaro.AppPedido.BV.Pedido";
                    item.entityAspect.entityState = "Modified";
                    item.entityAspect.autoGeneratedKey = "null";
                    item.entityAspect.originalValuesMap = new ExpandoObject();
                    item.entityAspect.originalValuesMap.PrecoBrutoItem = item.PrecoBrutoItem;

                    item.PrecoBrutoItem -= item.DescontoItem;
                    item.PrecoLiquido = item.PrecoBrutoItem * item.Qtde;
                    item.ValorItem *= item.Qtde;
                    item.QtdeEntregarItem = item.Qtde;

                    Changes.entities.Add(item);
                }
            }

            return Changes;
        }

        /// <summary>
        /// Builds the payment change set: a new payment record in Added state plus the order and
        /// line updates from RetornaSalvarPedidoRequest.
        /// </summary>
        private StringContent RetornaDadosSaveChanges(CartaoRequest cartaoCredito, bool pagamentoCredito, SalvarInformacoesCartaoNfResponse informacoesCartao)
        {
            // The total is taken before RetornaSalvarPedidoRequest lowers PrecoBrutoItem, so each
            // discount is subtracted once. Example: lines (100 - 10) x 2 and (50 - 0) x 1 give
            // 230.00.
            var valorTotalLiquido = Convert.ToDecimal(Math.Round(Convert.ToDecimal(_produtos
                                                                         .Sum(p => (p.PrecoBrutoItem - p.DescontoItem) * p.Qtde)), 2));

            // Valor subtracts the order discount, e.g. 230.00 with ValorDesconto 5.00 gives
            // 225.00, matching the order's ValorTotalLiquido. The index codes keep their last five
            // characters, e.g. "0000012345" gives "12345", so they need at least five characters;
            // an empty brand index falls back to CodigoOperadora. A parcel count of zero or less
            // becomes 1.
            var EntityPedidoPagto = new EntityPedidoPagto
            {
                CodigoAdministradora = informacoesCartao.CodigoAdministradora,
                CodLoja = this._pedido.CodLoja,
                DataHoraTef = DateTime.Now,
                DataParaTransferencia = null,
                DescontoPgto = 0.00m,
                IdAdmCartao = informacoesCartao.IdAdmCartao == 0 ? 99 : informacoesCartao.IdAdmCartao,
                IdBandeiraTef = !string.IsNullOrWhiteSpace(this._cartaoRequest.IndiceCodigoBandeira) ?
                                    this._cartaoRequest.IndiceCodigoBandeira.Substring(this._cartaoRequest.IndiceCodigoBandeira.Length - 5) :
                                    this._cartaoRequest.CodigoOperadora,
                IdChavePedido = this._pedido.IdChavePedido,
                IdMoedaIndicador = 0,
                IdRedeControladora = this._cartaoRequest.IndiceCodigoRede.Substring(this._cartaoRequest.IndiceCodigoRede.Length - 5),
                Moeda = "R$",
                NsuTef = !string.IsNullOrWhiteSpace(this._cartaoRequest.NSURede) ? this._cartaoRequest.NSURede : this._cartaoRequest.NSU,
                NumeroAprovacaoCartao = !string.IsNullOrWhiteSpace(this._cartaoRequest.CodigoAutorizacao) ? this._cartaoRequest.CodigoAutorizacao : this._cartaoRequest.NSU,
                NumeroTitulo = !string.IsNullOrWhiteSpace(this._cartaoRequest.CodigoAutorizacao) ? this._cartaoRequest.CodigoAutorizacao : this._cartaoRequest.NSU,
                Parcela = "01",
                ParcelasCartao = Convert.ToInt32(cartaoCredito.NumeroParcelas) > 0 ? Convert.ToInt32(cartaoCredito.NumeroParcelas) : 1,
                Pedido = this._pedido.Pedido,
                Troco = 0,
                Valor = Convert.ToDecimal(valorTotalLiquido) + (Convert.ToDecimal(this._pedido.ValorDesconto) * -1),
                Vencimento = DateTime.Now,
                __unmapped = new __Unmapped()
            };

            // Credit and debit differ only in LxIdTipoPgto and TipoPgto; the new-row key "-1" is
            // set in both.
            if (pagamentoCredito)
            {
                EntityPedidoPagto.IdChavePedidoPgto = "-1";
                EntityPedidoPagto.LxIdTipoPgto = 7;
                EntityPedidoPagto.TipoPgto = "I";
            }
            else
            {
                EntityPedidoPagto.IdChavePedidoPgto = "-1";
                EntityPedidoPagto.LxIdTipoPgto = 9;
                EntityPedidoPagto.TipoPgto = "K";
            }

            EntityPedidoPagto.__unmapped._pendingBackingStores = null;
            EntityPedidoPagto.entityAspect.entityTypeName = "PosPedidoPgto:#Beltaro.AppPedido.BV.Pedido";
            EntityPedidoPagto.entityAspect.entityState = "Added";
            EntityPedidoPagto.entityAspect.autoGeneratedKey = null;
            EntityPedidoPagto.entityAspect.originalValuesMap = new ExpandoObject();

            // The order comes first in the entity list, then the discounted lines, then the
            // payment record appended here.
            var changes = this.RetornaSalvarPedidoRequest(valorTotalLiquido, StatusPedidoPagamento);

            changes.entities.Add(EntityPedidoPagto);

            return new StringContent(JsonConvert.SerializeObject(changes), Encoding.UTF8, "application/json");
        }

        /// <summary>
        /// Looks up an address by CEP, which is concatenated into the query unescaped. A non-OK
        /// reply returns an empty CEPEndereco. An OK reply with an empty list returns null because
        /// FirstOrDefault finds nothing.
        /// </summary>
        private async Task<CEPEndereco> RetornaEndereco(string CEP)
        {
            var response = new CEPEndereco();

            var urlCompleta = "/NorleBexClienteCliente/GetCEP?cep=" + CEP;

            var request = await this._httpClient.GetAsync(this._beltaroTotemUrl + urlCompleta);

            if (request.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var resultJason = await request.Content.ReadAsStringAsync();

                response = JsonConvert.DeserializeObject<List<CEPEndereco>>(resultJason).FirstOrDefault();
            }

            return response;
        }

        /// <summary>
        /// Fetches a customer by CPF with a GET whose filter is already URL-encoded. The cpf is
        /// spliced in without escaping, so it must already be URL-safe. A non-OK reply returns an
        /// empty ClienteTotem.
        /// </summary>
        private async Task<ClienteTotem> RetornaCliente(string cpf)
        {
            var urlCompleta = "/NorleBexClienteCliente/GetClienteByEntitySearchNoAssociations?$orderby=NomeCliente&$top=100&$inlinecount=allpages&jEntitySearch=Cliente%7BCnpjCpf%23%3D%3D%23S" + cpf + "%3BCodBandeiraRede%23%3D%3D%23S1%3BCodLoja%23%3D%3D%23S000022%3BCpfOperCaixa%23%3D%3D%23S000.000.000-00%3BFilial%23%3D%3D%23SLOJA%20FILIAL%20RS%3BIdBandeiraRede%23%3D%3D%23I1%7D";

            var result = await this._httpClient.GetAsync(this._beltaroTotemUrl + urlCompleta);

            var response = new ClienteTotem();

            if (result.StatusCode == System.Net.HttpStatusCode.OK)
            {
                response = JsonConvert.DeserializeObject<ClienteTotem>(await result.Content.ReadAsStringAsync());
            }

            return response;
        }

        /// <summary>
        /// Cancels the sale for the current order number; the other query parameters are fixed. A
        /// non-OK reply returns a freshly constructed CancelaVenda, so callers rely on its
        /// Resultado flag.
        /// </summary>
        private async Task<CancelaVenda> CancelaVenda()
        {
            var urlCompleta = $"/NorleBexPedidoPedido/CancelaVenda?pedido={this._pedido.Pedido}&contingencia=false&motivoCancelamento=999&tipoDispositivo=false&quedaDeEnergia=false";

            var result = await this._httpClient.GetAsync(this._beltaroTotemUrl + urlCompleta);

            var response = new CancelaVenda();

            var body = await result.Content.ReadAsStringAsync();

            if (result.StatusCode == System.Net.HttpStatusCode.OK)
            {
                response = JsonConvert.DeserializeObject<CancelaVenda>(body);
            }

            return response;
        }

        /// <summary>
        /// The TEF receipt list holds the single Comprovante from the instance's card request, not
        /// from the argument. idPedido is the order number as text.
        /// </summary>
        private PreparaVendaRequest RetornaEntidadePreparaVenda(CartaoRequest cartaoCredito)
        {
            return new PreparaVendaRequest
            {
                pedido = this._pedido.Pedido,
                idPedido = this._pedido.Pedido.ToString(),
                codLoja = this._pedido.CodLoja,
                ambiente = "TOTEM",
                comprovantesTEF = new List<string>() { this._cartaoRequest.Comprovante },
                cliente = null,
                Terminal = string.Empty,
                SomenteVendaShowrooming = false,
                FinalizaVenda = true,
                TipoDispositivo = false,
                modeloSmart = string.Empty,
                cpf = this._pedido.CpfCnpj,
                PartnerPromotion = false,
                SomenteGift = false,
                GiftServiceTransactionList = new List<GiftServiceTransaction>(),
                DadosAdicionais = "TOTEM",
                DescontosPedidoUx = new List<object>(),
                LxPedidoOrigem = this._pedido.LxPedidoOrigem,
                UnicoVitrineProducts = new List<object>(),
                ValeTrocaTransactionList = new List<object>()
            };
        }

        /// <summary>
        /// Builds the campaign discount save. The total subtracts the campaign discount from the
        /// net line total and rounds to two places, e.g. 230.00 minus TotalDesconto 20.00 gives
        /// 210.00.
        /// </summary>
        private StringContent RetornaDadosSaveChangesReshop()
        {
            var valorTotalLiquido = Convert.ToDecimal(Math.Round(Convert.ToDecimal(_produtos
                                                                         .Sum(p => (p.PrecoBrutoItem - p.DescontoItem) * p.Qtde)
                                                                         - _consultaCampanhaResponse.Data.TotalDesconto), 2));

            var changes = this.RetornaSalvarPedidoRequestReshop(valorTotalLiquido);

            return new StringContent(JsonConvert.SerializeObject(changes), Encoding.UTF8, "application/json");
        }

        /// <summary>
        /// Builds the order update for campaign discounts. It sets the new net total and loyalty
        /// NSU, corrects ValorDesconto for rounding and quantity differences, raises per-line
        /// discounts and adds one promotion record per activated campaign. _pedido and _produtos
        /// change in place, and the payment save that follows builds on those changes.
        /// </summary>
        private SalvarPedidoRequest RetornaSalvarPedidoRequestReshop(decimal valorTotalLiquido)
        {
            var Changes = new SalvarPedidoRequest();

            this._pedido.__unmapped = new __Unmapped();
            this._pedido.__unmapped._pendingBackingStores = null;
            this._pedido.entityAspect.entityTypeName = "PosPedido:#Beltaro.AppPedido.BV.Pedido";
            this._pedido.entityAspect.entityState = "Modified";
            this._pedido.entityAspect.autoGeneratedKey = null;
            var valor = valorTotalLiquido;

            this._pedido.entityAspect.originalValuesMap = new ExpandoObject();
            this._pedido.entityAspect.originalValuesMap.NsuFidelidade = this._pedido.NsuFidelidade;
            this._pedido.entityAspect.originalValuesMap.ValorTotalLiquido = this._pedido.ValorTotalLiquido;

            this._pedido.ValorTotalLiquido = valor;
            // An NSU longer than 15 characters is cut to 14 characters starting at index 2, e.g. a
            // 20-character value keeps its 3rd to 16th characters. Shorter values pass unchanged.
            this._pedido.NsuFidelidade = this._consultaCampanhaResponse.Data.Nsu.Length > 15 ? this._consultaCampanhaResponse.Data.Nsu.Substring(2, 14) : this._consultaCampanhaResponse.Data.Nsu;

            decimal descontoLote = 0m;
            // descontoLote sums each matching campaign item's unit discount, rounded away from
            // zero, times its quantity, e.g. 3.335 becomes 3.34 and with Qtde 2 adds 6.68. Items
            // match when the trimmed product Item equals the campaign item's Item.
            foreach (var produto in this._produtos)
            {
                foreach (var campanha in this._consultaCampanhaResponse.Data.CampanhasAtivadas.SelectMany(campanha => campanha.Itens, (campanha, item) => new { campanha, item }).Where(a => a.item.Item == produto.Item.ToString().Trim()).Select(a => a.item))
                {
                    descontoLote += Math.Round(campanha.ValorDescontoItem, 2, MidpointRounding.AwayFromZero) * campanha.Qtde;
                }
            }

            this._pedido.ValorDesconto = Decimal.Zero;

            // A nonzero gap between that rounded sum and TotalDesconto becomes a negated order
            // discount, e.g. 6.68 against 6.67 gives ValorDesconto -0.01. With no gap
            // ValorDesconto stays zero.
            if (descontoLote - _consultaCampanhaResponse.Data.TotalDesconto != Decimal.Zero)
            {
                decimal desconto = descontoLote - _consultaCampanhaResponse.Data.TotalDesconto;

                this._pedido.entityAspect.originalValuesMap.ValorDesconto = this._pedido.ValorDesconto;

                this._pedido.ValorDesconto = Math.Round(desconto * -1, 2);
            }

            Changes.entities.Add(this._pedido);

            foreach (var produto in this._produtos)
            {
                // When a campaign covers a different number of units than the line holds,
                // ValorDesconto is lowered by the unit discount times the difference, e.g. Qtde 3
                // against 1 at 2.00 lowers it by 4.00. Items match here by trimmed CodSku against
                // CodigoProduto.
                foreach (var campanha in this._consultaCampanhaResponse.Data.CampanhasAtivadas)
                {
                    foreach (var item in campanha.Itens)
                    {
                        if (produto.CodSku.Trim() == item.CodigoProduto && item.Qtde != produto.Qtde)
                        {
                            this._pedido.ValorDesconto -= (item.ValorDescontoItem * (produto.Qtde - item.Qtde));

                        }
                    }
                }

                decimal descontoItem = 0m;

                // descontoItem adds the rounded unit discounts of all matching campaign items
                // without multiplying by quantity. It is then added to the line's existing
                // DescontoItem.
                foreach (var item in this._consultaCampanhaResponse.Data.CampanhasAtivadas.SelectMany(campanha => campanha.Itens, (campanha, item) => new { campanha, item }).Where(a => a.item.Item == produto.Item.ToString().Trim()).Select(a => a.item))
                {
                    descontoItem = descontoItem += Math.Round(item.ValorDescontoItem, 2, MidpointRounding.AwayFromZero);
                }

                // Only lines that received a discount are sent. PrecoLiquido is recomputed from
                // the new discount, e.g. PrecoBrutoItem 50, DescontoItem 5 and Qtde 2 give 90.
                if (descontoItem != 0m)
                {
                    produto.entityAspect.entityTypeName = "PosPedidoItem:#Beltaro.AppPedido.BV.Pedido";
                    produto.entityAspect.entityState = "Modified";
                    this._pedido.entityAspect.autoGeneratedKey = null;
                    produto.entityAspect.originalValuesMap = new ExpandoObject();
                    produto.entityAspect.originalValuesMap.DescontoItem = produto.DescontoItem;
                    produto.entityAspect.originalValuesMap.PrecoLiquido = produto.PrecoLiquido;

                    produto.DescontoItem += descontoItem;
                    produto.PrecoLiquido = (produto.PrecoBrutoItem - produto.DescontoItem) * produto.Qtde;

                    Changes.entities.Add(produto);
                }
            }

            // Each activated campaign becomes a new promotion record tied to the order, carrying
            // the campaign's full discount value and the new-row key "-1".
            foreach (var item in this._consultaCampanhaResponse.Data.CampanhasAtivadas)
            {
                var EntityVendaPromocao = new EntityVendaPromocao
                {
                    CodigoFilialOrigem = _parametros.CodFilial,
                    DescPromocao = item.DescricaoCampanha,
                    IdBeneficio = 0,
                    IdChavePedido = this._pedido.IdChavePedido,
                    IdChavePedidoVendaPromocao = "-1",
                    IdPedido = "",
                    IdPedidoAcaoPromocao = "",
                    IdPromocao = item.Id,
                    Item = "0000",
                    Pedido = this._pedido.Pedido,
                    ValorDesconto = item.ValorDescontoCompleto,
                };

                EntityVendaPromocao.entityAspect.entityTypeName = "PosPedidoVendaPromocao:#Beltaro.AppPedido.BV.Pedido";
                EntityVendaPromocao.entityAspect.entityState = "Added";
                this._pedido.entityAspect.autoGeneratedKey = null;

                Changes.entities.Add(EntityVendaPromocao);
            }

            return Changes;
        }

        /// <summary>
        /// Posts the card data to the card-info lookup with fixed query codes. A non-OK reply
        /// yields a default response, whose values then flow into the payment record.
        /// </summary>
        private async Task<SalvarInformacoesCartaoNfResponse> SalvarInformacoesCartaoNf()
        {
            var request = this.RetornaEntidadeSalvarInformacoesCartaoNf();

            var urlCompleta = "/NorleBexPedidoPedido/GetInfoCartaoV2?codRede=00005&codBandeira=00002";

            var data = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
            var result = await this._httpClient.PostAsync(this._beltaroTotemUrl + urlCompleta, data);

            var response = new SalvarInformacoesCartaoNfResponse();

            var body = await result.Content.ReadAsStringAsync();

            if (result.StatusCode == System.Net.HttpStatusCode.OK)
            {
                response = JsonConvert.DeserializeObject<SalvarInformacoesCartaoNfResponse>(body);
            }

            return response;
        }

        /// <summary>
        /// Copies the card request into the lookup body. The authorization fields, NSU included,
        /// prefer CodigoAutorizacao and fall back to NSU. CupomFiscalTransacao concatenates
        /// DataFiscal and HoraFiscal. The index codes keep their last five characters as in the
        /// payment record, so IndiceCodigoRede must have at least five.
        /// </summary>
        private SalvarInformacoesCartaoNfRequest RetornaEntidadeSalvarInformacoesCartaoNf()
        {
            return new SalvarInformacoesCartaoNfRequest
            {
                CodigoAutorizacao = !string.IsNullOrWhiteSpace(this._cartaoRequest.CodigoAutorizacao) ? this._cartaoRequest.CodigoAutorizacao : this._cartaoRequest.NSU,
                CodigoAutorizacaoSefaz = !string.IsNullOrWhiteSpace(this._cartaoRequest.CodigoAutorizacao) ? this._cartaoRequest.CodigoAutorizacao : this._cartaoRequest.NSU,
                CodigoBandeira = this._cartaoRequest.CodigoBandeira,
                CodigoBandeiraSefaz = this._cartaoRequest.CodigoBandeiraSefaz,
                CodigoRede = this._cartaoRequest.CodigoRede,
                CodigoResposta = this._cartaoRequest.CodigoResposta,
                Comprovante = this._cartaoRequest.Comprovante,
                ComprovanteCliente = this._cartaoRequest.ComprovanteCliente,
                ComprovanteEstabelecimento = this._cartaoRequest.ComprovanteEstabelecimento,
                CupomFiscalTransacao = this._cartaoRequest.DataFiscal + this._cartaoRequest.HoraFiscal,
                DataFiscal = this._cartaoRequest.DataFiscal,
                DataFiscalTransacao = this._cartaoRequest.DataFiscal,
                HoraFiscal = this._cartaoRequest.HoraFiscal,
                HoraFiscalTransacao = this._cartaoRequest.HoraFiscal,
                IndiceCodigoBandeira = !string.IsNullOrWhiteSpace(this._cartaoRequest.IndiceCodigoBandeira) ? this._cartaoRequest.IndiceCodigoBandeira.Substring(this._cartaoRequest.IndiceCodigoBandeira.Length - 5) : this._cartaoRequest.CodigoOperadora,
                IndiceCodigoRede = this._cartaoRequest.IndiceCodigoRede.Substring(this._cartaoRequest.IndiceCodigoRede.Length - 5),
                NomePortadorCartao = this._cartaoRequest.NomePortadorCartao,
                NSU = !string.IsNullOrWhiteSpace(this._cartaoRequest.CodigoAutorizacao) ? this._cartaoRequest.CodigoAutorizacao : this._cartaoRequest.NSU,
                NSURede = !string.IsNullOrWhiteSpace(this._cartaoRequest.NSURede) ? this._cartaoRequest.NSURede : this._cartaoRequest.NSU,
                NumeroCartao = this._cartaoRequest.NumeroCartao,
                TipoFinanciamento = "0",
                ValidadeCartao = this._cartaoRequest.ValidadeCartao
            };
        }
    }
}
