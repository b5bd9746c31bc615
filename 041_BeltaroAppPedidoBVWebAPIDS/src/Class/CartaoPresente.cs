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
    /// Gift card payment flow for a kiosk order (beside Cartao): the card is redeemed on the service hub, the order
    /// is saved as paid and the sale prepared with the redemption; on a failure after the redemption it is refunded.
    /// </summary>
    public class CartaoPresente : BaseTotem
    {
        private const int StatusPedidoPagamento = 9;
        // GiftServiceTransaction.TipoRequisicao of a redemption sale.
        private const int TipoRequisicaoVendaResgate = 2;

        private readonly string _beltaroTotemUrl;
        private readonly HttpClient _httpClient;
        private readonly PagamentoCartaoPresenteRequest _request;
        private readonly EntityPedido _pedido;
        private readonly List<EntityProduto> _produtos;
        private readonly ParametrosIniciaisResponse _parametros;
        private readonly Reshop _reshop;
        private readonly ConsultaCampanhaResponse _consultaCampanhaResponse;

        public CartaoPresente(string url, HttpClient HTTPClient, PagamentoCartaoPresenteRequest request, EntityPedido entityPedido, List<EntityProduto> produtos, ParametrosIniciaisResponse parametros, Reshop reshop, ConsultaCampanhaResponse consultaCampanhaResponse)
        {
            this._beltaroTotemUrl = url;
            this._httpClient = HTTPClient;
            this._request = request;
            this._pedido = entityPedido;
            this._produtos = produtos;
            this._parametros = parametros;
            this._reshop = reshop;
            this._consultaCampanhaResponse = consultaCampanhaResponse;
        }

        public async Task<PedidoTotemResponse> Utilizar()
        {
            var retorno = new PedidoTotemResponse { Comprovantes = new List<string>() };

            var resgate = await this.Post<VendaResgate>("/NorleBexPedidoPedido/ServiceHubVendaResgate", this._request);
            if (resgate == null || !resgate.isValid || resgate.data == null || resgate.data.aprovado == 0)
            {
                retorno.MensagemErro = "Erro ao utilizar cartão presente. " + (resgate == null ? string.Empty : resgate.message + " " + resgate.data?.textoErro);
                return retorno;
            }

            if (this._consultaCampanhaResponse.IsValid)
            {
                await this._reshop.ProcessaCampanha(this._consultaCampanhaResponse, this._pedido, this._produtos);
            }

            var erro = await this.SalvarPedidoPago();
            PreparaVenda preparaVenda = null;
            if (string.IsNullOrWhiteSpace(erro))
            {
                preparaVenda = await this.Post<PreparaVenda>("/NorleBexPedidoPedido/PreparaVenda", this.RetornaEntidadePreparaVenda(resgate));
                if (preparaVenda == null || !preparaVenda.Resultado)
                    erro = "Erro ao salvar pagamento cartão presente. " + preparaVenda?.Mensagem + " - " + preparaVenda?.MensagemErro;
            }

            if (!string.IsNullOrWhiteSpace(erro))
            {
                // The redemption is refunded on the service hub, and the campaign released.
                var extorno = await this.Post<HubExtorno>("/NorleBexPedidoPedido/ServiceHubEstorno", this._request);
                if (this._consultaCampanhaResponse.IsValid)
                    await this._reshop.ConfirmaCampanha(string.Empty, this._consultaCampanhaResponse.Data.Nsu, false);
                retorno.MensagemErro = extorno != null && extorno.isValid ? erro : erro + " Estorno do cartão presente não realizado: " + extorno?.message;
                return retorno;
            }

            if (this._consultaCampanhaResponse.IsValid)
            {
                await this._reshop.ConfirmaCampanha(preparaVenda.Ticket, this._consultaCampanhaResponse.Data.Nsu, true);
            }

            retorno.CodigoPedido = this._pedido.Pedido;
            retorno.CpfCliente = this._pedido.CodigoPfj;
            retorno.CpfNF = this._pedido.CpfCnpj;
            retorno.FormaPagamento = "CartaoPresente";
            retorno.StatusPedido = StatusPedidoTotem.Concluido.ToString();
            foreach (var item in this._produtos)
            {
                retorno.Itens.Add(new PedidoTotemItemResponse
                {
                    CodigoProduto = item.Item,
                    Quantidade = item.Qtde,
                    PrecoUnitarioBruto = Convert.ToDecimal(item.PrecoBrutoItem),
                    PrecoUnitarioLiquido = Convert.ToDecimal(item.PrecoBrutoItem - item.DescontoItem),
                    CodigoBarras = item.CodigoBarra,
                    Sku = item.CodSku.ToString().Trim(),
                    DescricaoProduto = item.DescSku,
                    Cor = item.Cor,
                    Tamanho = item.Tamanho.ToString().Trim(),
                    Presente = item.EmbrulhaPresente,
                    DescontoUnitario = item.DescontoItem
                });
            }
            if (this._produtos.Any(p => p.EmbrulhaPresente))
                retorno.Comprovantes.AddRange(MapearComprovanteTroca(preparaVenda.SmartPosImpressao));
            if (!string.IsNullOrWhiteSpace(resgate.data.Comprovante))
                retorno.Comprovantes.Add(resgate.data.Comprovante);
            retorno.Itens = retorno.Itens.OrderBy(x => x.CodigoProduto).ToList();

            return retorno;
        }

        private async Task<T> Post<T>(string rota, object corpo) where T : class
        {
            var conteudo = new StringContent(JsonConvert.SerializeObject(corpo), Encoding.UTF8, "application/json");
            var result = await this._httpClient.PostAsync(this._beltaroTotemUrl + rota, conteudo);
            if (result.StatusCode != System.Net.HttpStatusCode.OK)
                return null;
            return JsonConvert.DeserializeObject<T>(await result.Content.ReadAsStringAsync());
        }

        /// <summary>The order header saved with the paid status, as Cartao does: an empty text on success.</summary>
        private async Task<string> SalvarPedidoPago()
        {
            var changes = new SalvarPedidoRequest();
            this._pedido.__unmapped = new __Unmapped();
            this._pedido.entityAspect.entityTypeName = "PosPedido:#Beltaro.AppPedido.BV.Pedido";
            this._pedido.entityAspect.entityState = "Modified";
            this._pedido.entityAspect.autoGeneratedKey = null;
            this._pedido.entityAspect.originalValuesMap = new ExpandoObject();
            this._pedido.entityAspect.originalValuesMap.LxStatusPedido = this._pedido.LxStatusPedido;
            this._pedido.entityAspect.originalValuesMap.CodFormaPgto = this._pedido.CodFormaPgto;
            this._pedido.CodFormaPgto = "##";
            this._pedido.QtdeEntregarTotal = this._produtos.Sum(p => p.Qtde);
            this._pedido.QtdeLiquidaTotal = this._produtos.Sum(p => p.Qtde);
            this._pedido.LxStatusPedido = StatusPedidoPagamento;
            changes.entities.Add(this._pedido);

            var data = new StringContent(JsonConvert.SerializeObject(changes), Encoding.UTF8, "application/json");
            var result = await this._httpClient.PostAsync(this._beltaroTotemUrl + "/NorleBexPedidoPedido/SaveChanges", data);
            return result.StatusCode == System.Net.HttpStatusCode.OK ? string.Empty : "Erro ao alterar status pedido: " + await result.Content.ReadAsStringAsync();
        }

        private PreparaVendaRequest RetornaEntidadePreparaVenda(VendaResgate resgate)
        {
            return new PreparaVendaRequest
            {
                pedido = this._pedido.Pedido,
                idPedido = this._pedido.Pedido.ToString(),
                codLoja = this._pedido.CodLoja,
                ambiente = "TOTEM",
                comprovantesTEF = new List<string>(),
                cliente = null,
                Terminal = string.Empty,
                SomenteVendaShowrooming = false,
                FinalizaVenda = true,
                TipoDispositivo = false,
                modeloSmart = string.Empty,
                cpf = this._pedido.CpfCnpj,
                PartnerPromotion = false,
                SomenteGift = false,
                GiftServiceTransactionList = new List<GiftServiceTransaction>
                {
                    new GiftServiceTransaction
                    {
                        Pedido = this._pedido.Pedido,
                        CodigoFilial = this._request.CodigoFilial,
                        NumeroCartao = this._request.numeroCartao,
                        Pin = this._request.pin,
                        TipoRequisicao = TipoRequisicaoVendaResgate,
                        Valor = this._request.valor,
                        DataHoraTransacao = DateTime.Now,
                        Nsu = resgate.data.nsuCliente,
                        NsuHost = resgate.data.nsuHost
                    }
                },
                DadosAdicionais = "TOTEM",
                DescontosPedidoUx = new List<object>(),
                LxPedidoOrigem = this._pedido.LxPedidoOrigem,
                UnicoVitrineProducts = new List<object>(),
                ValeTrocaTransactionList = new List<object>()
            };
        }
    }
}
