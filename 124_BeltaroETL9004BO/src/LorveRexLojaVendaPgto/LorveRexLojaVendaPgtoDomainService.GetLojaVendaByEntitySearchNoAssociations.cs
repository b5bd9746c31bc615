/*
 * Declares a query on the POS9508 context that filters LOJA_VENDA rows by a serialized list of
 * EntitySearch filters and returns them as flat LojaVenda objects. It first runs an authorization
 * check unless the instance is already marked secure. It then turns the filters into an Entity SQL
 * predicate with parameters, applies it, and projects the scalar columns. A second query forwards
 * its argument to GetLojaVendaTrocaByEntitySearchNoAssociations.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    #region Usings

    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9508.EDM;
    
    using Beltaro.ETL9004.BO;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using System;
    using Beltaro.Tools;

    #endregion

	
    // Implements application logic using the POS9508 context.
    public partial class LorveRexLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region Extensions
        
        /// <summary>
    /// Recupera dados da tabela LojaVenda.
    /// </summary>
    /// <returns>LojaVenda.</returns>
    [Query(HasSideEffects = true)]
    [LojaVendaQueryCustomAuthorizationAuto]
    [LojaVendaQueryCustomAuthorization]
    public IQueryable<LojaVenda> GetLojaVendaByEntitySearchNoAssociations(string serializedEntitySearch)
    {
        if (this.IsSecure == false)
        {
            // The explicit check runs unless both contexts and the operation are present and the
            // operation name is one of the listed names. The surrounding commas make it a
            // whole-name match: an operation named "GetLojaVenda" becomes ",GetLojaVenda,", which
            // is not in the list, so it is still checked.
            if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || (",GetLojaVendaByEntitySearchNoAssociations,GetJsonLojaVendaByEntitySearchNoAssociations,").Contains("," + ServiceContext.Operation.Name + ",") == false)
            {
                var authorizationResult = new LojaVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed stops the query before the database is
                    // touched, and the message from the authorization result is carried in the
                    // exception.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Once set, later calls on this same service instance skip this whole block.
                this.IsSecure = true;
            }
        }
        // An empty input gives an empty filter list, so the query below falls through to the
        // unfiltered case.
        var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        const string tableName = "it";
        string whereClauses = string.Empty;
        var listObjectParameters = new List<ObjectParameter>();
        var listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaVenda), true);
        // Fills whereClauses through the ref argument and adds to listObjectParameters the
        // parameters that the clause refers to. The alias "it" is passed so that field references
        // in the clause match the alias that ObjectQuery builder methods use.
        ObjectContextExtensions.GetEntityQueryExpression(listEntitySearch, ref whereClauses, listObjectParameters, "", tableName, 0);
        if (whereClauses.IsNullOrEmpty())
        {
            // With no filters, the Entity SQL predicate "true" keeps the Where call valid and
            // returns every row.
            whereClauses = "true";
        }

        var query = ObjectContext.LOJA_VENDA.Where(whereClauses, listObjectParameters.ToArray());

        // Only scalar columns are copied into new LojaVenda instances, and no associated entities
        // are loaded. The projection is translated into the query rather than run in memory.
        var queryCombine = query.Select(e =>
            new LojaVenda
            {
                CodFidelidadePrograma = e.COD_FIDELIDADE_PROGRAMA,
                CodFidelidadeResgate = e.COD_FIDELIDADE_RESGATE,
                CodigoCliente = e.CODIGO_CLIENTE,
                CodigoDesconto = e.CODIGO_DESCONTO,
                CodigoFilial = e.CODIGO_FILIAL,
                CodigoFilialPgto = e.CODIGO_FILIAL_PGTO,
                CodigoTabPreco = e.CODIGO_TAB_PRECO,
                Comissao = e.COMISSAO,
                CpfCgcEcf = e.CPF_CGC_ECF,
                DataDigitacao = e.DATA_DIGITACAO,
                DataHoraCancelamento = e.DATA_HORA_CANCELAMENTO,
                DataParaTransferencia = e.DATA_PARA_TRANSFERENCIA,
                DataVenda = e.DATA_VENDA,
                Desconto = e.DESCONTO,
                Fator = e.FATOR,
                GerenteLoja = e.GERENTE_LOJA,
                GerentePeriodo = e.GERENTE_PERIODO,
                IdIntermediador = e.ID_INTERMEDIADOR,
                IdMotivoDevolucao = e.ID_MOTIVO_DEVOLUCAO,
                LancamentoCaixa = e.LANCAMENTO_CAIXA,
                MotivoCancelamento = e.MOTIVO_CANCELAMENTO,
                OperacaoVenda = e.OPERACAO_VENDA,
                Periodo = e.PERIODO,
                PeriodoFechamento = e.PERIODO_FECHAMENTO,
                PgtoIntermediador = e.PGTO_INTERMEDIADOR,
                QtdeIxranoAcumulados = e.QTDE_IXRANO_ACUMULADOS,
                QtdeIxranoResgatados = e.QTDE_IXRANO_RESGATADOS,
                QtdeTotal = e.QTDE_TOTAL,
                QtdeTrocaTotal = e.QTDE_TROCA_TOTAL,
                SugestaoCodFormaPgto = e.SUGESTAO_COD_FORMA_PGTO,
                Terminal = e.TERMINAL,
                TerminalPgto = e.TERMINAL_PGTO,
                Ticket = e.TICKET,
                TicketImpresso = e.TICKET_IMPRESSO,
                TotalQtdeCancelada = e.TOTAL_QTDE_CANCELADA,
                ValorCancelado = e.VALOR_CANCELADO,
                ValorFrete = e.VALOR_FRETE,
                ValorIpi = e.VALOR_IPI,
                ValorPago = e.VALOR_PAGO,
                ValorTiket = e.VALOR_TIKET,
                ValorTroca = e.VALOR_TROCA,
                ValorVendaBruta = e.VALOR_VENDA_BRUTA,
                Vendedor = e.VENDEDOR,
            });

        // The query is deferred, so operators added later by the caller are composed before it
        // runs.
        return queryCombine;
    }

        [Query(HasSideEffects = false)]
        [LojaVendaTrocaQueryCustomAuthorization]
        [LojaVendaTrocaQueryCustomAuthorizationAuto]
        public IQueryable<LojaVendaTroca> GetJsonLojaVendaTrocaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The only logic here is passing the same string on, so the filtering and checks of
            // the called method apply unchanged.
            return this.GetLojaVendaTrocaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
    }
}
#pragma warning restore 1591
