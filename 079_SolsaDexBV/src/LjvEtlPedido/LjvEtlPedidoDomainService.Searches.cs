using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using SolsaDex.BM;

namespace SolsaDex.BV.LjvEtlPedido
{
    /// <summary>
    /// The order, item, payment and payment-split searches the service's other operations and its entities call
    /// (ByEntitySearchId, ByExample, FillDetails): the client's serialized search, less the filters the service
    /// excludes, its field names mapped to the columns, and the JSON rules when given, as Entity SQL; orders of another
    /// company group are left out when the service has group control, as in its other order queries.
    /// </summary>
    public partial class LjvEtlPedidoDomainService
    {
        [LjvPedidoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvPedido> GetLjvPedidoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.Authorize("GetLjvPedidoByEntitySearch", () => new LjvPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.Orders(serializedEntitySearch, jEntitySearch).Select(p => new LjvPedido
            {
                ChannelId = p.CHANNEL_ID,
                CnpjIntermediador = p.CNPJ_INTERMEDIADOR,
                CodLoja = p.COD_LOJA,
                CpfCnpj = p.CPF_CNPJ,
                DataPedido = p.DATA_PEDIDO,
                DocCliente = p.DOC_CLIENTE,
                IdCrmPfj = p.ID_CRM_PFJ,
                IdFilialPfj = p.ID_FILIAL_PFJ,
                IdGpecon = p.ID_GPECON,
                IdLoja = p.ID_LOJA,
                IdMotivoCancelamento = p.ID_MOTIVO_CANCELAMENTO,
                IdMotivoDesconto = p.ID_MOTIVO_DESCONTO,
                IdPedido = p.ID_PEDIDO,
                LxPedidoOrigem = p.LX_PEDIDO_ORIGEM,
                LxStatusPedido = p.LX_STATUS_PEDIDO,
                LxTipoEntrega = p.LX_TIPO_ENTREGA,
                LxTipoPedido = p.LX_TIPO_PEDIDO,
                NomeClienteVarejo = p.NOME_CLIENTE_VAREJO,
                NumeroPedido = p.NUMERO_PEDIDO,
                QtdeEntregarTotal = p.QTDE_ENTREGAR_TOTAL,
                QtdeLiquidaTotal = p.QTDE_LIQUIDA_TOTAL,
                ValorDesconto = p.VALOR_DESCONTO,
                ValorTotalBruto = p.VALOR_TOTAL_BRUTO,
                ValorTotalLiquido = p.VALOR_TOTAL_LIQUIDO,
                LjvPedidoItemList = p.LJV_PEDIDO_ITEM_LISTA.Select(p1 => new LjvPedidoItem
                {
                    CodBarra = p1.COD_BARRA,
                    CodLojaDestino = p1.COD_LOJA_DESTINO,
                    DescontoItem = p1.DESCONTO_ITEM,
                    DocumentoOrigem = p1.DOCUMENTO_ORIGEM,
                    IdMotivoCancelamento = p1.ID_MOTIVO_CANCELAMENTO,
                    IdMotivoDesconto = p1.ID_MOTIVO_DESCONTO,
                    IdPedido = p1.LJV_PEDIDO.ID_PEDIDO,
                    IdPedidoItem = p1.ID_PEDIDO_ITEM,
                    IdSeqEntrega = p1.ID_SEQ_ENTREGA,
                    IdSku = p1.ID_SKU,
                    IndicaEmbrulhaPresente = p1.INDICA_EMBRULHA_PRESENTE,
                    ItemCancelado = p1.ITEM_CANCELADO,
                    LxTipoAtendimento = p1.LX_TIPO_ATENDIMENTO,
                    LxTipoItem = p1.LX_TIPO_ITEM,
                    NumeroSerie = p1.NUMERO_SERIE,
                    PrecoBrutoItem = p1.PRECO_BRUTO_ITEM,
                    QtdeEntregarItem = p1.QTDE_ENTREGAR_ITEM,
                    QtdeLiquidaItem = p1.QTDE_LIQUIDA_ITEM,
                    SeqItem = p1.SEQ_ITEM,
                    TaxaManuseio = p1.TAXA_MANUSEIO,
                    UrlImagem = p1.URL_IMAGEM,
                    UrlSite = p1.URL_SITE,
                    ValorFrete = p1.VALOR_FRETE,
                    ValorItem = p1.VALOR_ITEM
                }),
                LjvPedidoPgtoList = p.LJV_PEDIDO_PGTO_LISTA.Select(p2 => new LjvPedidoPgto
                {
                    Agencia = p2.AGENCIA,
                    Banco = p2.BANCO,
                    CnpjIntermediador = p2.CNPJ_INTERMEDIADOR,
                    CnpjLojaOrigem = p2.CNPJ_LOJA_ORIGEM,
                    CodLojaDestino = p2.COD_LOJA_DESTINO,
                    CodTerminalOrigem = p2.COD_TERMINAL_ORIGEM,
                    ContaCorrente = p2.CONTA_CORRENTE,
                    DataHoraTef = p2.DATA_HORA_TEF,
                    IdAdmCartao = p2.ID_ADM_CARTAO,
                    IdBandeiraTef = p2.ID_BANDEIRA_TEF,
                    IdMoedaIndicador = p2.ID_MOEDA_INDICADOR,
                    IdPedido = p2.LJV_PEDIDO.ID_PEDIDO,
                    IdPedidoPgto = p2.ID_PEDIDO_PGTO,
                    IdRedeControladora = p2.ID_REDE_CONTROLADORA,
                    LxBandeiraOperadoraCartaoOrigem = p2.LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM,
                    LxFormaPagamentoOrigem = p2.LX_FORMA_PAGAMENTO_ORIGEM,
                    LxIdTipoPgto = p2.LX_ID_TIPO_PGTO,
                    NsuTef = p2.NSU_TEF,
                    NumeroTitulo = p2.NUMERO_TITULO,
                    Parcela = p2.PARCELA,
                    ParcelasCartao = p2.PARCELAS_CARTAO,
                    UfLojaOrigem = p2.UF_LOJA_ORIGEM,
                    Valor = p2.VALOR,
                    Vencimento = p2.VENCIMENTO
                }),
                LjvPedidoEntregaList = p.LJV_PEDIDO_ENTREGA_LISTA.Select(p3 => new LjvPedidoEntrega
                {
                    CodPedidoExterno = p3.COD_PEDIDO_EXTERNO,
                    DescontoFrete = p3.DESCONTO_FRETE,
                    IdEnderecoCobranca = p3.ID_ENDERECO_COBRANCA,
                    IdEnderecoEntrega = p3.ID_ENDERECO_ENTREGA,
                    IdFulfillment = p3.ID_FULFILLMENT,
                    IdLocation = p3.ID_LOCATION,
                    IdPedido = p3.LJV_PEDIDO.ID_PEDIDO,
                    IdPedidoEntrega = p3.ID_PEDIDO_ENTREGA,
                    IdSeqEntrega = p3.ID_SEQ_ENTREGA,
                    LxTipoEntrega = p3.LX_TIPO_ENTREGA,
                    MensagemCartao = p3.MENSAGEM_CARTAO,
                    ObsEntrega = p3.OBS_ENTREGA,
                    OpcaoEntrega = p3.OPCAO_ENTREGA,
                    PeriodoEntrega = p3.PERIODO_ENTREGA,
                    Peso = p3.PESO,
                    ValorFrete = p3.VALOR_FRETE,
                    ValorSeguro = p3.VALOR_SEGURO,
                    Volume = p3.VOLUME
                }),
                LjvPedidoEntregaListaList = p.LJV_PEDIDO_ENTREGA_LISTA_LISTA.Select(p4 => new LjvPedidoEntregaLista
                {
                    CodPedidoExterno = p4.COD_PEDIDO_EXTERNO,
                    IdPedido = p4.LJV_PEDIDO.ID_PEDIDO,
                    IdPedidoEntregaLista = p4.ID_PEDIDO_ENTREGA_LISTA,
                    IdSeqEntrega = p4.ID_SEQ_ENTREGA,
                    OpcaoEntrega = p4.OPCAO_ENTREGA,
                    StatusPedido = p4.STATUS_PEDIDO,
                    ValorFrete = p4.VALOR_FRETE,
                    ValorTotalLiquido = p4.VALOR_TOTAL_LIQUIDO
                })
            });
        }

        [LjvPedidoItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvPedidoItem> GetLjvPedidoItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.Authorize("GetLjvPedidoItemByEntitySearch", () => new LjvPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.Items(serializedEntitySearch, jEntitySearch);
        }

        [LjvPedidoItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvPedidoItem> GetLjvPedidoItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.Authorize("GetLjvPedidoItemByEntitySearchNoAssociations", () => new LjvPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.Items(serializedEntitySearch, jEntitySearch);
        }

        [LjvPedidoItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvPedidoItem> GetPagedLjvPedidoItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            this.Authorize("GetPagedLjvPedidoItem", () => new LjvPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.Items(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdPedidoItem).Skip(skip).Take(take);
        }

        [LjvPedidoPgtoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvPedidoPgto> GetLjvPedidoPgtoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.Authorize("GetLjvPedidoPgtoByEntitySearch", () => new LjvPedidoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string condition = this.SearchCondition(serializedEntitySearch, jEntitySearch, typeof(LjvPedidoPgto), parameters);
            return DbContext.LJV_PEDIDO_PGTO.Where(condition, parameters.ToArray())
                .Where(e => !this.HasGpeconControl || e.LJV_PEDIDO.ID_GPECON == DbContext.IdGpecon)
                .Select(p2 => new LjvPedidoPgto
            {
                Agencia = p2.AGENCIA,
                Banco = p2.BANCO,
                CnpjIntermediador = p2.CNPJ_INTERMEDIADOR,
                CnpjLojaOrigem = p2.CNPJ_LOJA_ORIGEM,
                CodLojaDestino = p2.COD_LOJA_DESTINO,
                CodTerminalOrigem = p2.COD_TERMINAL_ORIGEM,
                ContaCorrente = p2.CONTA_CORRENTE,
                DataHoraTef = p2.DATA_HORA_TEF,
                IdAdmCartao = p2.ID_ADM_CARTAO,
                IdBandeiraTef = p2.ID_BANDEIRA_TEF,
                IdMoedaIndicador = p2.ID_MOEDA_INDICADOR,
                IdPedido = p2.LJV_PEDIDO.ID_PEDIDO,
                IdPedidoPgto = p2.ID_PEDIDO_PGTO,
                IdRedeControladora = p2.ID_REDE_CONTROLADORA,
                LxBandeiraOperadoraCartaoOrigem = p2.LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM,
                LxFormaPagamentoOrigem = p2.LX_FORMA_PAGAMENTO_ORIGEM,
                LxIdTipoPgto = p2.LX_ID_TIPO_PGTO,
                NsuTef = p2.NSU_TEF,
                NumeroTitulo = p2.NUMERO_TITULO,
                Parcela = p2.PARCELA,
                ParcelasCartao = p2.PARCELAS_CARTAO,
                UfLojaOrigem = p2.UF_LOJA_ORIGEM,
                Valor = p2.VALOR,
                Vencimento = p2.VENCIMENTO,
                LjvPedidoPgtoRateioList = p2.LJV_PEDIDO_PGTO_RATEIO_LISTA.Select(p5 => new LjvPedidoPgtoRateio
                {
                    IdPedidoEntrega = p5.LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA,
                    IdPedidoPgto = p5.LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO,
                    IdPedidoPgtoRateio = p5.ID_PEDIDO_PGTO_RATEIO,
                    PorcentagemRateio = p5.PORCENTAGEM_RATEIO,
                    ValorRateio = p5.VALOR_RATEIO
                })
            });
        }

        [LjvPedidoPgtoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvPedidoPgto> GetLjvPedidoPgtoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.Authorize("GetLjvPedidoPgtoByEntitySearchNoAssociations", () => new LjvPedidoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.Payments(serializedEntitySearch, jEntitySearch);
        }

        [LjvPedidoPgtoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvPedidoPgto> GetPagedLjvPedidoPgto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            this.Authorize("GetPagedLjvPedidoPgto", () => new LjvPedidoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.Payments(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdPedidoPgto).Skip(skip).Take(take);
        }

        [LjvPedidoPgtoRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvPedidoPgtoRateio> GetLjvPedidoPgtoRateioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.Authorize("GetLjvPedidoPgtoRateioByEntitySearch", () => new LjvPedidoPgtoRateioQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.Splits(serializedEntitySearch, jEntitySearch);
        }

        [LjvPedidoPgtoRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvPedidoPgtoRateio> GetLjvPedidoPgtoRateioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.Authorize("GetLjvPedidoPgtoRateioByEntitySearchNoAssociations", () => new LjvPedidoPgtoRateioQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.Splits(serializedEntitySearch, jEntitySearch);
        }

        [LjvPedidoPgtoRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvPedidoPgtoRateio> GetPagedLjvPedidoPgtoRateio(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            this.Authorize("GetPagedLjvPedidoPgtoRateio", () => new LjvPedidoPgtoRateioQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.Splits(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdPedidoPgtoRateio).Skip(skip).Take(take);
        }

        IQueryable<global::SolsaDex.BM.LJV_PEDIDO> Orders(string serializedEntitySearch, string jEntitySearch)
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string condition = this.SearchCondition(serializedEntitySearch, jEntitySearch, typeof(LjvPedido), parameters);
            return DbContext.LJV_PEDIDO.Where(condition, parameters.ToArray()).Where(e => !this.HasGpeconControl || e.ID_GPECON == DbContext.IdGpecon);
        }

        IQueryable<LjvPedidoItem> Items(string serializedEntitySearch, string jEntitySearch)
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string condition = this.SearchCondition(serializedEntitySearch, jEntitySearch, typeof(LjvPedidoItem), parameters);
            return DbContext.LJV_PEDIDO_ITEM.Where(condition, parameters.ToArray())
                .Where(e => !this.HasGpeconControl || e.LJV_PEDIDO.ID_GPECON == DbContext.IdGpecon)
                .Select(p1 => new LjvPedidoItem
            {
                CodBarra = p1.COD_BARRA,
                CodLojaDestino = p1.COD_LOJA_DESTINO,
                DescontoItem = p1.DESCONTO_ITEM,
                DocumentoOrigem = p1.DOCUMENTO_ORIGEM,
                IdMotivoCancelamento = p1.ID_MOTIVO_CANCELAMENTO,
                IdMotivoDesconto = p1.ID_MOTIVO_DESCONTO,
                IdPedido = p1.LJV_PEDIDO.ID_PEDIDO,
                IdPedidoItem = p1.ID_PEDIDO_ITEM,
                IdSeqEntrega = p1.ID_SEQ_ENTREGA,
                IdSku = p1.ID_SKU,
                IndicaEmbrulhaPresente = p1.INDICA_EMBRULHA_PRESENTE,
                ItemCancelado = p1.ITEM_CANCELADO,
                LxTipoAtendimento = p1.LX_TIPO_ATENDIMENTO,
                LxTipoItem = p1.LX_TIPO_ITEM,
                NumeroSerie = p1.NUMERO_SERIE,
                PrecoBrutoItem = p1.PRECO_BRUTO_ITEM,
                QtdeEntregarItem = p1.QTDE_ENTREGAR_ITEM,
                QtdeLiquidaItem = p1.QTDE_LIQUIDA_ITEM,
                SeqItem = p1.SEQ_ITEM,
                TaxaManuseio = p1.TAXA_MANUSEIO,
                UrlImagem = p1.URL_IMAGEM,
                UrlSite = p1.URL_SITE,
                ValorFrete = p1.VALOR_FRETE,
                ValorItem = p1.VALOR_ITEM
            });
        }

        IQueryable<LjvPedidoPgto> Payments(string serializedEntitySearch, string jEntitySearch)
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string condition = this.SearchCondition(serializedEntitySearch, jEntitySearch, typeof(LjvPedidoPgto), parameters);
            return DbContext.LJV_PEDIDO_PGTO.Where(condition, parameters.ToArray())
                .Where(e => !this.HasGpeconControl || e.LJV_PEDIDO.ID_GPECON == DbContext.IdGpecon)
                .Select(p2 => new LjvPedidoPgto
            {
                Agencia = p2.AGENCIA,
                Banco = p2.BANCO,
                CnpjIntermediador = p2.CNPJ_INTERMEDIADOR,
                CnpjLojaOrigem = p2.CNPJ_LOJA_ORIGEM,
                CodLojaDestino = p2.COD_LOJA_DESTINO,
                CodTerminalOrigem = p2.COD_TERMINAL_ORIGEM,
                ContaCorrente = p2.CONTA_CORRENTE,
                DataHoraTef = p2.DATA_HORA_TEF,
                IdAdmCartao = p2.ID_ADM_CARTAO,
                IdBandeiraTef = p2.ID_BANDEIRA_TEF,
                IdMoedaIndicador = p2.ID_MOEDA_INDICADOR,
                IdPedido = p2.LJV_PEDIDO.ID_PEDIDO,
                IdPedidoPgto = p2.ID_PEDIDO_PGTO,
                IdRedeControladora = p2.ID_REDE_CONTROLADORA,
                LxBandeiraOperadoraCartaoOrigem = p2.LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM,
                LxFormaPagamentoOrigem = p2.LX_FORMA_PAGAMENTO_ORIGEM,
                LxIdTipoPgto = p2.LX_ID_TIPO_PGTO,
                NsuTef = p2.NSU_TEF,
                NumeroTitulo = p2.NUMERO_TITULO,
                Parcela = p2.PARCELA,
                ParcelasCartao = p2.PARCELAS_CARTAO,
                UfLojaOrigem = p2.UF_LOJA_ORIGEM,
                Valor = p2.VALOR,
                Vencimento = p2.VENCIMENTO
            });
        }

        IQueryable<LjvPedidoPgtoRateio> Splits(string serializedEntitySearch, string jEntitySearch)
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string condition = this.SearchCondition(serializedEntitySearch, jEntitySearch, typeof(LjvPedidoPgtoRateio), parameters);
            return DbContext.LJV_PEDIDO_PGTO_RATEIO.Where(condition, parameters.ToArray())
                .Where(e => !this.HasGpeconControl || e.LJV_PEDIDO_PGTO.LJV_PEDIDO.ID_GPECON == DbContext.IdGpecon)
                .Select(p5 => new LjvPedidoPgtoRateio
            {
                IdPedidoEntrega = p5.LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA,
                IdPedidoPgto = p5.LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO,
                IdPedidoPgtoRateio = p5.ID_PEDIDO_PGTO_RATEIO,
                PorcentagemRateio = p5.PORCENTAGEM_RATEIO,
                ValorRateio = p5.VALOR_RATEIO
            });
        }

        /// <summary>
        /// The authorization of a query called from other server code (IsSecure unset and not this very operation of
        /// the request, whose attribute the framework applied): a refusal stops it, an allowance marks the service
        /// secure for the rest of the request.
        /// </summary>
        void Authorize(string operation, Func<AuthorizationResult> authorize)
        {
            if (this.IsSecure || (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                && this.ServiceContext.Operation.Name == operation))
                return;
            AuthorizationResult result = authorize();
            if (result != AuthorizationResult.Allowed)
                throw new DomainException(result.ErrorMessage);
            this.IsSecure = true;
        }

        string SearchCondition(string serializedEntitySearch, string jEntitySearch, Type entityType, List<ObjectParameter> parameters)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string condition = string.Empty;
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, entityType, true);
            DbContextExtensions.GetEntityQueryExpression(entitySearch, ref condition, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rules = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rules.IsNullOrEmpty())
                    condition += (condition.IsNullOrEmpty() ? "" : " And ") + rules;
            }
            return condition.IsNullOrEmpty() ? "true" : condition;
        }
    }
}
