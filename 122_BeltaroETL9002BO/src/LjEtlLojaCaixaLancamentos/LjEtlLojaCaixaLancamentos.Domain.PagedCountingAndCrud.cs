/*
 * Exposes a paged query over settled customer payments, row counts for several cash-register
 * tables, and insert and update handlers for cash lancamentos, all against the POS9502 object
 * context. Each query and count method runs the same filter pipeline. It deserializes a list of
 * EntitySearch entries from a string, or uses an empty list when none is given. It maps their
 * field names against the target entity type and builds an Entity SQL predicate with named
 * ObjectParameters. It then applies that predicate to the matching ObjectContext set.
 * GetLojaPgtoClienteQuitadosCounting filters the same set the same way as the paged query, so its
 * result is the total the client pages through with skip and take.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

[assembly: System.Reflection.AssemblyVersionAttribute("3.1.13.0")]

namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    [EnableClientAccess()]
    [LjEtlLojaCaixaLancamentosDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaCaixaLancamentosDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaCaixaLancamentosDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// With HasSideEffects set to true, RIA Services sends this query by POST rather than GET,
        /// so the serialized search string travels in the request body.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaPgtoClienteQuitadosQueryCustomAuthorization()]
        public IQueryable<LojaPgtoClienteQuitados> GetPagedLojaPgtoClienteQuitados(String serializedEntitySearch, int skip, int take)
        {
            #region Filtra Query
            // A null or empty search string yields an empty list, which later produces no criteria
            // and falls back to the match-all predicate.
            List<EntitySearch> filterList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String filter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Field names are mapped against the projected LojaPgtoClienteQuitados type, not the
            // table entity, before the expression is built.
            filterList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(filterList, typeof(LojaPgtoClienteQuitados), true);
            // Fills filter by reference and appends one ObjectParameter per value, and the
            // predicate text refers to those parameters by name, so both must be passed to Where
            // together.
            filterList.GetEntityQueryExpression(ref filter, parameters);

            // ObjectQuery.Where rejects an empty predicate, so the literal true stands in and
            // keeps every row when no criteria were supplied.
            if (filter.IsNullOrEmpty())
                filter = "true";

            #endregion Filtra Query

            // LINQ to Entities only supports Skip on an ordered sequence. The five-column ordering
            // gives each page a repeatable order, and it is applied before the projection so it
            // sorts on table columns. Nothing runs here: the query stays deferred until
            // enumerated.
            var query = this.ObjectContext.LOJA_PGTO_CLIENTE_QUITADOS.Where(filter, parameters.ToArray()).OrderBy(entity => entity.CHEQUE_CARTAO).ThenBy(entity => entity.CHEQUE_CARTAO_QUITADO).ThenBy(entity => entity.CODIGO_FILIAL).ThenBy(entity => entity.LANCAMENTO_CAIXA).ThenBy(entity => entity.TERMINAL).Select(entity0 => new LojaPgtoClienteQuitados
            {
                ChequeCartao = entity0.CHEQUE_CARTAO,
                ChequeCartaoQuitado = entity0.CHEQUE_CARTAO_QUITADO,
                CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataHoraTef = entity0.DATA_HORA_TEF,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Documento = entity0.DOCUMENTO,
                Emissao = entity0.EMISSAO,
                Finalizacao = entity0.FINALIZACAO,
                JurosDesconto = entity0.JUROS_DESCONTO,
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                NumeroAprovacaoCartao = entity0.NUMERO_APROVACAO_CARTAO,
                NumeroLote = entity0.NUMERO_LOTE,
                ParcelamentoNaVenda = entity0.PARCELAMENTO_NA_VENDA,
                RedeControladora = entity0.REDE_CONTROLADORA,
                Terminal = entity0.TERMINAL,
                ValorPago = entity0.VALOR_PAGO,
                ValorPagoMoeda = entity0.VALOR_PAGO_MOEDA,
                Vencimento = entity0.VENCIMENTO
            });
            // Skip and Take are translated into the SQL. For example, skip 40 and take 20 return
            // rows 41 to 60 of the ordered, filtered set.
            var pagedQuery = query.Skip(skip).Take(take);
            return pagedQuery;
        }

        /// <summary>
        /// Invoke operations with side effects are also posted. This one returns how many
        /// LOJA_CAIXA_LANCAMENTOS rows match the filter.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetLojaCaixaLancamentosCounting(String serializedEntitySearch)
        {
            #region Filtra Query
            List<EntitySearch> filterList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String filter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Each counting method maps field names against its own entity type, so a search built
            // for one entity may not map onto another.
            filterList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(filterList, typeof(LojaCaixaLancamentos), true);
            filterList.GetEntityQueryExpression(ref filter, parameters);

            if (filter.IsNullOrEmpty())
                filter = "true";

            #endregion Filtra Query
            // The same Entity SQL predicate and parameters narrow the table set before counting.
            var query = this.ObjectContext.LOJA_CAIXA_LANCAMENTOS.Where(filter, parameters.ToArray());
            // Count executes right away as a single COUNT query in the database and returns the
            // total as an int, with no rows loaded.
            return query.Count();
        }

        [Invoke(HasSideEffects = true)]
        public int GetLojaCaixaLoteCounting(String serializedEntitySearch)
        {
            #region Filtra Query
            // Same deserialization rule: no search string means no criteria and a count of every
            // row in LOJA_CAIXA_LOTE.
            List<EntitySearch> filterList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String filter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            filterList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(filterList, typeof(LojaCaixaLote), true);
            filterList.GetEntityQueryExpression(ref filter, parameters);

            if (filter.IsNullOrEmpty())
                filter = "true";

            #endregion Filtra Query
            // Filtered lote rows are counted server-side.
            var query = this.ObjectContext.LOJA_CAIXA_LOTE.Where(filter, parameters.ToArray());
            return query.Count();
        }

        [Invoke(HasSideEffects = true)]
        public int GetLojaCaixaLoteParcelaCounting(String serializedEntitySearch)
        {
            #region Filtra Query
            // An empty search string again falls through to the match-all predicate below.
            List<EntitySearch> filterList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String filter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            filterList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(filterList, typeof(LojaCaixaLoteParcela), true);
            filterList.GetEntityQueryExpression(ref filter, parameters);

            if (filter.IsNullOrEmpty())
                filter = "true";

            #endregion Filtra Query
            // Counts matching LOJA_CAIXA_LOTE_PARCELA rows with the parameters built above.
            var query = this.ObjectContext.LOJA_CAIXA_LOTE_PARCELA.Where(filter, parameters.ToArray());
            return query.Count();
        }

        [Invoke(HasSideEffects = true)]
        public int GetLojaCaixaLotePgtoCounting(String serializedEntitySearch)
        {
            #region Filtra Query
            // Deserializes the criteria for LojaCaixaLotePgto in the same way.
            List<EntitySearch> filterList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String filter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            filterList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(filterList, typeof(LojaCaixaLotePgto), true);
            filterList.GetEntityQueryExpression(ref filter, parameters);

            if (filter.IsNullOrEmpty())
                filter = "true";

            #endregion Filtra Query
            // Counts matching LOJA_CAIXA_LOTE_PGTO rows.
            var query = this.ObjectContext.LOJA_CAIXA_LOTE_PGTO.Where(filter, parameters.ToArray());
            return query.Count();
        }

        [Invoke(HasSideEffects = true)]
        public int GetLojaPgtoClienteCounting(String serializedEntitySearch)
        {
            #region Filtra Query
            // Search entries here are interpreted against LojaPgtoCliente.
            List<EntitySearch> filterList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String filter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            filterList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(filterList, typeof(LojaPgtoCliente), true);
            filterList.GetEntityQueryExpression(ref filter, parameters);

            if (filter.IsNullOrEmpty())
                filter = "true";

            #endregion Filtra Query
            // Counts the LOJA_PGTO_CLIENTE rows that satisfy the predicate.
            var query = this.ObjectContext.LOJA_PGTO_CLIENTE.Where(filter, parameters.ToArray());
            return query.Count();
        }

        [Invoke(HasSideEffects = true)]
        public int GetLojaPgtoClienteQuitadosCounting(String serializedEntitySearch)
        {
            #region Filtra Query
            // Deserializes the same kind of search string that GetPagedLojaPgtoClienteQuitados
            // receives.
            List<EntitySearch> filterList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String filter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            filterList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(filterList, typeof(LojaPgtoClienteQuitados), true);
            filterList.GetEntityQueryExpression(ref filter, parameters);

            if (filter.IsNullOrEmpty())
                filter = "true";

            #endregion Filtra Query
            // Uses the same set and mapping type as the paged query, so a given search yields a
            // count consistent with the pages it returns.
            var query = this.ObjectContext.LOJA_PGTO_CLIENTE_QUITADOS.Where(filter, parameters.ToArray());
            return query.Count();
        }

        [Update]
        [LojaCaixaLancamentosUpdateCustomAuthorization()]
        public void UpdateLojaCaixaLancamentos(LojaCaixaLancamentos entity)
        {
            // Hands the entity to ApplyChanges as an update against this service's ObjectContext.
            // LinqToEntitiesDomainService saves the context once, after every operation in the
            // change set has run.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        [Insert]
        [LojaCaixaLancamentosInsertCustomAuthorization()]
        public void InsertLojaCaixaLancamentos(LojaCaixaLancamentos entity)
        {
            // Registers the entity as an insert on the same context. It is written to the database
            // when the domain service persists the change set.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
    }
}
