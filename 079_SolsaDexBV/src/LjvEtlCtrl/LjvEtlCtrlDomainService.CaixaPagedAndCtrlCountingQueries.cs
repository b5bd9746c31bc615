using Beltaro.LinqExtensions.Dynamic;
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Collections.Generic;
using System.ServiceModel;
using SolsaDex.BM;
using Beltaro.Data;
using Beltaro.Tools;

namespace SolsaDex.BV.LjvEtlCtrl
{
    #region DomainServices

    // Disabling of condition statement check by resharper
    // ReSharper disable SuspiciousTypeConversion.Global

    public partial class LjvEtlCtrlDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Gets a paginated of LjvCaixaCtrl.
        ///</summary>
        /// <param name="skip">Number of rows to skip.</param>
        /// <param name="take">Number of rows to take.</param>
        /// <param name="serializedEntitySearch">Serialized list of EntitySearch.</param>
        /// <returns>A paginated register of LjvCaixaCtrl.</returns> 
        [LjvCaixaCtrlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaCtrl> GetPagedLjvCaixaCtrl(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Check security context
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLjvCaixaCtrl"))
            {
                // Authorization runs here only when this call has not already been cleared and it
                // is not the framework-dispatched GetPagedLjvCaixaCtrl operation, since the
                // framework applies the attribute itself then. On success IsSecure is set, so
                // later calls in the same service instance skip the check.
                var auth = (new LjvCaixaCtrlQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                else
                    IsSecure = true;
            }

            // Transform serialized parameters to objects
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The filter helpers build strMethodSet as one predicate string, and values collects
            // the named parameters it refers to. Both parts share one list, so parameter names
            // must not repeat.
            var strMethodSet = String.Empty;
            List<ObjectParameter> values = new List<ObjectParameter>();

            // Excludes invalid filters
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            if (true)
            {
                // Replace Fields to filterDataKeys for the current user
                var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvCaixaCtrl), true);

                // Creates a where expression for the entities query.
                DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref strMethodSet, values);
            }

            // Concatenating j-expressions
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // This adds its parameters to the same values list used by the field filters, so
                // both parts of the combined predicate resolve against one parameter array.
                var jEntitySql = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, values);
                if (!jEntitySql.IsNullOrEmpty())
                    strMethodSet += (strMethodSet.IsNullOrEmpty() ? "" : " And ") + jEntitySql;
            }

            // Sets the where clause as true for a empty filter
            if (strMethodSet.IsNullOrEmpty())
                strMethodSet = "true";

            // The query stays deferred until the caller enumerates it, so paging and the
            // company-group check are translated to SQL rather than run in memory.
            IQueryable<LjvCaixaCtrl> entityQuery;

            // The string predicate is applied to the table before projection, so filter fields
            // name entity columns, not LjvCaixaCtrl properties. Ordering by ID_CAIXA_CTRL comes
            // before Skip/Take because Entity Framework needs a defined order to page, and it
            // keeps pages stable. When HasGpeconControl is false every row passes. Otherwise only
            // sessions whose related LJV_CTRL has ID_GPECON equal to DbContext.IdGpecon are kept.
            entityQuery = DbContext.LJV_CAIXA_CTRL.Where(strMethodSet, values.ToArray())
                    .Select(entity => new
                            {
                                entity = entity,
                                entity0Al1 = entity.LJV_CTRL
                            })
                    .OrderBy(p => p.entity.ID_CAIXA_CTRL)
                    .Where(h__TransparentIdentifier0 => !HasGpeconControl || h__TransparentIdentifier0.entity0Al1.ID_GPECON == DbContext.IdGpecon)
                    .Select(p => new LjvCaixaCtrl
                    {
                        DataHoraAbertura = p.entity.DATA_HORA_ABERTURA,
                        DataHoraFechamento = p.entity.DATA_HORA_FECHAMENTO,
                        IdCaixaCtrl = p.entity.ID_CAIXA_CTRL,
                        IdControle = p.entity0Al1.ID_CONTROLE,
                        IdGerentePeriodo = p.entity.ID_GERENTE_PERIODO,
                        IdOperadorCaixa = p.entity.ID_OPERADOR_CAIXA,
                        IdTerminal = p.entity.ID_TERMINAL,
                        LxAplicacaoExterna = p.entity.LX_APLICACAO_EXTERNA
                    });

            // Filtered registered list
            var strFiltered = entityQuery.Skip(skip).Take(take);

            // With skip 20 and take 10 this returns rows 21 to 30 of the ordered, filtered set. A
            // take of 0 gives an empty page.
            return strFiltered;
        }

        /// <summary>
        /// Gets a paginated of LjvCaixaFechamento.
        ///</summary>
        /// <param name="skip">Number of rows to skip.</param>
        /// <param name="take">Number of rows to take.</param>
        /// <param name="serializedEntitySearch">Serialized list of EntitySearch.</param>
        /// <returns>A paginated register of LjvCaixaFechamento.</returns> 
        [LjvCaixaFechamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaFechamento> GetPagedLjvCaixaFechamento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Check security context
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLjvCaixaFechamento"))
            {
                // Authorization runs here only when this call has not already been cleared and it
                // is not the framework-dispatched GetPagedLjvCaixaFechamento operation. On success
                // IsSecure is set for later calls.
                var auth = (new LjvCaixaFechamentoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                else
                    IsSecure = true;
            }

            // Transform serialized parameters to objects
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The predicate string and its parameter list are filled together by the helpers
            // below.
            var strMethodSet = String.Empty;
            List<ObjectParameter> values = new List<ObjectParameter>();

            // Excludes invalid filters
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            if (true)
            {
                // Replace Fields to filterDataKeys for the current user
                var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvCaixaFechamento), true);

                // Creates a where expression for the entities query.
                DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref strMethodSet, values);
            }

            // Concatenating j-expressions
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The j-expression parameters join the same values list, and its clause is joined
                // to the existing filter with And.
                var jEntitySql = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, values);
                if (!jEntitySql.IsNullOrEmpty())
                    strMethodSet += (strMethodSet.IsNullOrEmpty() ? "" : " And ") + jEntitySql;
            }

            // Sets the where clause as true for a empty filter
            if (strMethodSet.IsNullOrEmpty())
                strMethodSet = "true";

            IQueryable<LjvCaixaFechamento> entityQuery;

            // Ordering by ID_CAIXA_FECHAMENTO comes before Skip/Take so pages are deterministic.
            // IdCaixaCtrl is read through the LJV_CAIXA_CTRL navigation, not a local column.
            entityQuery = DbContext.LJV_CAIXA_FECHAMENTO.Where(strMethodSet, values.ToArray())
                    .Select(entity => new
                            {
                                entity = entity,
                                entity0Al1 = entity.LJV_CAIXA_CTRL
                            })
                    .OrderBy(p => p.entity.ID_CAIXA_FECHAMENTO)
                    .Where(p => !HasGpeconControl || p.entity0Al1.LJV_CTRL.ID_GPECON == DbContext.IdGpecon)
                    .Select(p => new LjvCaixaFechamento
                    {
                        IdCaixaCtrl = p.entity0Al1.ID_CAIXA_CTRL,
                        IdCaixaFechamento = p.entity.ID_CAIXA_FECHAMENTO,
                        IdMoedaIndicador = p.entity.ID_MOEDA_INDICADOR,
                        LxIdTipoPgto = p.entity.LX_ID_TIPO_PGTO,
                        ValorCalculado = p.entity.VALOR_CALCULADO,
                        ValorFechamento = p.entity.VALOR_FECHAMENTO
                    });

            // Filtered registered list
            var strFiltered = entityQuery.Skip(skip).Take(take);

            // The result is a deferred query, and it executes only when enumerated.
            return strFiltered;
        }

        /// <summary>
        /// Gets total count of LjvCtrl
        ///</summary>
        /// <param name="serializedEntitySearch">Serialized list of EntitySearch</param>
        /// <returns>Total count of LjvCtrl</returns> 
        [Ignore]
        public int GetLjvCtrlCounting(string serializedEntitySearch)
        {
            // Transform serialized parameters to objects
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The count applies the same field filters as the paged lists, but it takes no
            // j-expression, so it matches only what those filters select.
            var strMethodSet = String.Empty;
            List<ObjectParameter> values = new List<ObjectParameter>();

            // Excludes invalid filters
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            if (true)
            {
                // Replace Fields to filterDataKeys for the current user
                var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvCtrl), true);

                // Creates a where expression for the entities query.
                DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref strMethodSet, values);
            }

            // Sets the where clause as true for a empty filter
            if (strMethodSet.IsNullOrEmpty())
                strMethodSet = "true";

            IQueryable<LJV_CTRL> entityQuery;

            // An empty filter list leaves the predicate as "true", so every LJV_CTRL row is
            // counted (of the context's IdGpecon when HasGpeconControl is set).
            entityQuery = DbContext.LJV_CTRL.Where(strMethodSet, values.ToArray()).Where(entity => !HasGpeconControl || entity.ID_GPECON == DbContext.IdGpecon);

            // Projecting to a constant before Count lets the count run in the database without
            // loading entity columns.
            return entityQuery.Select(entity => 1).Count();
        }
    }
    #endregion
}
