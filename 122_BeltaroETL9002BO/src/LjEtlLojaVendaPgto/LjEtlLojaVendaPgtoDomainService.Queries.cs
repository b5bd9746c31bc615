namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The queries of the service's entities that its other slices call and that are not in the tree,
    /// written in the shape of its other queries: the model's rows projected to the entity, filtered by
    /// the serialized search; the full queries are the search with no filter.
    /// </summary>
    public partial class LjEtlLojaVendaPgtoDomainService
    {
        /// <summary>
        /// The finalized sale payments with their instalments and their sales.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaPgtoQueryCustomAuthorization]
        public IQueryable<LojaVendaPgto> GetLojaVendaPgto()
        {
            return this.GetLojaVendaPgtoByEntitySearch(null);
        }

        /// <summary>
        /// The finalized sale payments (LOJA_VENDA_PGTO) the serialized search selects, ordered by transfer
        /// date, with their instalments (and the instalments' card data and MF-e rows) and their sales
        /// (and the sales' own lists), as CompositionHierarchy names them.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaPgtoQueryCustomAuthorization]
        public IQueryable<LojaVendaPgto> GetLojaVendaPgtoByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = string.Empty;
            List<ObjectParameter> filterExpressionParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchsFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LojaVendaPgto), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchsFilterDataKey, ref filterExpression, filterExpressionParameters, "", "it", 0);
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            IQueryable<LojaVendaParcelas> parcelas = this.GetLojaVendaParcelas();
            IQueryable<LojaVenda> vendas = this.GetLojaVenda();

            IQueryable<LojaVendaPgto> result =
                from entity0 in this.ObjectContext.LOJA_VENDA_PGTO.Where(filterExpression, filterExpressionParameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Where(entity0 => entity0.VENDA_FINALIZADA)
                select new LojaVendaPgto
                {
                    CaixaVendedorFk = entity0.CAIXA_VENDEDOR_FK,
                    CanceladoFiscal = entity0.CANCELADO_FISCAL,
                    CodFormaPgto = entity0.COD_FORMA_PGTO,
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    Data = entity0.DATA,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    DescontoPgto = entity0.DESCONTO_PGTO,
                    DescontoPgtoCanc = entity0.DESCONTO_PGTO_CANC,
                    Digitacao = entity0.DIGITACAO,
                    Fator = entity0.FATOR,
                    GuidVendaSat = entity0.GUID_VENDA_SAT,
                    IdDocumentoEcfTrocaFk = entity0.ID_DOCUMENTO_ECF_TROCA_FK,
                    IdDocumentoEcfValeFk = entity0.ID_DOCUMENTO_ECF_VALE_FK,
                    IdEquipamento = entity0.ID_EQUIPAMENTO,
                    LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                    NumeroCcf = entity0.NUMERO_CCF,
                    NumeroCupomFiscal = entity0.NUMERO_CUPOM_FISCAL,
                    NumeroFiscalCancelamento = entity0.NUMERO_FISCAL_CANCELAMENTO_FK,
                    NumeroFiscalIpi = entity0.NUMERO_FISCAL_IPI,
                    NumeroFiscalTroca = entity0.NUMERO_FISCAL_TROCA_FK,
                    NumeroFiscalVenda = entity0.NUMERO_FISCAL_VENDA_FK,
                    NumeroFiscalVinculada = entity0.NUMERO_FISCAL_VINCULADA,
                    NumeroNfOrdem = entity0.NUMERO_NF_ORDEM,
                    PeriodoFechamento = entity0.PERIODO_FECHAMENTO,
                    SerieNfCancelamento = entity0.SERIE_NF_CANCELAMENTO_FK,
                    SerieNfEntrada = entity0.SERIE_NF_ENTRADA_FK,
                    SerieNfIpi = entity0.SERIE_NF_IPI,
                    SerieNfOrdem = entity0.SERIE_NF_ORDEM,
                    SerieNfSaida = entity0.SERIE_NF_SAIDA_FK,
                    SerieNfVinculada = entity0.SERIE_NF_VINCULADA,
                    Terminal = entity0.TERMINAL,
                    TotalVenda = entity0.TOTAL_VENDA,
                    ValorCancelado = entity0.VALOR_CANCELADO,
                    VendaFinalizada = entity0.VENDA_FINALIZADA,
                    FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}LANCAMENTO_CAIXA=" + entity0.LANCAMENTO_CAIXA + "{#}TERMINAL=" + entity0.TERMINAL,
                    TabelaRep = "LOJA_VENDA_PGTO",
                    LojaVendaParcelasList = parcelas.Where(entity1 => entity1.CodigoFilial == entity0.CODIGO_FILIAL && entity1.LancamentoCaixa == entity0.LANCAMENTO_CAIXA && entity1.Terminal == entity0.TERMINAL),
                    LojaVendaList = vendas.Where(entity1 => entity1.CodigoFilial == entity0.CODIGO_FILIAL && entity1.TerminalFk == entity0.TERMINAL && entity1.LancamentoCaixaFk == entity0.LANCAMENTO_CAIXA)
                };

            this.SetLojaVendaPgtoBusinessFilter(ref result, entitySearchs);
            LojaVendaPgto.OnSearching(ref result, false, entitySearchs);
            return result;
        }

        /// <summary>
        /// The sale instalments with their card data and MF-e rows.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaParcelasQueryCustomAuthorization]
        public IQueryable<LojaVendaParcelas> GetLojaVendaParcelas()
        {
            return this.GetLojaVendaParcelasByEntitySearch(null);
        }

        /// <summary>
        /// The sale instalments, without their associations.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaParcelasQueryCustomAuthorization]
        public IQueryable<LojaVendaParcelas> GetLojaVendaParcelasNoAssociations()
        {
            return this.GetLojaVendaParcelasByEntitySearchNoAssociations(null);
        }

        /// <summary>
        /// The sale instalments (LOJA_VENDA_PARCELAS) the serialized search selects, with their card data
        /// (LOJA_VENDA_DADOS_CARTAO) and MF-e rows (LOJA_VENDA_PARCELAS_MFE), joined on the instalment's key.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaParcelasQueryCustomAuthorization]
        public IQueryable<LojaVendaParcelas> GetLojaVendaParcelasByEntitySearch(string serializedEntitySearch)
        {
            return this.LojaVendaParcelasWhere(serializedEntitySearch).Select(entity0 => new LojaVendaParcelas
            {
                Agencia = entity0.AGENCIA,
                Baixa = entity0.BAIXA,
                Banco = entity0.BANCO,
                ChequeCartao = entity0.CHEQUE_CARTAO,
                CodigoAdministradoraFk = entity0.CODIGO_ADMINISTRADORA_FK,
                CodigoFilial = entity0.CODIGO_FILIAL,
                ContaCorrente = entity0.CONTA_CORRENTE,
                Cotacao = entity0.COTACAO,
                DataHoraTef = entity0.DATA_HORA_TEF,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Finalizacao = entity0.FINALIZACAO,
                IdDocumentoEcfFk = entity0.ID_DOCUMENTO_ECF_FK,
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                LxMetodoPgto = entity0.LX_METODO_PGTO,
                Moeda = entity0.MOEDA,
                NumeroAprovacaoCartao = entity0.NUMERO_APROVACAO_CARTAO,
                NumeroLote = entity0.NUMERO_LOTE,
                NumeroTitulo = entity0.NUMERO_TITULO,
                Parcela = entity0.PARCELA,
                ParcelasCartao = entity0.PARCELAS_CARTAO,
                RedeControladora = entity0.REDE_CONTROLADORA,
                Terminal = entity0.TERMINAL,
                TipoPgtoFk = entity0.TIPO_PGTO_FK,
                Troco = entity0.TROCO,
                Valor = entity0.VALOR,
                ValorCancelado = entity0.VALOR_CANCELADO,
                ValorMoeda = entity0.VALOR_MOEDA,
                Vencimento = entity0.VENCIMENTO,
                LojaVendaDadosCartaoList = this.ObjectContext.LOJA_VENDA_DADOS_CARTAO.Where(entity1 => entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL && entity1.TERMINAL == entity0.TERMINAL && entity1.LANCAMENTO_CAIXA == entity0.LANCAMENTO_CAIXA && entity1.PARCELA == entity0.PARCELA).Select(entity1 => new LojaVendaDadosCartao
                {
                    CodigoFilial = entity1.CODIGO_FILIAL,
                    DataExpiracaoCartao = entity1.DATA_EXPIRACAO_CARTAO,
                    DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                    LancamentoCaixa = entity1.LANCAMENTO_CAIXA,
                    NumeroFinalCartao = entity1.NUMERO_FINAL_CARTAO,
                    NumeroInicialCartao = entity1.NUMERO_INICIAL_CARTAO,
                    Parcela = entity1.PARCELA,
                    Terminal = entity1.TERMINAL,
                    TitularCartao = entity1.TITULAR_CARTAO
                }),
                LojaVendaParcelasMfeList = this.ObjectContext.LOJA_VENDA_PARCELAS_MFE.Where(entity1 => entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL && entity1.TERMINAL == entity0.TERMINAL && entity1.LANCAMENTO_CAIXA == entity0.LANCAMENTO_CAIXA && entity1.PARCELA == entity0.PARCELA).Select(entity1 => new LojaVendaParcelasMfe
                {
                    CodigoFilial = entity1.CODIGO_FILIAL,
                    Cstat = entity1.CSTAT,
                    DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                    IdFila = entity1.ID_FILA,
                    IdPagamento = entity1.ID_PAGAMENTO,
                    IdPagamentoFinal = entity1.ID_PAGAMENTO_FINAL,
                    IdReferenciaClient = entity1.ID_REFERENCIA_CLIENT,
                    IdReferenciaClientInicial = entity1.ID_REFERENCIA_CLIENT_INICIAL,
                    IndicaCartaoConciliado = entity1.INDICA_CARTAO_CONCILIADO,
                    LancamentoCaixa = entity1.LANCAMENTO_CAIXA,
                    Parcela = entity1.PARCELA,
                    Pendente = entity1.PENDENTE,
                    Retorno = entity1.RETORNO,
                    Terminal = entity1.TERMINAL
                })
            });
        }

        /// <summary>
        /// The sale instalments (LOJA_VENDA_PARCELAS) the serialized search selects, without their associations.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaParcelasQueryCustomAuthorization]
        public IQueryable<LojaVendaParcelas> GetLojaVendaParcelasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.LojaVendaParcelasWhere(serializedEntitySearch).Select(entity0 => new LojaVendaParcelas
            {
                Agencia = entity0.AGENCIA,
                Baixa = entity0.BAIXA,
                Banco = entity0.BANCO,
                ChequeCartao = entity0.CHEQUE_CARTAO,
                CodigoAdministradoraFk = entity0.CODIGO_ADMINISTRADORA_FK,
                CodigoFilial = entity0.CODIGO_FILIAL,
                ContaCorrente = entity0.CONTA_CORRENTE,
                Cotacao = entity0.COTACAO,
                DataHoraTef = entity0.DATA_HORA_TEF,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Finalizacao = entity0.FINALIZACAO,
                IdDocumentoEcfFk = entity0.ID_DOCUMENTO_ECF_FK,
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                LxMetodoPgto = entity0.LX_METODO_PGTO,
                Moeda = entity0.MOEDA,
                NumeroAprovacaoCartao = entity0.NUMERO_APROVACAO_CARTAO,
                NumeroLote = entity0.NUMERO_LOTE,
                NumeroTitulo = entity0.NUMERO_TITULO,
                Parcela = entity0.PARCELA,
                ParcelasCartao = entity0.PARCELAS_CARTAO,
                RedeControladora = entity0.REDE_CONTROLADORA,
                Terminal = entity0.TERMINAL,
                TipoPgtoFk = entity0.TIPO_PGTO_FK,
                Troco = entity0.TROCO,
                Valor = entity0.VALOR,
                ValorCancelado = entity0.VALOR_CANCELADO,
                ValorMoeda = entity0.VALOR_MOEDA,
                Vencimento = entity0.VENCIMENTO
            });
        }

        /// <summary>
        /// A page of the sale instalments the serialized search selects, in key order (branch, cash entry,
        /// terminal, instalment) so that pages neither repeat nor drop rows.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaParcelasQueryCustomAuthorization]
        public IQueryable<LojaVendaParcelas> GetPagedLojaVendaParcelas(string serializedEntitySearch, int skip, int take)
        {
            return this.GetLojaVendaParcelasByEntitySearchNoAssociations(serializedEntitySearch)
                .OrderBy(entity0 => entity0.CodigoFilial).ThenBy(entity0 => entity0.LancamentoCaixa).ThenBy(entity0 => entity0.Terminal).ThenBy(entity0 => entity0.Parcela)
                .Skip(skip).Take(take);
        }

        /// <summary>
        /// The store's event log rows.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaEventosLogQueryCustomAuthorization]
        public IQueryable<LojaEventosLog> GetLojaEventosLog()
        {
            return this.GetLojaEventosLogByEntitySearch(null);
        }

        /// <summary>
        /// LOJA_VENDA_PARCELAS filtered by the serialized search, its field names mapped to the model's.
        /// </summary>
        [Ignore]
        private IQueryable<global::Beltaro.POS9502.EDM.LOJA_VENDA_PARCELAS> LojaVendaParcelasWhere(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaVendaParcelas), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchFilterDataKey, ref where, parameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.LOJA_VENDA_PARCELAS.Where(where, parameters.ToArray());
        }
    }
}
