/*
 * Exposes filtered, read-only queries over cash-register batch installments, batch payments and
 * customer payments as domain-service query operations. Each operation deserializes a list of
 * EntitySearch filters, builds an Entity SQL predicate with ObjectParameter values, applies it to
 * the matching ObjectContext set and projects each row into a domain entity. The GetJson variants
 * carry HasSideEffects = false, so RIA Services clients may call them over GET, and forward to the
 * POST-style operation so both share one filtering path. Nothing runs against the database here;
 * the returned IQueryable executes when the framework enumerates it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using Beltaro.ETL9002.BO;
using Beltaro.Data;
using Beltaro.Tools;


namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    public partial class LjEtlLojaCaixaLancamentosDomainService
    {
        #region Métodos "Beltaro.EntityGenerator.CSharp"

        #region GetLojaCaixaLoteParcelaByEntitySearch - LOJA_CAIXA_LOTE_PARCELA
        /// <summary>
        /// LOJA_CAIXA_LOTE_PARCELA
        /// </summary>
        /// <returns>Retorna uma lista de entidades LojaCaixaLoteParcelas, de acordo com os filtros passados.</returns>
        [Query(HasSideEffects = false)]
        [LojaCaixaLoteParcelaQueryCustomAuthorization]
        public IQueryable<LojaCaixaLoteParcela> GetJsonLojaCaixaLoteParcelaByEntitySearch(string serializedEntitySearch)
        {
            // Pure forwarding; the same authorization attribute sits on both methods, so the check
            // applies whichever entry point the client calls.
            return GetLojaCaixaLoteParcelaByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// LOJA_CAIXA_LOTE_PARCELA
        /// </summary>
        /// <parameter name="serializedEntitySearch">Lista de entitySearch</parameter>
        /// <returns>Retorna uma lista de entidades LojaCaixaLoteParcelas, de acordo com os filtros passados.</returns>
        [LojaCaixaLoteParcelaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaCaixaLoteParcela> GetLojaCaixaLoteParcelaByEntitySearch(string serializedEntitySearch)
        {
            #region Declarações

            // A null or empty string gives an empty filter list, which later turns into the
            // match-all predicate; any other string must deserialize into a list of EntitySearch.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereQuery = string.Empty;
            List<ObjectParameter> objectParameterListQuery = new List<ObjectParameter>();
            #endregion

            #region GetVendaFormaPagamentoQueryExpression

            // The filters are rewritten against LojaCaixaLoteParcela before any predicate text is
            // built, so this step has to come before GetEntityQueryExpression.
            listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LojaCaixaLoteParcela), true);

            // Appends predicate text to whereQuery and the matching values to
            // objectParameterListQuery; "it" is the default alias ObjectQuery uses in its builder
            // methods, so field references in the text resolve against the entity set.
            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearch, ref whereQuery,  objectParameterListQuery, "", "it", 0);

            // With no filters the predicate stays empty, which ObjectQuery.Where rejects; "true"
            // keeps the query valid and returns every row.
            if (whereQuery.IsNullOrEmpty())
                whereQuery = "true";

            // The parameter array is built from the same list the expression builder filled,
            // keeping each parameter name in whereQuery paired with its value.
            var query = this.ObjectContext.LOJA_CAIXA_LOTE_PARCELA.Where(whereQuery, objectParameterListQuery.ToArray());

            // The projection is translated into the store query, so only these seven columns are
            // read from the table.
            var result = query.Select(entity => new LojaCaixaLoteParcela
            {
                CodigoFilial = entity.CODIGO_FILIAL,
                CodigoFilialRemessa = entity.CODIGO_FILIAL_REMESSA,
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                LancamentoCaixa = entity.LANCAMENTO_CAIXA,
                LoteRemessa = entity.LOTE_REMESSA,
                Parcela = entity.PARCELA,
                Terminal = entity.TERMINAL,
            });

            // Deferred: callers and the framework can still add sorting or paging, which become
            // part of the same database query.
            return result;
            #endregion
        }
        #endregion     

        #region GetLojaCaixaLotePgtoByEntitySearch - LOJA_CAIXA_LOTE_PGTO
        /// <summary>
        /// LOJA_CAIXA_LOTE_PGTO
        /// </summary>
        /// <returns>Retorna uma lista de entidades LojaCaixaLotePgtos, de acordo com os filtros passados.</returns>
        [Query(HasSideEffects = false)]
        [LojaCaixaLotePgtoQueryCustomAuthorization]
        public IQueryable<LojaCaixaLotePgto> GetJsonLojaCaixaLotePgtoByEntitySearch(string serializedEntitySearch) {
            // Forwards unchanged so GET and POST callers get identical filtering and
            // authorization.
            return GetLojaCaixaLotePgtoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// LOJA_CAIXA_LOTE_PGTO
        /// </summary>
        /// <parameter name="serializedEntitySearch">Lista de entitySearch</parameter>
        /// <returns>Retorna uma lista de entidades LojaCaixaLotePgtos, de acordo com os filtros passados.</returns>
        [LojaCaixaLotePgtoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaCaixaLotePgto> GetLojaCaixaLotePgtoByEntitySearch(string serializedEntitySearch)
        {
            #region Declarações

            // Same rule as the installment query: no text means no filters and every row is
            // returned.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereQuery = string.Empty;
            List<ObjectParameter> objectParameterListQuery = new List<ObjectParameter>();
            #endregion

            #region GetVendaFormaPagamentoQueryExpression

            // Must run before the predicate is built so filter fields are mapped for
            // LojaCaixaLotePgto.
            listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LojaCaixaLotePgto), true);

            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearch, ref whereQuery,  objectParameterListQuery, "", "it", 0);

            // Keeps Where from receiving an empty predicate when no filter was sent.
            if (whereQuery.IsNullOrEmpty())
                whereQuery = "true";

            var query = this.ObjectContext.LOJA_CAIXA_LOTE_PGTO.Where(whereQuery, objectParameterListQuery.ToArray());

            // Copies seven columns into LojaCaixaLotePgto inside the translated query.
            var result = query.Select(entity => new LojaCaixaLotePgto
            {
                ChequeCartao = entity.CHEQUE_CARTAO,
                CodigoFilial = entity.CODIGO_FILIAL,
                CodigoFilialRemessa = entity.CODIGO_FILIAL_REMESSA,
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                LancamentoCaixa = entity.LANCAMENTO_CAIXA,
                LoteRemessa = entity.LOTE_REMESSA,
                Terminal = entity.TERMINAL,
            });

            return result;
            #endregion
        }
        #endregion     

        #region GetLojaPgtoClienteByEntitySearch - LOJA_PGTO_CLIENTE
        /// <summary>
        /// LOJA_PGTO_CLIENTE
        /// </summary>
        /// <returns>Retorna uma lista de entidades LojaPgtoClientes, de acordo com os filtros passados.</returns>
        [Query(HasSideEffects = false)]
        [LojaPgtoClienteQueryCustomAuthorization]
        public IQueryable<LojaPgtoCliente> GetJsonLojaPgtoClienteByEntitySearch(string serializedEntitySearch) {
            // Only the GET-friendly entry point is defined here; it delegates to
            // GetLojaPgtoClienteByEntitySearch for filtering.
            return GetLojaPgtoClienteByEntitySearch(serializedEntitySearch);
        }
        #endregion     

        #endregion
    }
}
