/*
 * Builds the query behind a screen's cash-entry search as one method of the partial domain
 * service. A serialized list of search criteria is turned into a string predicate plus
 * ObjectParameter values. That predicate filters LOJA_CAIXA_LANCAMENTOS, and each row is projected
 * into a LojaCaixaLancamentos object with nested lists of lots, lot installments, lot payments,
 * customer payments and settled payments. The query is then passed by reference through a business
 * filter and the OnSearching hook, either of which can change it, and is returned without having
 * been executed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Objects;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    public partial class LjEtlLojaCaixaLancamentosDomainService : LinqToEntitiesDomainService<POS9502.EDM.POS9502>, IDataServiceContext
    {
        #region Consultas realizadas na tela
        /// <summary>
        /// HasSideEffects=true makes RIA Services expose this query so clients invoke it with POST
        /// rather than GET, so the serialized criteria string travels in the request body.
        /// </summary>
        [Query(HasSideEffects=true)]
        [LojaCaixaLancamentosQueryCustomAuthorization()]
        public IQueryable<LojaCaixaLancamentos> GetLojaCaixaLancamentosByEntitySearch(String serializedEntitySearch) {
            // A null or empty argument yields an empty criteria list, so the method returns every
            // row, ordered, instead of failing in deserialization.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = String.Empty;
            // GetEntityQueryExpression fills this list alongside the predicate text, and the Where
            // call below consumes both together.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Field names in the criteria are rewritten against the LojaCaixaLancamentos type
            // before the predicate is built. Only this rewritten list feeds the predicate; the
            // business filter and OnSearching later receive the original list.
            List<EntitySearch> replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaCaixaLancamentos), true);
            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref query, parameters);
            // With no criteria the predicate text stays empty, and Where needs a non-empty
            // condition. "true" gives it one that matches all rows.
            if (query.IsNullOrEmpty())
                query = "true";

            // This is the ObjectQuery overload of Where that takes a string predicate and
            // parameters, so the filter runs in the database, and ordering is applied before
            // projection. The child lists are correlated subqueries. Lots and customer payments
            // match the entry on CODIGO_FILIAL, TERMINAL and LANCAMENTO_CAIXA. Installments match
            // their lot on LOTE_REMESSA and CODIGO_FILIAL_REMESSA, and lot payments match on the
            // lot's filial, entry and terminal. Settled payments also require the same
            // CHEQUE_CARTAO. TotalVendaPeriodo is set to 0. FiltroRep joins the three key fields
            // with "{#}", so filial 3, entry 15 and terminal 2 give
            // "CODIGO_FILIAL=3{#}LANCAMENTO_CAIXA=15{#}TERMINAL=2".
            IQueryable<LojaCaixaLancamentos> result = this.ObjectContext.LOJA_CAIXA_LANCAMENTOS.Where(query,  parameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(entity0 => new LojaCaixaLancamentos { CaixaVendedorFk = entity0.CAIXA_VENDEDOR_FK, CodigoFilial = entity0.CODIGO_FILIAL, Coo = entity0.COO, Data = entity0.DATA, DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DestinoLancamento = entity0.DESTINO_LANCAMENTO, DestinoTerminal = entity0.DESTINO_TERMINAL, Digitacao = entity0.DIGITACAO, EntradaCaixa = entity0.ENTRADA_CAIXA, Historico = entity0.HISTORICO, IdDocumentoEcfFk = entity0.ID_DOCUMENTO_ECF_FK, IdEquipamento = entity0.ID_EQUIPAMENTO, LancamentoCaixa = entity0.LANCAMENTO_CAIXA, LoteRemessa = entity0.LOTE_REMESSA, MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO, PeriodoFechamento = entity0.PERIODO_FECHAMENTO, QtdeClientesAtendidos = entity0.QTDE_CLIENTES_ATENDIDOS, SaidaCaixa = entity0.SAIDA_CAIXA, Terminal = entity0.TERMINAL, TipoLancamentoCaixa = entity0.TIPO_LANCAMENTO_CAIXA, TotalVendaPeriodo = 0, ValorCancelado = entity0.VALOR_CANCELADO, FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}LANCAMENTO_CAIXA=" + entity0.LANCAMENTO_CAIXA + "{#}TERMINAL=" + entity0.TERMINAL, TabelaRep = "LOJA_CAIXA_LANCAMENTOS",LojaCaixaLoteList = this.ObjectContext.LOJA_CAIXA_LOTE.Where(entity1 => entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL && entity1.TERMINAL == entity0.TERMINAL && entity1.LANCAMENTO_CAIXA == entity0.LANCAMENTO_CAIXA).Select(entity1 => new LojaCaixaLote{ Agencia = entity1.AGENCIA ,Banco = entity1.BANCO ,CodigoFilial = entity1.CODIGO_FILIAL ,CodigoFilialRemessa = entity1.CODIGO_FILIAL_REMESSA ,Conciliado = entity1.CONCILIADO ,ContaCorrente = entity1.CONTA_CORRENTE ,DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA ,DataRemessa = entity1.DATA_REMESSA ,DescLote = entity1.DESC_LOTE ,LancamentoCaixa = entity1.LANCAMENTO_CAIXA ,LoteRemessa = entity1.LOTE_REMESSA ,Obs = entity1.OBS ,Terminal = entity1.TERMINAL ,TipoPgto = entity1.TIPO_PGTO ,ValorTotal = entity1.VALOR_TOTAL ,
LojaCaixaLoteParcelaList = this.ObjectContext.LOJA_CAIXA_LOTE_PARCELA.Where(entity2 => entity2.LOTE_REMESSA == entity1.LOTE_REMESSA && entity2.CODIGO_FILIAL_REMESSA == entity1.CODIGO_FILIAL_REMESSA).Select(entity2 => new LojaCaixaLoteParcela{ CodigoFilial = entity2.CODIGO_FILIAL ,CodigoFilialRemessa = entity2.CODIGO_FILIAL_REMESSA ,DataParaTransferencia = entity2.DATA_PARA_TRANSFERENCIA ,LancamentoCaixa = entity2.LANCAMENTO_CAIXA ,LoteRemessa = entity2.LOTE_REMESSA ,Parcela = entity2.PARCELA ,Terminal = entity2.TERMINAL }),LojaCaixaLotePgtoList = this.ObjectContext.LOJA_CAIXA_LOTE_PGTO.Where(entity2 => entity2.CODIGO_FILIAL == entity1.CODIGO_FILIAL && entity2.LANCAMENTO_CAIXA == entity1.LANCAMENTO_CAIXA && entity2.TERMINAL == entity1.TERMINAL).Select(entity2 => new LojaCaixaLotePgto{ ChequeCartao = entity2.CHEQUE_CARTAO ,CodigoFilial = entity2.CODIGO_FILIAL ,CodigoFilialRemessa = entity2.CODIGO_FILIAL_REMESSA ,DataParaTransferencia = entity2.DATA_PARA_TRANSFERENCIA ,LancamentoCaixa = entity2.LANCAMENTO_CAIXA ,LoteRemessa = entity2.LOTE_REMESSA ,Terminal = entity2.TERMINAL }) }),
                LojaPgtoClienteList = this.ObjectContext.LOJA_PGTO_CLIENTE.Where(entity1 => entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL && entity1.TERMINAL == entity0.TERMINAL && entity1.LANCAMENTO_CAIXA == entity0.LANCAMENTO_CAIXA).Select(entity1 => new LojaPgtoCliente{ Agencia = entity1.AGENCIA ,Banco = entity1.BANCO ,ChequeCartao = entity1.CHEQUE_CARTAO ,CodigoAdministradora = entity1.CODIGO_ADMINISTRADORA ,CodigoCliente = entity1.CODIGO_CLIENTE ,CodigoFilial = entity1.CODIGO_FILIAL ,ContaCorrente = entity1.CONTA_CORRENTE ,Cotacao = entity1.COTACAO ,DataHoraTef = entity1.DATA_HORA_TEF ,DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA ,Finalizacao = entity1.FINALIZACAO ,JurosDescontoTotal = entity1.JUROS_DESCONTO_TOTAL ,LancamentoCaixa = entity1.LANCAMENTO_CAIXA ,Moeda = entity1.MOEDA ,NumeroAprovacaoCartao = entity1.NUMERO_APROVACAO_CARTAO ,NumeroLote = entity1.NUMERO_LOTE ,NumeroTitulo = entity1.NUMERO_TITULO ,ParcelasCartao = entity1.PARCELAS_CARTAO ,RedeControladora = entity1.REDE_CONTROLADORA ,Terminal = entity1.TERMINAL ,TipoCrediario = entity1.TIPO_CREDIARIO ,TipoPgto = entity1.TIPO_PGTO ,ValorPagoTotal = entity1.VALOR_PAGO_TOTAL ,ValorPagoTotalMoeda = entity1.VALOR_PAGO_TOTAL_MOEDA ,Vencimento = entity1.VENCIMENTO ,
LojaPgtoClienteQuitadosList = this.ObjectContext.LOJA_PGTO_CLIENTE_QUITADOS.Where(entity2 => entity2.LANCAMENTO_CAIXA == entity1.LANCAMENTO_CAIXA && entity2.TERMINAL == entity1.TERMINAL && entity2.CODIGO_FILIAL == entity1.CODIGO_FILIAL && entity2.CHEQUE_CARTAO == entity1.CHEQUE_CARTAO).Select(entity2 => new LojaPgtoClienteQuitados{ ChequeCartao = entity2.CHEQUE_CARTAO ,ChequeCartaoQuitado = entity2.CHEQUE_CARTAO_QUITADO ,CodigoAdministradora = entity2.CODIGO_ADMINISTRADORA ,CodigoFilial = entity2.CODIGO_FILIAL ,DataHoraTef = entity2.DATA_HORA_TEF ,DataParaTransferencia = entity2.DATA_PARA_TRANSFERENCIA ,Documento = entity2.DOCUMENTO ,Emissao = entity2.EMISSAO ,Finalizacao = entity2.FINALIZACAO ,JurosDesconto = entity2.JUROS_DESCONTO ,LancamentoCaixa = entity2.LANCAMENTO_CAIXA ,NumeroAprovacaoCartao = entity2.NUMERO_APROVACAO_CARTAO ,NumeroLote = entity2.NUMERO_LOTE ,ParcelamentoNaVenda = entity2.PARCELAMENTO_NA_VENDA ,RedeControladora = entity2.REDE_CONTROLADORA ,Terminal = entity2.TERMINAL ,ValorPago = entity2.VALOR_PAGO ,ValorPagoMoeda = entity2.VALOR_PAGO_MOEDA ,Vencimento = entity2.VENCIMENTO }) }) });
            // The query is passed by reference, so the business filter can compose further
            // conditions onto it or replace it. The OnSearching hook below then works on whatever
            // query this leaves.
            this.SetLojaCaixaLancamentosBusinessFilter(ref result, entitySearchList);

            // Chamada métodos de Pré e Pós-Busca do código do usuário
            LojaCaixaLancamentos.OnSearching(ref result, false, entitySearchList);

            // Nothing has run against the database yet. The IQueryable executes when the hosting
            // layer enumerates it, after composing any client-side sorting or paging onto it.
            return result;
        }
        #endregion
    }
}
