/*
 * Two query methods return LINQ queries over the LJ_ETL_PROCESSO and LJ_ETL_ESTATISTICA sets of
 * DbContext, filtered by caller-supplied search criteria and projected into LjEtlProcesso and
 * LjEtlEstatistica objects. Each method may first run its own authorization attribute, and it sets
 * the shared IsSecure flag once that check passes. It then deserializes the EntitySearch list,
 * adjusts and rewrites it, and turns it into an Entity SQL filter string with a list of
 * ObjectParameter values. It may also append a second expression built from jEntitySearch before
 * applying the filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Beltaro.Data;
using Beltaro.Tools;
using SolsaDex.BM;

namespace SolsaDex.BV.LjvEtl
{
    public partial class LjvEtlDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region LjEtlProcessoQuery

        [LjEtlProcessoQueryCustomAuthorizationAuto]
        [Ignore()]
        public global::System.Linq.IQueryable<SolsaDex.BV.LjvEtl.LjEtlProcesso> GetLjEtlProcessoByEntitySearch(System.String serializedEntitySearch, string jEntitySearch = "")
        {
            // The attribute check runs only when IsSecure is false and the call is not the
            // operation "GetLjEtlProcessoByEntitySearch" with an AuthorizationContext and a
            // ServiceContext present.
            if (!IsSecure &&
                (AuthorizationContext == null ||
                 (ServiceContext == null ||
                  ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjEtlProcessoByEntitySearch")))
            {
                // Any result other than Allowed throws a DomainException carrying the result's
                // ErrorMessage, so no query is built.
                AuthorizationResult authorizationResult = new LjEtlProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // Later calls on this instance skip the check, because IsSecure stays true.
                IsSecure = true;
            }

            // A null or empty serializedEntitySearch gives an empty list, so no criteria are
            // applied and the filter comes only from jEntitySearch or the default.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entitySqlFilter = string.Empty;

            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            // Excluded filters are adjusted before the field rewrite and the expression build, so
            // both of those steps see the adjusted list.
            EntitySearch.AdjustExcludedFilters(listEntitySearch, this.GetExcludedFilters());

            listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(SolsaDex.BV.LjvEtl.LjEtlProcesso), true);

            // Fills entitySqlFilter through ref and adds to objectParameters. The jExpression
            // below uses the same parameter list, so all its parameters reach the single Where
            // call.
            DbContextExtensions.GetEntityQueryExpression(listEntitySearch, ref entitySqlFilter, objectParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // An example of joining the parts: a search filter "A" and a jExpression "B" give
                // "A And B". If the search filter is empty, the result is just "B".
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                if (!jExpression.IsNullOrEmpty())
                    entitySqlFilter += (entitySqlFilter.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }

            // With no criteria at all, "true" is used, so Where gets a valid expression and
            // matches every row.
            if (entitySqlFilter.IsNullOrEmpty()) entitySqlFilter = "true";

            // The query is returned unexecuted. IdEtlArquivo is read from the related
            // LJ_ETL_ARQUIVO row through the let alias, while the other fields come from the
            // process row itself.
            return (from entity0 in this.DbContext.LJ_ETL_PROCESSO.Where(entitySqlFilter, objectParameters.ToArray())
                let entity0Al1 = entity0.LJ_ETL_ARQUIVO
                select new LjEtlProcesso {
                    CodRetorno = entity0.COD_RETORNO, 
                    CriticaProcesso = entity0.CRITICA_PROCESSO, 
                    DataHoraProcesso = entity0.DATA_HORA_PROCESSO, 
                    IdEtlArquivo = entity0Al1.ID_ETL_ARQUIVO, 
                    IdEtlProcesso = entity0.ID_ETL_PROCESSO
            });
        }

        #endregion LjEtlProcessoQuery

        #region LjEtlEstatisticaQuery

        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        [Ignore()]
        public global::System.Linq.IQueryable<SolsaDex.BV.LjvEtl.LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearch(System.String serializedEntitySearch, string jEntitySearch = "")
        {
            // Same gate as the process query, keyed to the operation name
            // "GetLjEtlEstatisticaByEntitySearch" and using the statistic authorization attribute.
            if (!IsSecure &&
                (AuthorizationContext == null ||
                 (ServiceContext == null ||
                  ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjEtlEstatisticaByEntitySearch")))
            {
                AuthorizationResult authorizationResult = new LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                IsSecure = true;
            }

            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entitySqlFilter = string.Empty;

            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(listEntitySearch, this.GetExcludedFilters());

            // Field names are mapped against LjEtlEstatistica here, so the criteria must name that
            // type's fields.
            listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(SolsaDex.BV.LjvEtl.LjEtlEstatistica), true);

            DbContextExtensions.GetEntityQueryExpression(listEntitySearch, ref entitySqlFilter, objectParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                if (!jExpression.IsNullOrEmpty())
                    entitySqlFilter += (entitySqlFilter.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }

            // An empty filter again falls back to "true", which returns all statistic rows
            // matching nothing narrower.
            if (entitySqlFilter.IsNullOrEmpty()) entitySqlFilter = "true";

            // No let alias is used here. IdEtlTipo is read directly through the LJ_LX_ETL_TIPO
            // navigation inside the projection.
            return (from entity0 in this.DbContext.LJ_ETL_ESTATISTICA.Where(entitySqlFilter, objectParameters.ToArray())
                select new LjEtlEstatistica {
                    CodigoFilial = entity0.CODIGO_FILIAL, 
                    DataEstatistica = entity0.DATA_ESTATISTICA, 
                    DataHoraUltimoProcesso = entity0.DATA_HORA_ULTIMO_PROCESSO, 
                    IdEtlTipo = entity0.LJ_LX_ETL_TIPO.ID_ETL_TIPO, 
                    QtdeErro = entity0.QTDE_ERRO, 
                    QtdeProcessada = entity0.QTDE_PROCESSADA
            });
        }

        #endregion LjEtlEstatisticaQuery
    }
}
