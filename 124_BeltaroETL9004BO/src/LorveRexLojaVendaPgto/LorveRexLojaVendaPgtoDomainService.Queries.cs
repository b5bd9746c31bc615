namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The queries of the service's entities that its other slices call and that are not in the tree,
    /// written in the shape of its other queries: the model's rows projected to the entity, filtered by
    /// the serialized search where one is given.
    /// </summary>
    public partial class LorveRexLojaVendaPgtoDomainService
    {
        /// <summary>
        /// The LojaVendaDadosCartao rows (LOJA_VENDA_DADOS_CARTAO) the serialized search selects.
        /// </summary>
        [LojaVendaDadosCartaoQueryCustomAuthorization]
        [LojaVendaDadosCartaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaDadosCartao> GetLojaVendaDadosCartaoByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LojaVendaDadosCartao), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.LOJA_VENDA_DADOS_CARTAO.Where(where, lstParameters.ToArray()).Select(entity0 => new LojaVendaDadosCartao
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataExpiracaoCartao = entity0.DATA_EXPIRACAO_CARTAO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                NumeroFinalCartao = entity0.NUMERO_FINAL_CARTAO,
                NumeroInicialCartao = entity0.NUMERO_INICIAL_CARTAO,
                Parcela = entity0.PARCELA,
                Terminal = entity0.TERMINAL,
                TitularCartao = entity0.TITULAR_CARTAO
            });
        }

        /// <summary>
        /// The LojaVendaDadosCartao rows (LOJA_VENDA_DADOS_CARTAO) the serialized search selects, without their associations.
        /// </summary>
        [LojaVendaDadosCartaoQueryCustomAuthorization]
        [LojaVendaDadosCartaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaDadosCartao> GetLojaVendaDadosCartaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LojaVendaDadosCartao), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.LOJA_VENDA_DADOS_CARTAO.Where(where, lstParameters.ToArray()).Select(entity0 => new LojaVendaDadosCartao
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataExpiracaoCartao = entity0.DATA_EXPIRACAO_CARTAO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                NumeroFinalCartao = entity0.NUMERO_FINAL_CARTAO,
                NumeroInicialCartao = entity0.NUMERO_INICIAL_CARTAO,
                Parcela = entity0.PARCELA,
                Terminal = entity0.TERMINAL,
                TitularCartao = entity0.TITULAR_CARTAO
            });
        }

        /// <summary>
        /// The LojaVendaParcelas rows (LOJA_VENDA_PARCELAS) the serialized search selects, without their associations.
        /// </summary>
        [LojaVendaParcelasQueryCustomAuthorization]
        [LojaVendaParcelasQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaParcelas> GetLojaVendaParcelasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LojaVendaParcelas), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.LOJA_VENDA_PARCELAS.Where(where, lstParameters.ToArray()).Select(entity0 => new LojaVendaParcelas
            {
                Agencia = entity0.AGENCIA,
                Baixa = entity0.BAIXA,
                Banco = entity0.BANCO,
                ChequeCartao = entity0.CHEQUE_CARTAO,
                CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
                CodigoFilial = entity0.CODIGO_FILIAL,
                ContaCorrente = entity0.CONTA_CORRENTE,
                Cotacao = entity0.COTACAO,
                DataHoraTef = entity0.DATA_HORA_TEF,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Finalizacao = entity0.FINALIZACAO,
                IdDocumentoEcf = entity0.ID_DOCUMENTO_ECF,
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                Moeda = entity0.MOEDA,
                NumeroAprovacaoCartao = entity0.NUMERO_APROVACAO_CARTAO,
                NumeroLote = entity0.NUMERO_LOTE,
                NumeroTitulo = entity0.NUMERO_TITULO,
                Parcela = entity0.PARCELA,
                ParcelasCartao = entity0.PARCELAS_CARTAO,
                RedeControladora = entity0.REDE_CONTROLADORA,
                Terminal = entity0.TERMINAL,
                TipoPgto = entity0.TIPO_PGTO,
                Troco = entity0.TROCO,
                Valor = entity0.VALOR,
                ValorCancelado = entity0.VALOR_CANCELADO,
                ValorMoeda = entity0.VALOR_MOEDA,
                Vencimento = entity0.VENCIMENTO
            });
        }

        /// <summary>
        /// The LojaVendaParcelasMfe rows (LOJA_VENDA_PARCELAS_MFE) the serialized search selects.
        /// </summary>
        [LojaVendaParcelasMfeQueryCustomAuthorization]
        [LojaVendaParcelasMfeQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaParcelasMfe> GetLojaVendaParcelasMfeByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LojaVendaParcelasMfe), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.LOJA_VENDA_PARCELAS_MFE.Where(where, lstParameters.ToArray()).Select(entity0 => new LojaVendaParcelasMfe
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                Cstat = entity0.CSTAT,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                IdFila = entity0.ID_FILA,
                IdPagamento = entity0.ID_PAGAMENTO,
                IdPagamentoFinal = entity0.ID_PAGAMENTO_FINAL,
                IdReferenciaClient = entity0.ID_REFERENCIA_CLIENT,
                IdReferenciaClientInicial = entity0.ID_REFERENCIA_CLIENT_INICIAL,
                IndicaCartaoConciliado = entity0.INDICA_CARTAO_CONCILIADO,
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                Parcela = entity0.PARCELA,
                Pendente = entity0.PENDENTE,
                Retorno = entity0.RETORNO,
                Terminal = entity0.TERMINAL
            });
        }

        /// <summary>
        /// The LojaVendaParcelasMfe rows (LOJA_VENDA_PARCELAS_MFE) the serialized search selects, without their associations.
        /// </summary>
        [LojaVendaParcelasMfeQueryCustomAuthorization]
        [LojaVendaParcelasMfeQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaParcelasMfe> GetLojaVendaParcelasMfeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LojaVendaParcelasMfe), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.LOJA_VENDA_PARCELAS_MFE.Where(where, lstParameters.ToArray()).Select(entity0 => new LojaVendaParcelasMfe
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                Cstat = entity0.CSTAT,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                IdFila = entity0.ID_FILA,
                IdPagamento = entity0.ID_PAGAMENTO,
                IdPagamentoFinal = entity0.ID_PAGAMENTO_FINAL,
                IdReferenciaClient = entity0.ID_REFERENCIA_CLIENT,
                IdReferenciaClientInicial = entity0.ID_REFERENCIA_CLIENT_INICIAL,
                IndicaCartaoConciliado = entity0.INDICA_CARTAO_CONCILIADO,
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                Parcela = entity0.PARCELA,
                Pendente = entity0.PENDENTE,
                Retorno = entity0.RETORNO,
                Terminal = entity0.TERMINAL
            });
        }

        /// <summary>
        /// Every LojaVendaPgto row (LOJA_VENDA_PGTO).
        /// </summary>
        [LojaVendaPgtoQueryCustomAuthorization]
        [LojaVendaPgtoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVendaPgto> GetLojaVendaPgto()
        {
            return this.ObjectContext.LOJA_VENDA_PGTO.Select(entity0 => new LojaVendaPgto
            {
                CaixaVendedor = entity0.CAIXA_VENDEDOR,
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
                IdDocumentoEcfTroca = entity0.ID_DOCUMENTO_ECF_TROCA,
                IdDocumentoEcfVale = entity0.ID_DOCUMENTO_ECF_VALE,
                IdEquipamento = entity0.ID_EQUIPAMENTO,
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                NumeroCcf = entity0.NUMERO_CCF,
                NumeroCupomFiscal = entity0.NUMERO_CUPOM_FISCAL,
                NumeroFiscalCancelamento = entity0.NUMERO_FISCAL_CANCELAMENTO,
                NumeroFiscalIpi = entity0.NUMERO_FISCAL_IPI,
                NumeroFiscalTroca = entity0.NUMERO_FISCAL_TROCA,
                NumeroFiscalVenda = entity0.NUMERO_FISCAL_VENDA,
                SerieNfCancelamento = entity0.SERIE_NF_CANCELAMENTO,
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                SerieNfSaida = entity0.SERIE_NF_SAIDA,
                Terminal = entity0.TERMINAL,
                TotalVenda = entity0.TOTAL_VENDA
            });
        }

        /// <summary>
        /// The LojaVendaPgto rows (LOJA_VENDA_PGTO) the serialized search selects.
        /// </summary>
        [LojaVendaPgtoQueryCustomAuthorization]
        [LojaVendaPgtoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaPgto> GetLojaVendaPgtoByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LojaVendaPgto), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.LOJA_VENDA_PGTO.Where(where, lstParameters.ToArray()).Select(entity0 => new LojaVendaPgto
            {
                CaixaVendedor = entity0.CAIXA_VENDEDOR,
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
                IdDocumentoEcfTroca = entity0.ID_DOCUMENTO_ECF_TROCA,
                IdDocumentoEcfVale = entity0.ID_DOCUMENTO_ECF_VALE,
                IdEquipamento = entity0.ID_EQUIPAMENTO,
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                NumeroCcf = entity0.NUMERO_CCF,
                NumeroCupomFiscal = entity0.NUMERO_CUPOM_FISCAL,
                NumeroFiscalCancelamento = entity0.NUMERO_FISCAL_CANCELAMENTO,
                NumeroFiscalIpi = entity0.NUMERO_FISCAL_IPI,
                NumeroFiscalTroca = entity0.NUMERO_FISCAL_TROCA,
                NumeroFiscalVenda = entity0.NUMERO_FISCAL_VENDA,
                SerieNfCancelamento = entity0.SERIE_NF_CANCELAMENTO,
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                SerieNfSaida = entity0.SERIE_NF_SAIDA,
                Terminal = entity0.TERMINAL,
                TotalVenda = entity0.TOTAL_VENDA
            });
        }

        /// <summary>
        /// The LojaVendaPgto rows (LOJA_VENDA_PGTO) the serialized search selects, without their associations.
        /// </summary>
        [LojaVendaPgtoQueryCustomAuthorization]
        [LojaVendaPgtoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaPgto> GetLojaVendaPgtoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LojaVendaPgto), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.LOJA_VENDA_PGTO.Where(where, lstParameters.ToArray()).Select(entity0 => new LojaVendaPgto
            {
                CaixaVendedor = entity0.CAIXA_VENDEDOR,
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
                IdDocumentoEcfTroca = entity0.ID_DOCUMENTO_ECF_TROCA,
                IdDocumentoEcfVale = entity0.ID_DOCUMENTO_ECF_VALE,
                IdEquipamento = entity0.ID_EQUIPAMENTO,
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                NumeroCcf = entity0.NUMERO_CCF,
                NumeroCupomFiscal = entity0.NUMERO_CUPOM_FISCAL,
                NumeroFiscalCancelamento = entity0.NUMERO_FISCAL_CANCELAMENTO,
                NumeroFiscalIpi = entity0.NUMERO_FISCAL_IPI,
                NumeroFiscalTroca = entity0.NUMERO_FISCAL_TROCA,
                NumeroFiscalVenda = entity0.NUMERO_FISCAL_VENDA,
                SerieNfCancelamento = entity0.SERIE_NF_CANCELAMENTO,
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                SerieNfSaida = entity0.SERIE_NF_SAIDA,
                Terminal = entity0.TERMINAL,
                TotalVenda = entity0.TOTAL_VENDA
            });
        }

        /// <summary>
        /// Every LojaVendaProduto row (LOJA_VENDA_PRODUTO).
        /// </summary>
        [LojaVendaProdutoQueryCustomAuthorization]
        [LojaVendaProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVendaProduto> GetLojaVendaProduto()
        {
            return this.ObjectContext.LOJA_VENDA_PRODUTO.Select(entity0 => new LojaVendaProduto
            {
                Aliquota = entity0.ALIQUOTA,
                CodigoBarra = entity0.CODIGO_BARRA,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CorProduto = entity0.COR_PRODUTO,
                Custo = entity0.CUSTO,
                DataEntrega = entity0.data_entrega,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity0.DATA_VENDA,
                DescontoItem = entity0.DESCONTO_ITEM,
                FatorDescontoVenda = entity0.FATOR_DESCONTO_VENDA,
                FatorVendaLiq = entity0.FATOR_VENDA_LIQ,
                IdVendedor = entity0.ID_VENDEDOR,
                IndicaEntregaFutura = entity0.INDICA_ENTREGA_FUTURA,
                Ipi = entity0.IPI,
                Item = entity0.ITEM,
                ItemExcluido = entity0.ITEM_EXCLUIDO,
                NaoMovimentaEstoque = entity0.NAO_MOVIMENTA_ESTOQUE,
                PrecoLiquido = entity0.PRECO_LIQUIDO,
                Produto = entity0.PRODUTO,
                Qtde = entity0.QTDE,
                QtdeCancelada = entity0.QTDE_CANCELADA,
                Tamanho = entity0.TAMANHO,
                Ticket = entity0.TICKET,
                ValorTotal = entity0.VALOR_TOTAL
            });
        }

        /// <summary>
        /// The LojaVendaProduto rows (LOJA_VENDA_PRODUTO) the serialized search selects.
        /// </summary>
        [LojaVendaProdutoQueryCustomAuthorization]
        [LojaVendaProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaProduto> GetLojaVendaProdutoByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LojaVendaProduto), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.LOJA_VENDA_PRODUTO.Where(where, lstParameters.ToArray()).Select(entity0 => new LojaVendaProduto
            {
                Aliquota = entity0.ALIQUOTA,
                CodigoBarra = entity0.CODIGO_BARRA,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CorProduto = entity0.COR_PRODUTO,
                Custo = entity0.CUSTO,
                DataEntrega = entity0.data_entrega,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity0.DATA_VENDA,
                DescontoItem = entity0.DESCONTO_ITEM,
                FatorDescontoVenda = entity0.FATOR_DESCONTO_VENDA,
                FatorVendaLiq = entity0.FATOR_VENDA_LIQ,
                IdVendedor = entity0.ID_VENDEDOR,
                IndicaEntregaFutura = entity0.INDICA_ENTREGA_FUTURA,
                Ipi = entity0.IPI,
                Item = entity0.ITEM,
                ItemExcluido = entity0.ITEM_EXCLUIDO,
                NaoMovimentaEstoque = entity0.NAO_MOVIMENTA_ESTOQUE,
                PrecoLiquido = entity0.PRECO_LIQUIDO,
                Produto = entity0.PRODUTO,
                Qtde = entity0.QTDE,
                QtdeCancelada = entity0.QTDE_CANCELADA,
                Tamanho = entity0.TAMANHO,
                Ticket = entity0.TICKET,
                ValorTotal = entity0.VALOR_TOTAL
            });
        }

        /// <summary>
        /// The LojaVendaProduto rows (LOJA_VENDA_PRODUTO) the serialized search selects, without their associations.
        /// </summary>
        [LojaVendaProdutoQueryCustomAuthorization]
        [LojaVendaProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaProduto> GetLojaVendaProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LojaVendaProduto), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.LOJA_VENDA_PRODUTO.Where(where, lstParameters.ToArray()).Select(entity0 => new LojaVendaProduto
            {
                Aliquota = entity0.ALIQUOTA,
                CodigoBarra = entity0.CODIGO_BARRA,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CorProduto = entity0.COR_PRODUTO,
                Custo = entity0.CUSTO,
                DataEntrega = entity0.data_entrega,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity0.DATA_VENDA,
                DescontoItem = entity0.DESCONTO_ITEM,
                FatorDescontoVenda = entity0.FATOR_DESCONTO_VENDA,
                FatorVendaLiq = entity0.FATOR_VENDA_LIQ,
                IdVendedor = entity0.ID_VENDEDOR,
                IndicaEntregaFutura = entity0.INDICA_ENTREGA_FUTURA,
                Ipi = entity0.IPI,
                Item = entity0.ITEM,
                ItemExcluido = entity0.ITEM_EXCLUIDO,
                NaoMovimentaEstoque = entity0.NAO_MOVIMENTA_ESTOQUE,
                PrecoLiquido = entity0.PRECO_LIQUIDO,
                Produto = entity0.PRODUTO,
                Qtde = entity0.QTDE,
                QtdeCancelada = entity0.QTDE_CANCELADA,
                Tamanho = entity0.TAMANHO,
                Ticket = entity0.TICKET,
                ValorTotal = entity0.VALOR_TOTAL
            });
        }

        /// <summary>
        /// The LojaVendaPromocao rows (LOJA_VENDA_PROMOCAO) the serialized search selects.
        /// </summary>
        [LojaVendaPromocaoQueryCustomAuthorization]
        [LojaVendaPromocaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaPromocao> GetLojaVendaPromocaoByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LojaVendaPromocao), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.LOJA_VENDA_PROMOCAO.Where(where, lstParameters.ToArray()).Select(entity0 => new LojaVendaPromocao
            {
                BaseCalculo = entity0.BASE_CALCULO,
                Campanha = entity0.CAMPANHA,
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity0.DATA_VENDA,
                DescPromocao = entity0.DESC_PROMOCAO,
                IdBeneficio = entity0.ID_BENEFICIO,
                IdPromocao = entity0.ID_PROMOCAO,
                Item = entity0.ITEM,
                PrecoUnitario = entity0.PRECO_UNITARIO,
                Qtde = entity0.QTDE,
                Ticket = entity0.TICKET,
                ValorDesconto = entity0.VALOR_DESCONTO,
                VersaoMapa = entity0.VERSAO_MAPA
            });
        }

        /// <summary>
        /// The LojaVendaPromocao rows (LOJA_VENDA_PROMOCAO) the serialized search selects, without their associations.
        /// </summary>
        [LojaVendaPromocaoQueryCustomAuthorization]
        [LojaVendaPromocaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaPromocao> GetLojaVendaPromocaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LojaVendaPromocao), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.LOJA_VENDA_PROMOCAO.Where(where, lstParameters.ToArray()).Select(entity0 => new LojaVendaPromocao
            {
                BaseCalculo = entity0.BASE_CALCULO,
                Campanha = entity0.CAMPANHA,
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity0.DATA_VENDA,
                DescPromocao = entity0.DESC_PROMOCAO,
                IdBeneficio = entity0.ID_BENEFICIO,
                IdPromocao = entity0.ID_PROMOCAO,
                Item = entity0.ITEM,
                PrecoUnitario = entity0.PRECO_UNITARIO,
                Qtde = entity0.QTDE,
                Ticket = entity0.TICKET,
                ValorDesconto = entity0.VALOR_DESCONTO,
                VersaoMapa = entity0.VERSAO_MAPA
            });
        }

        /// <summary>
        /// The LojaVendaPromocaoCupom rows (LOJA_VENDA_PROMOCAO_CUPOM) the serialized search selects.
        /// </summary>
        [LojaVendaPromocaoCupomQueryCustomAuthorization]
        [LojaVendaPromocaoCupomQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaPromocaoCupom> GetLojaVendaPromocaoCupomByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LojaVendaPromocaoCupom), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.LOJA_VENDA_PROMOCAO_CUPOM.Where(where, lstParameters.ToArray()).Select(entity0 => new LojaVendaPromocaoCupom
            {
                CodigoCupom = entity0.CODIGO_CUPOM,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CouponId = entity0.COUPON_ID,
                DataHora = entity0.DATA_HORA,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity0.DATA_VENDA,
                IdPromocao = entity0.ID_PROMOCAO,
                MensagemRetorno = entity0.MENSAGEM_RETORNO,
                PrefixoCupom = entity0.PREFIXO_CUPOM,
                StatusCupom = entity0.STATUS_CUPOM,
                Terminal = entity0.TERMINAL,
                Ticket = entity0.TICKET,
                VoucherNumber = entity0.VOUCHER_NUMBER
            });
        }

        /// <summary>
        /// The LojaVendaPromocaoCupom rows (LOJA_VENDA_PROMOCAO_CUPOM) the serialized search selects, without their associations.
        /// </summary>
        [LojaVendaPromocaoCupomQueryCustomAuthorization]
        [LojaVendaPromocaoCupomQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaPromocaoCupom> GetLojaVendaPromocaoCupomByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LojaVendaPromocaoCupom), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.LOJA_VENDA_PROMOCAO_CUPOM.Where(where, lstParameters.ToArray()).Select(entity0 => new LojaVendaPromocaoCupom
            {
                CodigoCupom = entity0.CODIGO_CUPOM,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CouponId = entity0.COUPON_ID,
                DataHora = entity0.DATA_HORA,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity0.DATA_VENDA,
                IdPromocao = entity0.ID_PROMOCAO,
                MensagemRetorno = entity0.MENSAGEM_RETORNO,
                PrefixoCupom = entity0.PREFIXO_CUPOM,
                StatusCupom = entity0.STATUS_CUPOM,
                Terminal = entity0.TERMINAL,
                Ticket = entity0.TICKET,
                VoucherNumber = entity0.VOUCHER_NUMBER
            });
        }

        /// <summary>
        /// The LojaVendaTrocaOms rows (LOJA_VENDA_TROCA_OMS) the serialized search selects.
        /// </summary>
        [LojaVendaTrocaOmsQueryCustomAuthorization]
        [LojaVendaTrocaOmsQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaTrocaOms> GetLojaVendaTrocaOmsByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LojaVendaTrocaOms), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.LOJA_VENDA_TROCA_OMS.Where(where, lstParameters.ToArray()).Select(entity0 => new LojaVendaTrocaOms
            {
                Channelid = entity0.CHANNELID,
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataVenda = entity0.DATA_VENDA,
                IdEntregaOrigem = entity0.ID_ENTREGA_ORIGEM,
                IdException = entity0.ID_EXCEPTION,
                IdPedidoOrigem = entity0.ID_PEDIDO_ORIGEM,
                IndicaDevolucao = entity0.INDICA_DEVOLUCAO,
                Item = entity0.ITEM,
                QtdeAvaria = entity0.QTDE_AVARIA,
                QtdeDevolvida = entity0.QTDE_DEVOLVIDA,
                QtdeNaoDevolvida = entity0.QTDE_NAO_DEVOLVIDA,
                QtdeRecusada = entity0.QTDE_RECUSADA,
                Sku = entity0.SKU,
                Ticket = entity0.TICKET
            });
        }

        /// <summary>
        /// The LojaVendaTrocaOms rows (LOJA_VENDA_TROCA_OMS) the serialized search selects, without their associations.
        /// </summary>
        [LojaVendaTrocaOmsQueryCustomAuthorization]
        [LojaVendaTrocaOmsQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaTrocaOms> GetLojaVendaTrocaOmsByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LojaVendaTrocaOms), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.LOJA_VENDA_TROCA_OMS.Where(where, lstParameters.ToArray()).Select(entity0 => new LojaVendaTrocaOms
            {
                Channelid = entity0.CHANNELID,
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataVenda = entity0.DATA_VENDA,
                IdEntregaOrigem = entity0.ID_ENTREGA_ORIGEM,
                IdException = entity0.ID_EXCEPTION,
                IdPedidoOrigem = entity0.ID_PEDIDO_ORIGEM,
                IndicaDevolucao = entity0.INDICA_DEVOLUCAO,
                Item = entity0.ITEM,
                QtdeAvaria = entity0.QTDE_AVARIA,
                QtdeDevolvida = entity0.QTDE_DEVOLVIDA,
                QtdeNaoDevolvida = entity0.QTDE_NAO_DEVOLVIDA,
                QtdeRecusada = entity0.QTDE_RECUSADA,
                Sku = entity0.SKU,
                Ticket = entity0.TICKET
            });
        }

        /// <summary>
        /// The LojaVendaTrocaOrigem rows (LOJA_VENDA_TROCA_ORIGEM) the serialized search selects.
        /// </summary>
        [LojaVendaTrocaOrigemQueryCustomAuthorization]
        [LojaVendaTrocaOrigemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaTrocaOrigem> GetLojaVendaTrocaOrigemByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LojaVendaTrocaOrigem), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.LOJA_VENDA_TROCA_ORIGEM.Where(where, lstParameters.ToArray()).Select(entity0 => new LojaVendaTrocaOrigem
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity0.DATA_VENDA,
                DataVendaOrigem = entity0.DATA_VENDA_ORIGEM,
                Item = entity0.ITEM,
                ItemOrigem = entity0.ITEM_ORIGEM,
                Ticket = entity0.TICKET,
                TicketOrigem = entity0.TICKET_ORIGEM
            });
        }

        /// <summary>
        /// The LojaVendaVendedores rows (LOJA_VENDA_VENDEDORES) the serialized search selects.
        /// </summary>
        [LojaVendaVendedoresQueryCustomAuthorization]
        [LojaVendaVendedoresQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaVendedores> GetLojaVendaVendedoresByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LojaVendaVendedores), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.LOJA_VENDA_VENDEDORES.Where(where, lstParameters.ToArray()).Select(entity0 => new LojaVendaVendedores
            {
                Ausente = entity0.AUSENTE,
                CodigoCliente = entity0.CODIGO_CLIENTE,
                CodigoFilial = entity0.CODIGO_FILIAL,
                Comissao = entity0.COMISSAO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity0.DATA_VENDA,
                IdVendedor = entity0.ID_VENDEDOR,
                Ticket = entity0.TICKET,
                TipoVendedor = entity0.TIPO_VENDEDOR,
                Vendedor = entity0.VENDEDOR
            });
        }

        /// <summary>
        /// The LojaVendaVendedores rows (LOJA_VENDA_VENDEDORES) the serialized search selects, without their associations.
        /// </summary>
        [LojaVendaVendedoresQueryCustomAuthorization]
        [LojaVendaVendedoresQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaVendedores> GetLojaVendaVendedoresByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LojaVendaVendedores), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.LOJA_VENDA_VENDEDORES.Where(where, lstParameters.ToArray()).Select(entity0 => new LojaVendaVendedores
            {
                Ausente = entity0.AUSENTE,
                CodigoCliente = entity0.CODIGO_CLIENTE,
                CodigoFilial = entity0.CODIGO_FILIAL,
                Comissao = entity0.COMISSAO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity0.DATA_VENDA,
                IdVendedor = entity0.ID_VENDEDOR,
                Ticket = entity0.TICKET,
                TipoVendedor = entity0.TIPO_VENDEDOR,
                Vendedor = entity0.VENDEDOR
            });
        }
    }
}
