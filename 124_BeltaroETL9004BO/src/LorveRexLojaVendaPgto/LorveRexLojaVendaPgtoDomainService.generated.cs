/*
 * Serves paged, filtered reads of store sales from the LOJA_VENDA table, plus a JSON-named entry
 * point for pages of store sale exchanges, with warning 1591 (missing XML comments) silenced for
 * the file. The caller passes a serialized list of search criteria with skip and take counts. The
 * criteria are deserialized, remapped against LojaVenda, and turned into an entity-SQL predicate
 * with parameters, which filters LOJA_VENDA before ordering, projection and paging. When the
 * instance is not yet marked secure, and the current operation's name cannot be read or is not one
 * of two listed names, the auto-authorization attribute runs inline. The IsSecure flag set on
 * success is shared on the instance, so later calls on it skip that check.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.ETL9004.BO.LorveRexLojaVendaPgto;


    /// <summary>
    /// ETL9004 - Webservice para captura automática de vendas-loja efetuadas na tabela LORVEREX_LOJA_VENDA_PGTO.
    /// </summary>
    public partial class LorveRexLojaVendaPgtoDomainService
    {
        #region Section of the service named LojaVenda

        /// <summary>
        /// Devolve uma página de LojaVenda.
        /// </summary>
        [LojaVendaQueryCustomAuthorization]
        [LojaVendaQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LojaVenda> GetPagedLojaVenda(string serializedEntitySearch, int skip, int take)
        {
            // Wrapping the operation name in commas forces a whole-name match: an operation named
            // GetPagedLojaVendaX becomes ",GetPagedLojaVendaX,", which is not a substring of the
            // list, so the check still runs for it.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedLojaVenda,GetJsonPagedLojaVenda,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var invokeAttribute1 = new LojaVendaQueryCustomAuthorizationAutoAttribute();
                var invokeResult1 = invokeAttribute1.Authorize(this);
                // Any result other than Allowed stops the query before any data access, surfacing
                // the attribute's error message as a DomainException.
                if (invokeResult1 != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(invokeResult1.ErrorMessage);
                // Marks this service instance so repeated calls on it do not authorize again.
                this.IsSecure = true;
            }
            // A null or empty string yields an empty criteria list, which leads to the unfiltered
            // query below.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var query1 = string.Empty;
            var query2 = new List<ObjectParameter>();
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaVenda), true);
            // Writes the predicate text into query1 and appends its parameters to query2; "it" is
            // the default alias that Entity Framework's string-based ObjectQuery builder methods
            // use for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref query1, query2, "", "it", 0);
            // With no criteria the predicate is the literal true, so Where keeps every row.
            if (query1.IsNullOrEmpty()) query1 = "true";
            // Ordering by branch code, sale date and ticket gives a stable sequence, so
            // consecutive skip/take pages neither repeat nor drop rows as long as this key is
            // unique.
            var query0 = this.ObjectContext.LOJA_VENDA.Where(query1, query2.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.DATA_VENDA).ThenBy(entity0 => entity0.TICKET).Select(entity0 => new LojaVenda()
            {
                CodFidelidadePrograma = entity0.COD_FIDELIDADE_PROGRAMA,
                CodFidelidadeResgate = entity0.COD_FIDELIDADE_RESGATE,
                CodigoCliente = entity0.CODIGO_CLIENTE,
                CodigoDesconto = entity0.CODIGO_DESCONTO,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CodigoFilialPgto = entity0.CODIGO_FILIAL_PGTO,
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                Comissao = entity0.COMISSAO,
                CpfCgcEcf = entity0.CPF_CGC_ECF,
                DataDigitacao = entity0.DATA_DIGITACAO,
                DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity0.DATA_VENDA,
                Desconto = entity0.DESCONTO,
                Fator = entity0.FATOR,
                GerenteLoja = entity0.GERENTE_LOJA,
                GerentePeriodo = entity0.GERENTE_PERIODO,
                IdIntermediador = entity0.ID_INTERMEDIADOR,
                IdMotivoDevolucao = entity0.ID_MOTIVO_DEVOLUCAO,
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO,
                OperacaoVenda = entity0.OPERACAO_VENDA,
                Periodo = entity0.PERIODO,
                PeriodoFechamento = entity0.PERIODO_FECHAMENTO,
                PgtoIntermediador = entity0.PGTO_INTERMEDIADOR,
                QtdeIxranoAcumulados = entity0.QTDE_IXRANO_ACUMULADOS,
                QtdeIxranoResgatados = entity0.QTDE_IXRANO_RESGATADOS,
                QtdeTotal = entity0.QTDE_TOTAL,
                QtdeTrocaTotal = entity0.QTDE_TROCA_TOTAL,
                SugestaoCodFormaPgto = entity0.SUGESTAO_COD_FORMA_PGTO,
                Terminal = entity0.TERMINAL,
                TerminalPgto = entity0.TERMINAL_PGTO,
                Ticket = entity0.TICKET,
                TicketImpresso = entity0.TICKET_IMPRESSO,
                TotalQtdeCancelada = entity0.TOTAL_QTDE_CANCELADA,
                ValorCancelado = entity0.VALOR_CANCELADO,
                ValorFrete = entity0.VALOR_FRETE,
                ValorIpi = entity0.VALOR_IPI,
                ValorPago = entity0.VALOR_PAGO,
                ValorTiket = entity0.VALOR_TIKET,
                ValorTroca = entity0.VALOR_TROCA,
                ValorVendaBruta = entity0.VALOR_VENDA_BRUTA,
                Vendedor = entity0.VENDEDOR
            });

            // The query stays deferred and is only run when enumerated; for example skip 40 and
            // take 20 return rows 41 through 60 of the ordered set.
            return query0.Skip(skip).Take(take);
        }

        /// <summary>
        /// Devolve uma página de LojaVendaTroca.
        /// </summary>
        [LojaVendaTrocaQueryCustomAuthorization]
        [LojaVendaTrocaQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LojaVendaTroca> GetJsonPagedLojaVendaTroca(string serializedEntitySearch, int skip, int take)
        {
            // Forwards all three arguments unchanged to GetPagedLojaVendaTroca and returns its
            // query as is.
            return this.GetPagedLojaVendaTroca(serializedEntitySearch, skip, take);
        }

        #endregion
    }
}

#pragma warning restore 1591
