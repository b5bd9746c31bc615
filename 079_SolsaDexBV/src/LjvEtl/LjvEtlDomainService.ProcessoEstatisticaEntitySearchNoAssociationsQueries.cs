/*
 * Two read-only queries for this domain service. Each turns a serialized list of search filters,
 * plus an optional second filter expression, into one Entity SQL where clause with its parameters.
 * It applies that clause to an entity set and projects each row into a flat view type that carries
 * the related entity's key. Both methods follow the same order: authorize, deserialize the
 * filters, adjust excluded filters, map fields to filter keys, build the clause, append the extra
 * expression, then project. They share the IsSecure flag, which the first successful manual
 * authorization sets.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Data.Entity.SqlServer;

using Beltaro.Data;
using Beltaro.Tools;
using SolsaDex.BM;
using Beltaro.LinqExtensions;
using System.Data.Entity.Core.Objects;


namespace SolsaDex.BV.LjvEtl
{
    #region LjvEtlDomainService
    public partial class LjvEtlDomainService : DomainService, IDataServiceContext
    {
        #region Implementações

        [LjEtlProcessoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<SolsaDex.BV.LjvEtl.LjEtlProcesso> GetLjEtlProcessoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The manual check runs only while IsSecure is false and the call lacks an
            // authorization context or current operation, or the current operation is a different
            // one, such as a call from another service method.
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetLjEtlProcessoByEntitySearchNoAssociations"))
            {
                AuthorizationResult authorizationResult = new Attributes.LjEtlProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Setting the flag makes later calls on this service instance skip the manual
                // check.
                this.IsSecure = true;
			}

            // A null or empty string gives an empty list, which produces no conditions and ends in
            // the "true" clause below.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereString = string.Empty;
            List<ObjectParameter> oParameter = new List<ObjectParameter>();

            // Excluded filters are adjusted before field mapping, so the mapping sees the adjusted
            // list.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<EntitySearch> entitySearchConverted = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlProcesso), true);
            // This appends conditions to whereString and their values to oParameter; "it" is the
            // Entity SQL alias for the current row that the later Where call uses.
            entitySearchConverted.GetEntityQueryExpression(ref whereString, oParameter, "", "it", 0);
            
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The same parameter list is passed so that both filter sources end up in the
                // single array given to Where.
                string jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, oParameter);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                {
                    // If the list filters gave "A" and this gives "B", the clause becomes "A And
                    // B"; with no list filters it is just "B".
                    whereString += (whereString.IsNullOrEmpty() ? "" : " And ") + jEntitySearchExpression;
                }
            }

            // An empty clause becomes "true", so Where gets a valid predicate that matches every
            // row.
            if (whereString.IsNullOrEmpty())
                whereString = "true";

			IQueryable<SolsaDex.BM.LJ_ETL_PROCESSO> queryResult = DbContext.LJ_ETL_PROCESSO.Where(whereString, oParameter.ToArray());

			// Each row is paired with its related file entity so the projection below can read
			// that entity's key.
			var groupResult  = from entity0 in queryResult
                    select new 
                    { 
                        entity0,
                        entity0Al1 = entity0.LJ_ETL_ARQUIVO,
                    };

            var result  = from _TransparentIdentifier0 in groupResult
                    select new LjEtlProcesso
                    {
                        // IdEtlArquivo comes from the navigated file entity, not from a column on
                        // the process row.
                        CodRetorno = _TransparentIdentifier0.entity0.COD_RETORNO,
                        CriticaProcesso = _TransparentIdentifier0.entity0.CRITICA_PROCESSO,
                        DataHoraProcesso = _TransparentIdentifier0.entity0.DATA_HORA_PROCESSO,
                        IdEtlArquivo = _TransparentIdentifier0.entity0Al1.ID_ETL_ARQUIVO,
                        IdEtlProcesso = _TransparentIdentifier0.entity0.ID_ETL_PROCESSO,
                    };
            // The projection only maps columns and adds no ordering or paging of its own.
            return result;
        }

        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<SolsaDex.BV.LjvEtl.LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // This is the same guard as in the process query, matched against this method's own
            // operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetLjEtlEstatisticaByEntitySearchNoAssociations"))
            {
                AuthorizationResult authorizationResult = new Attributes.LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
			}

            // As above, a missing filter string leads to a query that matches every statistics
            // row.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereString = string.Empty;
            List<ObjectParameter> oParameter = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<EntitySearch> entitySearchConverted = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlEstatistica), true);
            entitySearchConverted.GetEntityQueryExpression(ref whereString, oParameter, "", "it", 0);
            
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, oParameter);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                {
                    // The extra expression is joined with " And " in the same way as in the
                    // process query.
                    whereString += (whereString.IsNullOrEmpty() ? "" : " And ") + jEntitySearchExpression;
                }
            }

            if (whereString.IsNullOrEmpty())
                whereString = "true";

			// Rows are filtered on the statistics set with the combined clause and parameters.
			IQueryable<SolsaDex.BM.LJ_ETL_ESTATISTICA> queryResult = DbContext.LJ_ETL_ESTATISTICA.Where(whereString, oParameter.ToArray());

			var groupResult  = from entity0 in queryResult
                    select new 
                    { 
                        entity0,
                        entity0Al1 = entity0.LJ_LX_ETL_TIPO,
                    };

            var result  = from _TransparentIdentifier0 in groupResult
                    select new LjEtlEstatistica
                    {
                        // IdEtlTipo is read from the navigated type entity, and every other field
                        // comes straight from the statistics row.
                        CodigoFilial = _TransparentIdentifier0.entity0.CODIGO_FILIAL,
                        DataEstatistica = _TransparentIdentifier0.entity0.DATA_ESTATISTICA,
                        DataHoraUltimoProcesso = _TransparentIdentifier0.entity0.DATA_HORA_ULTIMO_PROCESSO,
                        IdEtlTipo = _TransparentIdentifier0.entity0Al1.ID_ETL_TIPO,
                        QtdeErro = _TransparentIdentifier0.entity0.QTDE_ERRO,
                        QtdeProcessada = _TransparentIdentifier0.entity0.QTDE_PROCESSADA,
                    };

            return result;
        }
        #endregion
    }
    #endregion
}
