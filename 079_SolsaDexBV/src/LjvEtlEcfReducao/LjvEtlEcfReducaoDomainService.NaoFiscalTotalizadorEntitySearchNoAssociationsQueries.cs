/*
 * Builds filtered, projected queries over two reduction detail tables: the non-fiscal entries and
 * the totalizers. Each method first runs an authorization check unless the service instance is
 * already marked secure or the call is the service's own current operation. It then turns a
 * serialized filter list, plus an optional second filter text, into one string predicate with a
 * shared parameter list. That predicate filters the table, and each matching row is projected into
 * a flat object whose reduction id comes from the related reduction record.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using SolsaDex.BM;
using BeltaroEntityObjectToken1 = SolsaDex.BM.LJV_ECF_REDUCAO_TOTALIZADOR;
using BeltaroEntityObjectToken2 = SolsaDex.BM.LJV_ECF_REDUCAO;
using BeltaroEntityObjectToken3 = SolsaDex.BM.LJV_ECF_REDUCAO_NAO_FISCAL;
using Beltaro.LinqExtensions.Dynamic;

namespace SolsaDex.BV.LjvEtlEcfReducao
{
    public partial class LjvEtlEcfReducaoDomainService
    {
        /// <summary>
        /// Returns a deferred query of non-fiscal entries matching both filter inputs; nothing is
        /// read from the database until the caller enumerates it.
        /// </summary>
        [LjvEcfReducaoNaoFiscalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvEcfReducaoNaoFiscal> GetLjvEcfReducaoNaoFiscalByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The manual check is skipped when IsSecure is already set, or when an authorization
            // context exists and the running service operation is this very method.
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetLjvEcfReducaoNaoFiscalByEntitySearchNoAssociations"))
            {
                // The same attribute that decorates the method is instantiated here so direct
                // calls get the same rule.
                var authorizationResult = new LjvEcfReducaoNaoFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Marking the instance secure makes later calls on this same instance skip the
                // check.
                this.IsSecure = true;
            }

            // A null or empty string yields an empty filter list, which leads to an unfiltered
            // query below.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var queryExpression = string.Empty;

            var objectParameters = new List<ObjectParameter>();
            // The excluded-filter adjustment runs on the list before field names are mapped for
            // the result type, so the mapping sees the adjusted list; the mapping's return value
            // replaces the list.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvEcfReducaoNaoFiscal), true);

            // Writes the predicate text through the ref argument and appends its parameters to
            // objectParameters.
            DbContextExtensions.GetEntityQueryExpression(entitySearch, ref queryExpression, objectParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The same parameter list is passed on, so parameters from both filter sources end
                // up in one array for the Where call.
                var entitySql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParameters);
                if (!entitySql.IsNullOrEmpty())
                    queryExpression = string.Concat(queryExpression, queryExpression.IsNullOrEmpty() ? "" : " And ", entitySql);
            }

            // With no filters at all, "true" makes the Where clause match every row.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var _qry1 = this.DbContext.LJV_ECF_REDUCAO_NAO_FISCAL.Where(queryExpression, objectParameters.ToArray());

            // Pairs each row with its related reduction record so the projection can read from
            // both.
            var _qry2 = from entity0 in _qry1
                        select new
                        {
                           entity0 = entity0,
                           entity0Al1 = entity0.LJV_ECF_REDUCAO
                        };

            var _qry3 = from _TransparentIdentifier0 in _qry2
                        select new LjvEcfReducaoNaoFiscal
                        {
                           ContadorNaoFiscal = _TransparentIdentifier0.entity0.CONTADOR_NAO_FISCAL,
                           DescNaoFiscal = _TransparentIdentifier0.entity0.DESC_NAO_FISCAL,
                           IdEcfReducao = _TransparentIdentifier0.entity0Al1.ID_ECF_REDUCAO,
                           IdReducaoNaoFiscal = _TransparentIdentifier0.entity0.ID_REDUCAO_NAO_FISCAL,
                           IndicaSaida = _TransparentIdentifier0.entity0.INDICA_SAIDA,
                           SeqNaoFiscal = _TransparentIdentifier0.entity0.SEQ_NAO_FISCAL,
                           ValorNaoFiscal = _TransparentIdentifier0.entity0.VALOR_NAO_FISCAL
                        };

            return _qry3;
        }

        /// <summary>
        /// Mirrors the non-fiscal method step by step, with its own authorization attribute and
        /// operation name, over the totalizer table.
        /// </summary>
        [LjvEcfReducaoTotalizadorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvEcfReducaoTotalizador> GetLjvEcfReducaoTotalizadorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetLjvEcfReducaoTotalizadorByEntitySearchNoAssociations"))
            {
                var authorizationResult = new LjvEcfReducaoTotalizadorQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var queryExpression = string.Empty;

            var objectParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Field mapping here targets the totalizer result type, so filter names resolve
            // against its properties.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvEcfReducaoTotalizador), true);

            DbContextExtensions.GetEntityQueryExpression(entitySearch, ref queryExpression, objectParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var entitySql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParameters);
                if (!entitySql.IsNullOrEmpty())
                    queryExpression = string.Concat(queryExpression, queryExpression.IsNullOrEmpty() ? "" : " And ", entitySql);
            }

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var _qry1 = this.DbContext.LJV_ECF_REDUCAO_TOTALIZADOR.Where(queryExpression, objectParameters.ToArray());

            var _qry2 = from entity0 in _qry1
                        select new
                        {
                           entity0 = entity0,
                           entity0Al1 = entity0.LJV_ECF_REDUCAO
                        };

            var _qry3 = from _TransparentIdentifier0 in _qry2
                        select new LjvEcfReducaoTotalizador
                        {
                           AliquotaImposto = _TransparentIdentifier0.entity0.ALIQUOTA_IMPOSTO,
                           IdEcfReducao = _TransparentIdentifier0.entity0Al1.ID_ECF_REDUCAO,
                           IdImposto = _TransparentIdentifier0.entity0.ID_IMPOSTO,
                           IdReducaoTotalizador = _TransparentIdentifier0.entity0.ID_REDUCAO_TOTALIZADOR,
                           LegendaTotalizador = _TransparentIdentifier0.entity0.LEGENDA_TOTALIZADOR,
                           SeqTotalizador = _TransparentIdentifier0.entity0.SEQ_TOTALIZADOR,
                           ValorTotalizador = _TransparentIdentifier0.entity0.VALOR_TOTALIZADOR
                        };

            // Returned unexecuted, so callers can still add paging or sorting before the query
            // runs.
            return _qry3;
        }
    }
}
