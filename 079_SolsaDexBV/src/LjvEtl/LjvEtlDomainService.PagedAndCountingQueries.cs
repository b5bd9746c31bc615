/*
 * Serves paged and counting queries over the repository table and the ETL type table. Each method
 * turns a serialized list of search criteria into an Entity SQL where string plus a shared list of
 * ObjectParameter values, falling back to "true" when no criteria remain. The paged methods first
 * run their query authorization unless the instance is already marked secure, and may add one
 * extra filter expression. They then order by key, project rows into their model types, and apply
 * skip and take. The paged methods return deferred queries, while the counting method runs its
 * query at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.Tools;

namespace SolsaDex.BV.LjvEtl
{
    public partial class LjvEtlDomainService : DomainService, IDataServiceContext
    {
        [LjEtlRepositorioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjEtlRepositorio> GetPagedLjEtlRepositorio(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Authorize runs here only when IsSecure is false and the current operation is not
            // this same method. On success IsSecure is set, so later paged calls on this instance
            // skip the check.
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedLjEtlRepositorio"))
            {
                var authorizationResult = new LjEtlRepositorioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (!authorizationResult.Equals(AuthorizationResult.Allowed))//throw validationError
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            // A null or empty string gives an empty criteria list, which leads to an unfiltered
            // query.
            var wheres = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var where = string.Empty;
            var parameters =
                new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Excluded filters are adjusted before field names are mapped, so the mapping sees the
            // adjusted list.
            EntitySearch.AdjustExcludedFilters(wheres, GetExcludedFilters());

            // Mapping is done against LjEtlRepositorio so the criteria can be turned into clauses
            // for this table.
            var entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(wheres, typeof(LjEtlRepositorio));

            // Appends to where through ref and adds to parameters; "it" is the Entity SQL alias
            // used for the row in ObjectQuery predicates.
            entitySearches.GetEntityQueryExpression(ref where, parameters, string.Empty, "it");

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Receives the same parameters list, so its parameters are added alongside those
                // from the criteria.
                var additionalFilter = EntityFilterHelper.JExpressionToEntitySql((DbContext)GetEDM(), jEntitySearch, parameters);

                // Joined with " And " only when a clause already exists, so an empty where never
                // starts with a dangling operator.
                if (!additionalFilter.IsNullOrEmpty())
                    where += (where.IsNullOrEmpty() ? "" : " And ") + additionalFilter;
            }

            // The where string may still be empty; "true" keeps the predicate valid and matches
            // every row.
            if (where.IsNullOrEmpty())
                where = "true";

            // Ordering by ID comes before Skip because LINQ to Entities needs a sort for paging;
            // for example, skip 20 and take 10 gives rows 21 to 30 by ID.
            var results = DbContext.LJ_ETL_REPOSITORIO

                .Where(where, parameters.ToArray())
                .OrderBy(entity0 => entity0.ID)
                .Select(entity0 => new LjEtlRepositorio
                {
                    //Non-[Association]
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    DataHoraCriacao = entity0.DATA_HORA_CRIACAO,
                    Filtro = entity0.FILTRO,
                    Id = entity0.ID,
                    IdEtlTipo = entity0.ID_ETL_TIPO,
                    IndicaExclusao = entity0.INDICA_EXCLUSAO,
                    Tabela = entity0.TABELA,
                })
                .Skip(skip)
                .Take(take);
            // Nothing runs until the caller enumerates the query.
            return results;
        }

        /// <summary>
        /// Builds the filter with the same steps as the paged query but takes no extra expression
        /// and runs no authorization.
        /// </summary>
        [Ignore]
        public int GetLjEtlRepositorioCounting(string serializedEntitySearch)
        {
            var wheres = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var where = string.Empty;
            var parameters =
                new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(wheres, GetExcludedFilters());

            var entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(wheres, typeof(LjEtlRepositorio));

            entitySearches.GetEntityQueryExpression(ref where, parameters, string.Empty, "it");

            if (where.IsNullOrEmpty())
                where = "true";

            // Selecting a constant before Count means the query only has to count rows, and it
            // runs immediately.
            return DbContext.LJ_ETL_REPOSITORIO.Where(where, parameters.ToArray()).Select(entity => 1).Count();
        }

        [LjLxEtlTipoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjLxEtlTipo> GetPagedLjLxEtlTipo(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same authorization pattern as the repository query, keyed to this method's operation
            // name.
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedLjLxEtlTipo"))
            {
                var authorizationResult = new LjLxEtlTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (!authorizationResult.Equals(AuthorizationResult.Allowed))//throw validationError
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            var wheres = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var where = string.Empty;
            var parameters =
                new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(wheres, GetExcludedFilters());

            // Criteria are mapped against LjLxEtlTipo, so field names resolve for the type table.
            var entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(wheres, typeof(LjLxEtlTipo));

            entitySearches.GetEntityQueryExpression(ref where, parameters, string.Empty, "it");

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var additionalFilter = EntityFilterHelper.JExpressionToEntitySql((DbContext)GetEDM(), jEntitySearch, parameters);

                if (!additionalFilter.IsNullOrEmpty())
                    where += (where.IsNullOrEmpty() ? "" : " And ") + additionalFilter;
            }

            if (where.IsNullOrEmpty())
                where = "true";

            // Rows are ordered by ID_ETL_TIPO, the column that supplies IdEtlTipo, so that Skip
            // and Take give stable pages.
            var results = DbContext.LJ_LX_ETL_TIPO

                .Where(where, parameters.ToArray())
                .OrderBy(entity0 => entity0.ID_ETL_TIPO)
                .Select(entity0 => new LjLxEtlTipo
                {
                    //Non-[Association]
                    DataHoraUltimoLote = entity0.DATA_HORA_ULTIMO_LOTE,
                    DescEad = entity0.DESC_EAD,
                    DescEadDestino = entity0.DESC_EAD_DESTINO,
                    DescEtlTipo = entity0.DESC_ETL_TIPO,
                    ExcluiProcessoConcluido = entity0.EXCLUI_PROCESSO_CONCLUIDO,
                    IdEtlTipo = entity0.ID_ETL_TIPO,
                    Inativo = entity0.INATIVO,
                    IndicaSomenteMaster = entity0.INDICA_SOMENTE_MASTER,
                    IndSomenteEntidadePrincipal = entity0.IND_SOMENTE_ENTIDADE_PRINCIPAL,
                    Ordem = entity0.ORDEM,
                    Origem = entity0.ORIGEM,
                    PeriodoFechamentoLote = entity0.PERIODO_FECHAMENTO_LOTE,
                })
                .Skip(skip)
                .Take(take);
            // Nothing runs until the caller enumerates the query.
            return results;
        }
    }
}
