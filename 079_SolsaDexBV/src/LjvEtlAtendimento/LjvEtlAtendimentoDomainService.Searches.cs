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

namespace SolsaDex.BV.LjvEtlAtendimento
{
    /// <summary>
    /// The sale, payment, item, discount and fiscal-document searches the service's other operations and its entities
    /// call (ByEntitySearchId, ByExample, LoadParent, FillDetails): the client's serialized search, less the filters the
    /// service excludes, its field names mapped to the columns, and the JSON rules when given, as Entity SQL; sales of
    /// another company group are left out when the service has group control, and only completed sales (status 3) are
    /// read, as in the service's other sale queries.
    /// </summary>
    public partial class LjvEtlAtendimentoDomainService
    {
        [LjvAtendimentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvAtendimento> GetLjvAtendimentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.Authorize("GetLjvAtendimentoByEntitySearch", () => new LjvAtendimentoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.Sales(serializedEntitySearch, jEntitySearch);
        }

        [LjvAtendimentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvAtendimento> GetLjvAtendimentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.Authorize("GetLjvAtendimentoByEntitySearchNoAssociations", () => new LjvAtendimentoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.Sales(serializedEntitySearch, jEntitySearch);
        }

        [Etl04_LjvAtendimentoPgtoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Etl04_LjvAtendimentoPgto> GetEtl04_LjvAtendimentoPgtoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.Authorize("GetEtl04_LjvAtendimentoPgtoByEntitySearch", () => new Etl04_LjvAtendimentoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.Payments(serializedEntitySearch, jEntitySearch);
        }

        [Etl04_LjvAtendimentoPgtoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Etl04_LjvAtendimentoPgto> GetEtl04_LjvAtendimentoPgtoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.Authorize("GetEtl04_LjvAtendimentoPgtoByEntitySearchNoAssociations", () => new Etl04_LjvAtendimentoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.Payments(serializedEntitySearch, jEntitySearch);
        }

        [Etl01_LjvAtendimentoItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Etl01_LjvAtendimentoItem> GetEtl01_LjvAtendimentoItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.Authorize("GetEtl01_LjvAtendimentoItemByEntitySearch", () => new Etl01_LjvAtendimentoItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.Items(serializedEntitySearch, jEntitySearch);
        }

        [Etl01_LjvAtendimentoItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Etl01_LjvAtendimentoItem> GetEtl01_LjvAtendimentoItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.Authorize("GetEtl01_LjvAtendimentoItemByEntitySearchNoAssociations", () => new Etl01_LjvAtendimentoItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.Items(serializedEntitySearch, jEntitySearch);
        }

        [Etl02_LjvAtendimentoDescontoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Etl02_LjvAtendimentoDesconto> GetEtl02_LjvAtendimentoDescontoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.Authorize("GetEtl02_LjvAtendimentoDescontoByEntitySearch", () => new Etl02_LjvAtendimentoDescontoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.Discounts(serializedEntitySearch, jEntitySearch);
        }

        [Etl02_LjvAtendimentoDescontoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Etl02_LjvAtendimentoDesconto> GetEtl02_LjvAtendimentoDescontoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.Authorize("GetEtl02_LjvAtendimentoDescontoByEntitySearchNoAssociations", () => new Etl02_LjvAtendimentoDescontoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.Discounts(serializedEntitySearch, jEntitySearch);
        }

        [Etl07_LjvAtendimentoDocFiscalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Etl07_LjvAtendimentoDocFiscal> GetEtl07_LjvAtendimentoDocFiscalByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.Authorize("GetEtl07_LjvAtendimentoDocFiscalByEntitySearch", () => new Etl07_LjvAtendimentoDocFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.FiscalDocuments(serializedEntitySearch, jEntitySearch);
        }

        [Etl07_LjvAtendimentoDocFiscalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Etl07_LjvAtendimentoDocFiscal> GetEtl07_LjvAtendimentoDocFiscalByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.Authorize("GetEtl07_LjvAtendimentoDocFiscalByEntitySearchNoAssociations", () => new Etl07_LjvAtendimentoDocFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.FiscalDocuments(serializedEntitySearch, jEntitySearch);
        }

        IQueryable<LjvAtendimento> Sales(string serializedEntitySearch, string jEntitySearch)
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string condition = this.SearchCondition(serializedEntitySearch, jEntitySearch, typeof(LjvAtendimento), parameters);
            return DbContext.LJV_ATENDIMENTO.Where(condition, parameters.ToArray())
                .Where(e => e.LX_STATUS_ATENDIMENTO == 3 && (!this.HasGpeconControl || e.ID_GPECON == DbContext.IdGpecon))
                .Select(entity0 => new LjvAtendimento
            {
                AtendimentoCancelado = entity0.ATENDIMENTO_CANCELADO,
                AtendimentoCanceladoEcf = entity0.ATENDIMENTO_CANCELADO_ECF,
                CnpjIntermediador = entity0.CNPJ_INTERMEDIADOR,
                CodigoLoja = entity0.ID_LOJA,
                CpfCnpj = entity0.CPF_CNPJ,
                DataAtendimento = entity0.DATA_ATENDIMENTO,
                DataHoraAlteracao = entity0.DATA_HORA_ALTERACAO,
                DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO,
                HoraFim = entity0.HORA_FIM,
                HoraInicio = entity0.HORA_INICIO,
                IdAtendimento = entity0.ID_ATENDIMENTO,
                IdAtendimentoDevolucao = entity0.ID_ATENDIMENTO_DEVOLUCAO,
                IdCaixaCtrl = entity0.ID_CAIXA_CTRL,
                IdCanalVendaLoja = entity0.ID_CANAL_VENDA_LOJA,
                IdCrmPfj = entity0.ID_CRM_PFJ,
                IdEcfOperacao = entity0.ID_ECF_OPERACAO,
                IdentificadorMobile = entity0.IDENTIFICADOR_MOBILE,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                IdGpecon = entity0.ID_GPECON,
                IdIntegracaoReshop = entity0.ID_INTEGRACAO_RESHOP,
                IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO,
                IdMotivoDevolucao = entity0.ID_MOTIVO_DEVOLUCAO,
                IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                IdTabPreco = entity0.ID_TAB_PRECO,
                IndicaFalhaOperacaoReshop = entity0.INDICA_FALHA_OPERACAO_RESHOP,
                IndicaSomenteTroca = entity0.INDICA_SOMENTE_TROCA,
                IndicaUpSell = entity0.INDICA_UP_SELL,
                LxAtendimentoOrigem = entity0.LX_ATENDIMENTO_ORIGEM,
                LxPedidoOrigem = entity0.LX_PEDIDO_ORIGEM,
                LxStatusAtendimento = entity0.LX_STATUS_ATENDIMENTO,
                LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                LxTipoAtendimento = entity0.LX_TIPO_ATENDIMENTO,
                LxTipoFiscal = entity0.LX_TIPO_FISCAL,
                LxTipoOms = entity0.LX_TIPO_OMS,
                NumeroAtendimento = entity0.NUMERO_ATENDIMENTO,
                QtdeMercadoriaServico = entity0.QTDE_MERCADORIA_SERVICO,
                TempoTotal = entity0.TEMPO_TOTAL,
                ValorAcrescimoSubtotal = entity0.VALOR_ACRESCIMO_SUBTOTAL,
                ValorCupomFiscal = entity0.VALOR_CUPOM_FISCAL,
                ValorDescontoItens = entity0.VALOR_DESCONTO_ITENS,
                ValorDescontoSubtotal = entity0.VALOR_DESCONTO_SUBTOTAL,
                ValorImpostoAgregado = entity0.VALOR_IMPOSTO_AGREGADO,
                ValorItensPedido = entity0.VALOR_ITENS_PEDIDO,
                ValorItensRecebimento = entity0.VALOR_ITENS_RECEBIMENTO,
                ValorItensValePresente = entity0.VALOR_ITENS_VALE_PRESENTE,
                ValorMercadoriaServico = entity0.VALOR_MERCADORIA_SERVICO,
                ValorTotal = entity0.VALOR_TOTAL
            });
        }

        IQueryable<Etl04_LjvAtendimentoPgto> Payments(string serializedEntitySearch, string jEntitySearch)
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string condition = this.SearchCondition(serializedEntitySearch, jEntitySearch, typeof(Etl04_LjvAtendimentoPgto), parameters);
            return DbContext.LJV_ATENDIMENTO_PGTO.Where(condition, parameters.ToArray())
                .Where(e => !this.HasGpeconControl || e.LJV_ATENDIMENTO.ID_GPECON == DbContext.IdGpecon)
                .Select(p => new Etl04_LjvAtendimentoPgto
            {
                Agencia = p.AGENCIA,
                Banco = p.BANCO,
                BinCartao = p.BIN_CARTAO,
                ChequeCartao = p.CHEQUE_CARTAO,
                ChequeDigito = p.CHEQUE_DIGITO,
                CnpjLojaOrigem = p.CNPJ_LOJA_ORIGEM,
                CodLojaDestino = p.COD_LOJA_DESTINO,
                CodTerminalOrigem = p.COD_TERMINAL_ORIGEM,
                ContaCorrente = p.CONTA_CORRENTE,
                Cotacao = p.COTACAO,
                DataHoraTef = p.DATA_HORA_TEF,
                DataPagamento = p.DATA_PAGAMENTO,
                IdAdmCartao = p.ID_ADM_CARTAO,
                IdAtendimento = p.LJV_ATENDIMENTO.ID_ATENDIMENTO,
                IdAtendimentoPgto = p.ID_ATENDIMENTO_PGTO,
                IdAtendimentoPgtoDestino = (Guid?)p.LJV_ATENDIMENTO_PGTO1.ID_ATENDIMENTO_PGTO,
                IdBandeiraTef = p.ID_BANDEIRA_TEF,
                IdCondicaoPagamento = p.ID_CONDICAO_PAGAMENTO,
                IdContratoCreditoDependente = p.ID_CONTRATO_CREDITO_DEPENDENTE,
                IdEcfOperacao = p.ID_ECF_OPERACAO,
                IdFilaMfe = p.ID_FILA_MFE,
                IdMoedaIndicador = p.ID_MOEDA_INDICADOR,
                IdPagamentoMfe = p.ID_PAGAMENTO_MFE,
                IdPedidoDigital = p.ID_PEDIDO_DIGITAL,
                IdRedeControladora = p.ID_REDE_CONTROLADORA,
                IdReferenciaMfe = p.ID_REFERENCIA_MFE,
                IdTransacao = p.ID_TRANSACAO,
                LxBandeiraOperadoraCartaoOrigem = p.LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM,
                LxCodTefRede = p.LX_COD_TEF_REDE,
                LxFormaPagamentoOrigem = p.LX_FORMA_PAGAMENTO_ORIGEM,
                LxIdTipoPgto = p.LX_ID_TIPO_PGTO,
                LxIndicaCartaoConciliadoMfe = p.LX_INDICA_CARTAO_CONCILIADO_MFE,
                LxPayHub = p.LX_PAY_HUB,
                NomeClienteCartao = p.NOME_CLIENTE_CARTAO,
                NsuTef = p.NSU_TEF,
                NumeroTitulo = p.NUMERO_TITULO,
                Parcela = p.PARCELA,
                ParcelasCartao = p.PARCELAS_CARTAO,
                Troco = p.TROCO,
                UfLojaOrigem = p.UF_LOJA_ORIGEM,
                UltimosQuatroDigitosCartao = p.ULTIMOS_QUATRO_DIGITOS_CARTAO,
                ValidadeCartao = p.VALIDADE_CARTAO,
                Valor = p.VALOR,
                ValorMoeda = p.VALOR_MOEDA,
                Vencimento = p.VENCIMENTO,
                WalletCnpj = p.WALLET_CNPJ,
                WalletPaymentMethod = p.WALLET_PAYMENT_METHOD,
                WalletTradingName = p.WALLET_TRADING_NAME
            });
        }

        IQueryable<Etl01_LjvAtendimentoItem> Items(string serializedEntitySearch, string jEntitySearch)
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string condition = this.SearchCondition(serializedEntitySearch, jEntitySearch, typeof(Etl01_LjvAtendimentoItem), parameters);
            return DbContext.LJV_ATENDIMENTO_ITEM.Where(condition, parameters.ToArray())
                .Where(e => !this.HasGpeconControl || e.LJV_ATENDIMENTO.ID_GPECON == DbContext.IdGpecon)
                .Select(p => new Etl01_LjvAtendimentoItem
            {
                ChannelId = p.CHANNEL_ID,
                CodBeneficioFiscal = p.COD_BENEFICIO_FISCAL,
                CodCest = p.COD_CEST,
                CodCfop = p.COD_CFOP,
                CodClassifFiscal = p.COD_CLASSIF_FISCAL,
                CodFiscalOrigem = p.COD_FISCAL_ORIGEM,
                CodLojaDestino = p.COD_LOJA_DESTINO,
                CodigoBarra = p.CODIGO_BARRA,
                CodigoEpc = p.CODIGO_EPC,
                DataEnvioEpc = p.DATA_ENVIO_EPC,
                DescSkuExterno = p.DESC_SKU_EXTERNO,
                DescontoItem = p.DESCONTO_ITEM,
                DocumentoOrigem = p.DOCUMENTO_ORIGEM,
                EcommerceOrderGroup = p.ECOMMERCE_ORDER_GROUP,
                EcommerceOrderId = p.ECOMMERCE_ORDER_ID,
                EnvioEpc = p.ENVIO_EPC,
                IdAtendimento = p.LJV_ATENDIMENTO.ID_ATENDIMENTO,
                IdAtendimentoItem = p.ID_ATENDIMENTO_ITEM,
                IdAtendimentoItemRef = (Guid?)p.LJV_ATENDIMENTO_ITEM1.ID_ATENDIMENTO_ITEM,
                IdCaixaRecebimentoStr = p.ID_CAIXA_RECEBIMENTO,
                IdMotivoCancelamento = p.ID_MOTIVO_CANCELAMENTO,
                IdPedido = p.ID_PEDIDO,
                IdPedidoItem = p.ID_PEDIDO_ITEM,
                IdRemarcacao = p.ID_SKU_PRECO,
                IdSku = p.ID_SKU,
                IdSkuExterno = p.ID_SKU_EXTERNO,
                IdSkuOms = p.ID_SKU_OMS,
                IdSkuSolicitado = p.ID_SKU_SOLICITADO,
                IdStkDeposito = p.ID_STK_DEPOSITO,
                IndicaBrinde = p.INDICA_BRINDE,
                IndicaItemFiscal = p.INDICA_ITEM_FISCAL,
                IndicaItemPedido = p.INDICA_ITEM_PEDIDO,
                IndicaItemVenda = p.INDICA_ITEM_VENDA,
                IndicaPresente = p.INDICA_PRESENTE,
                ItemCancelado = p.ITEM_CANCELADO,
                ItemCanceladoEcf = p.ITEM_CANCELADO_ECF,
                LxTipoItem = p.LX_TIPO_ITEM,
                NumeroSerie = p.NUMERO_SERIE,
                ObsFiscalItem = p.OBS_FISCAL_ITEM,
                ObservacaoEpc = p.OBSERVACAO_EPC,
                PorcentagemItemRateio = p.PORCENTAGEM_ITEM_RATEIO,
                PrecoBrutoItem = p.PRECO_BRUTO_ITEM,
                QtdeItem = p.QTDE_ITEM,
                SeqItem = p.SEQ_ITEM,
                SeqItemEcf = p.SEQ_ITEM_ECF,
                TaxaManuseio = p.TAXA_MANUSEIO,
                TransactionNumber = p.TRANSACTION_NUMBER,
                Unidade = p.UNIDADE,
                ValorAcrescimoSubtotalRateio = p.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,
                ValorDescontoSubtotalRateio = p.VALOR_DESCONTO_SUBTOTAL_RATEIO,
                ValorFrete = p.VALOR_FRETE,
                ValorItem = p.VALOR_ITEM,
                ValorLiquidoPago = p.VALOR_LIQUIDO_PAGO,
                Volume = p.VOLUME
            });
        }

        IQueryable<Etl02_LjvAtendimentoDesconto> Discounts(string serializedEntitySearch, string jEntitySearch)
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string condition = this.SearchCondition(serializedEntitySearch, jEntitySearch, typeof(Etl02_LjvAtendimentoDesconto), parameters);
            return DbContext.LJV_ATENDIMENTO_DESCONTO.Where(condition, parameters.ToArray())
                .Where(e => !this.HasGpeconControl || e.LJV_ATENDIMENTO.ID_GPECON == DbContext.IdGpecon)
                .Select(p => new Etl02_LjvAtendimentoDesconto
            {
                CupomDesconto = p.CUPOM_DESCONTO,
                Historico = p.HISTORICO,
                IdAtendimento = (Guid?)p.LJV_ATENDIMENTO.ID_ATENDIMENTO,
                IdAtendimentoDesconto = p.ID_ATENDIMENTO_DESCONTO,
                IdAtendimentoItem = (Guid?)p.LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM,
                IdAtendimentoPgto = (Guid?)p.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO,
                IdMotivoDesconto = p.ID_MOTIVO_DESCONTO,
                IdPromoExterna = p.ID_PROMO,
                IdPromocao = p.ID_PROMOCAO,
                IdVendedorAprovacao = p.ID_VENDEDOR_APROVACAO,
                LxOrigemDesconto = p.LX_ORIGEM_DESCONTO,
                ValorAcrescimo = p.VALOR_ACRESCIMO,
                ValorDesconto = p.VALOR_DESCONTO
            });
        }

        IQueryable<Etl07_LjvAtendimentoDocFiscal> FiscalDocuments(string serializedEntitySearch, string jEntitySearch)
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string condition = this.SearchCondition(serializedEntitySearch, jEntitySearch, typeof(Etl07_LjvAtendimentoDocFiscal), parameters);
            return DbContext.LJV_ATENDIMENTO_DOC_FISCAL.Where(condition, parameters.ToArray())
                .Where(e => !this.HasGpeconControl || e.LJV_ATENDIMENTO.ID_GPECON == DbContext.IdGpecon)
                .Select(p => new Etl07_LjvAtendimentoDocFiscal
            {
                ChaveAcesso = p.CHAVE_ACESSO,
                DataHoraAutorizacao = p.DATA_HORA_AUTORIZACAO,
                DataHoraCancelamento = p.DATA_HORA_CANCELAMENTO,
                DataHoraDenegacao = p.DATA_HORA_DENEGACAO,
                DataHoraInutilizacao = p.DATA_HORA_INUTILIZACAO,
                IdAtendimento = p.LJV_ATENDIMENTO.ID_ATENDIMENTO,
                IdAtendimentoDocFiscal = p.ID_ATENDIMENTO_DOC_FISCAL,
                IdNota = p.ID_NOTA,
                IdOperacaoFinalidadeNotaFiscal = p.ID_OPERACAO_FINALIDADE_NOTA_FISCAL,
                IndicaCanceladoPdv = p.INDICA_CANCELADO_PDV,
                IndicaVendaOrdem = p.INDICA_VENDA_ORDEM,
                LxModalidadeFrete = p.LX_MODALIDADE_FRETE,
                LxStatusNf = p.LX_STATUS_NF,
                ModeloDocumento = p.MODELO_DOCUMENTO,
                Motivo = p.MOTIVO,
                NumeroDocumento = p.NUMERO_DOCUMENTO,
                ObsFiscalAtendimento = p.OBS_FISCAL_ATENDIMENTO,
                Observacoes = p.OBSERVACOES,
                ProtocoloAutorizacao = p.PROTOCOLO_AUTORIZACAO,
                ProtocoloCancelamento = p.PROTOCOLO_CANCELAMENTO,
                ProtocoloDenegacao = p.PROTOCOLO_DENEGACAO,
                ProtocoloInutilizacao = p.PROTOCOLO_INUTILIZACAO,
                SerieDocumento = p.SERIE_DOCUMENTO,
                Status = p.STATUS,
                UrlDanfe = p.URL_DANFE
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
