/*
 * Builds a filtered query of LJV_ATENDIMENTO_ATRIBUTO rows projected into
 * Etl08_LjvAtendimentoAtributo. The caller is authorized first unless the service is already
 * marked secure. A serialized list of search filters and an optional J expression are each turned
 * into Entity SQL, and both write into one shared parameter list. The rows are then limited to the
 * context's IdGpecon when HasGpeconControl is set.
 */
namespace SolsaDex.BV.LjvEtlAtendimento
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.LinqExtensions;
	using Beltaro.Data;
	using Beltaro.Tools;	
            
	using ETL=SolsaDex.BV.LjvEtlAtendimento;

    /// <summary>
    /// DomainService para filtragen/ordenação/paginação de entidades do Banco de Dados. 
    /// </summary>
    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext  
    {

        /// <summary>
        /// GetEtl08_LjvAtendimentoAtributoByEntitySearch(serializedEntitySearch, jEntitySearch) 
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <param name="jEntitySearch">Expression to filter data</param>
        [Etl08_LjvAtendimentoAtributoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<ETL.Etl08_LjvAtendimentoAtributo> GetEtl08_LjvAtendimentoAtributoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")    
        {
			
			// The attribute check runs only when the service is not yet secure and the call does
			// not come through the operation of this same name, for example when another method
			// calls this one directly.
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetEtl08_LjvAtendimentoAtributoByEntitySearch")))
			{
				var result = new Etl08_LjvAtendimentoAtributoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
				// Marking the service secure lets later calls in the same instance skip the check.
				this.IsSecure = true;
			}
            
			// A null or empty string gives an empty filter list, so no filter is added from it.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
	
            var queryExpression = string.Empty;
            var entityParameters = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

			var queryFilterEtl08LjvAtendimentoAtributoExpressions = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Etl08_LjvAtendimentoAtributo), true);
            // This appends Entity SQL over alias "it" to queryExpression and adds its values to
            // entityParameters, which the J expression below also uses.
            DbContextExtensions.GetEntityQueryExpression(queryFilterEtl08LjvAtendimentoAtributoExpressions, ref queryExpression, entityParameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jFilterQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityParameters);
                if (!jFilterQuery.IsNullOrEmpty())
                {
                    // The two filter parts are joined with " And ", so a row must match both.
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + jFilterQuery;
                }
            }
            if (queryExpression.IsNullOrEmpty())
            {
                // With no filters at all, "true" keeps the Where valid and matches every row.
                queryExpression = "true";
            }
            
			// The parent LJV_ATENDIMENTO supplies ID_ATENDIMENTO and ID_GPECON.
			var result0 = DbContext.LJV_ATENDIMENTO_ATRIBUTO.Where(queryExpression, entityParameters.ToArray()).Select(entity0 => new {entity0,entity0Al1 = entity0.LJV_ATENDIMENTO}).Where(h__TransparentIdentifier0 => (!this.HasGpeconControl || (h__TransparentIdentifier0.entity0Al1.ID_GPECON == DbContext.IdGpecon)))
				.Select(h__TransparentIdentifier0 => new ETL.Etl08_LjvAtendimentoAtributo {IdAtendimento = h__TransparentIdentifier0.entity0Al1.ID_ATENDIMENTO,IdAtendimentoAtributo = h__TransparentIdentifier0.entity0.ID_ATENDIMENTO_ATRIBUTO,LxTipoValor = h__TransparentIdentifier0.entity0.LX_TIPO_VALOR,ValorAtributo = h__TransparentIdentifier0.entity0.VALOR_ATRIBUTO});
            
			// The query has not run yet, so a caller's further filtering or paging becomes part of
			// the same query.
			return result0;
		}
    	
    }//end of SolsaDex.BV.LjvEtlAtendimento.LjvEtlAtendimentoDomainService

    
}//End of namespaces section.
