/*
 * Builds filtered, projected queries over the ETL log status and repository tables, plus a lookup
 * of one ETL log by key. Each query method runs its own authorization attribute unless IsSecure is
 * already set or the call arrives as that same named operation. It then deserializes the
 * EntitySearch list, adjusts it with GetExcludedFilters, and converts it into an Entity SQL
 * predicate with ObjectParameters. An optional jEntitySearch expression is joined on with And. The
 * result is an IQueryable projection, so the filter runs when a caller enumerates it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.Tools;

namespace SolsaDex.BV.LjvEtl
{
	public partial class LjvEtlDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Método que busca por uma instância de <see cref="LjEtlLog"/>, através da chave passada por parâmetro
		/// </summary>
		/// <returns>Instância de <see cref="LjEtlLog"/> correspondente a chave passada como parâmetro</returns>
		[Ignore()]
		public LjEtlLog GetLjEtlLogByKey(long idEtlLog)
		{
			// Builds a single filter from three expressions in the order property, operator,
			// value. For idEtlLog 42 this describes IdEtlLog == 42.
			List<EntitySearch> lstFilter = new List<EntitySearch>();
			EntitySearch search = new EntitySearch("LjEtlLog");
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdEtlLog"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.VALUE, idEtlLog));
			lstFilter.Add(search);
			
			// The filter is serialized because GetLjEtlLogByEntitySearchNoAssociations only
			// accepts the string form and deserializes it again.
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstFilter);
			
			// FirstOrDefault returns null when no row has the key; the Select(r => r) is an
			// identity projection.
			return GetLjEtlLogByEntitySearchNoAssociations(entitySearch).Select(r => r).FirstOrDefault(); 
		}

		/// <summary>
		/// Método que busca uma coleção de instâncias de <see cref="LjEtlLogStatus"/>, através do filtro realizado pelo array EntitySearch.
		/// </summary>
		/// <returns>IQueryable de <see cref="LjEtlLogStatus"/></returns>
		[LjEtlLogStatusQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IQueryable<LjEtlLogStatus> GetLjEtlLogStatusByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Authorization is checked here when the method is not running as its own domain
			// operation, for example when another method calls it directly. A missing
			// AuthorizationContext, ServiceContext or Operation also forces the check.
			if(!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjEtlLogStatusByEntitySearch"))
			{
			    var authAttr = new LjEtlLogStatusQueryCustomAuthorizationAutoAttribute();
			    var authResult = authAttr.Authorize(this);
			    if(authResult != AuthorizationResult.Allowed)
			        throw new DomainException(authResult.ErrorMessage);
			    // Setting IsSecure lets every later query on this service instance skip these
			    // checks, including methods guarded by other attributes.
			    IsSecure = true;
			}
			
	        // A null or empty string gives an empty filter list, which leads to the "true"
	        // predicate below rather than an error.
	        List<EntitySearch> lstSearchField = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
		    string expression = string.Empty;
		    List<ObjectParameter> lstParameter = new List<ObjectParameter>();
	
		    EntitySearch.AdjustExcludedFilters(lstSearchField, GetExcludedFilters());
		    
		    List<EntitySearch> lstFilter = EntitySearch.ReplaceFieldToFilterDataKey(lstSearchField, typeof(LjEtlLogStatus), true);
		    // Fills expression through ref and appends its parameters to lstParameter. The same
		    // list is passed to JExpressionToEntitySql next, so both parts share one parameter
		    // array.
		    lstFilter.GetEntityQueryExpression(ref expression, lstParameter, "");
		    
		    if (!jEntitySearch.IsNullOrEmpty())
		    {
		        var expJStr = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, lstParameter);
		        // If the filter produced A and the j-expression produced B, the predicate becomes
		        // "A And B". With no filter it is just B.
		        if (!expJStr.IsNullOrEmpty())
		            expression += (expression.IsNullOrEmpty() ? "" : " And ") + expJStr;
		    }
		    
		    // An empty predicate is replaced with "true" so that Where receives valid Entity SQL
		    // that matches every row.
		    if (expression.IsNullOrEmpty())
		        expression = "true";
		
			// The rows are projected column by column into new LjEtlLogStatus objects, so no
			// related entities are loaded.
			IQueryable<LjEtlLogStatus> result = this.DbContext.LJ_ETL_LOG_STATUS.Where(expression, lstParameter.ToArray()).Select(entity0 => new LjEtlLogStatus
			{ 
				CodigoFilial = entity0.CODIGO_FILIAL, 
				CodRetorno = entity0.COD_RETORNO, 
				CriticaProcesso = entity0.CRITICA_PROCESSO, 
				IdEtlArquivo = entity0.ID_ETL_ARQUIVO, 
				IdEtlLogStatus = entity0.ID_ETL_LOG_STATUS, 
				IdEtlTipo = entity0.ID_ETL_TIPO, 
				XmlArquivo = entity0.XML_ARQUIVO			
			});
			
			return result;			
		}

		/// <summary>
		/// Método que busca uma coleção de instâncias de <see cref="LjEtlLogStatus"/>, através do filtro realizado pelo array EntitySearch.
		/// </summary>
		/// <returns>IQueryable de <see cref="LjEtlLogStatus"/></returns>
		[LjEtlLogStatusQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IQueryable<LjEtlLogStatus> GetLjEtlLogStatusByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// The body is the same as GetLjEtlLogStatusByEntitySearch. The only difference is the
			// operation name that lets the framework-run check stand in for this one.
			if(!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjEtlLogStatusByEntitySearchNoAssociations"))
			{
			    var authAttr = new LjEtlLogStatusQueryCustomAuthorizationAutoAttribute();
			    var authResult = authAttr.Authorize(this);
			    if(authResult != AuthorizationResult.Allowed)
			        throw new DomainException(authResult.ErrorMessage);
			    IsSecure = true;
			}
			
	        // As above, an empty serializedEntitySearch yields an empty list.
	        List<EntitySearch> lstSearchField = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
		    string expression = string.Empty;
		    List<ObjectParameter> lstParameter = new List<ObjectParameter>();
	
		    EntitySearch.AdjustExcludedFilters(lstSearchField, GetExcludedFilters());
		    
		    // typeof(LjEtlLogStatus) tells ReplaceFieldToFilterDataKey which type's fields to map.
		    List<EntitySearch> lstFilter = EntitySearch.ReplaceFieldToFilterDataKey(lstSearchField, typeof(LjEtlLogStatus), true);
		    lstFilter.GetEntityQueryExpression(ref expression, lstParameter, "");
		    
		    if (!jEntitySearch.IsNullOrEmpty())
		    {
		        var expJStr = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, lstParameter);
		        if (!expJStr.IsNullOrEmpty())
		            expression += (expression.IsNullOrEmpty() ? "" : " And ") + expJStr;
		    }
		    
		    if (expression.IsNullOrEmpty())
		        expression = "true";
		
			// This uses the same column projection as the method above.
			IQueryable<LjEtlLogStatus> result = this.DbContext.LJ_ETL_LOG_STATUS.Where(expression, lstParameter.ToArray()).Select(entity0 => new LjEtlLogStatus
			{ 
				CodigoFilial = entity0.CODIGO_FILIAL, 
				CodRetorno = entity0.COD_RETORNO, 
				CriticaProcesso = entity0.CRITICA_PROCESSO, 
				IdEtlArquivo = entity0.ID_ETL_ARQUIVO, 
				IdEtlLogStatus = entity0.ID_ETL_LOG_STATUS, 
				IdEtlTipo = entity0.ID_ETL_TIPO, 
				XmlArquivo = entity0.XML_ARQUIVO			
			});
			
			return result;			
		}

		/// <summary>
		/// Método que busca uma coleção de instâncias de <see cref="LjEtlRepositorio"/>, através do filtro realizado pelo array EntitySearch.
		/// </summary>
		/// <returns>IQueryable de <see cref="LjEtlRepositorio"/></returns>
		[LjEtlRepositorioQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IQueryable<LjEtlRepositorio> GetLjEtlRepositorioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// The check uses the repository authorization attribute and this method's own
			// operation name. It is skipped once IsSecure is true.
			if(!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjEtlRepositorioByEntitySearch"))
			{
			    var authAttr = new LjEtlRepositorioQueryCustomAuthorizationAutoAttribute();
			    var authResult = authAttr.Authorize(this);
			    if(authResult != AuthorizationResult.Allowed)
			        throw new DomainException(authResult.ErrorMessage);
			    IsSecure = true;
			}
			
	        List<EntitySearch> lstSearchField = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
		    string expression = string.Empty;
		    List<ObjectParameter> lstParameter = new List<ObjectParameter>();
	
		    EntitySearch.AdjustExcludedFilters(lstSearchField, GetExcludedFilters());
		    
		    // Field replacement here is done against LjEtlRepositorio, so the filter names must
		    // refer to that type.
		    List<EntitySearch> lstFilter = EntitySearch.ReplaceFieldToFilterDataKey(lstSearchField, typeof(LjEtlRepositorio), true);
		    lstFilter.GetEntityQueryExpression(ref expression, lstParameter, "");
		    
		    if (!jEntitySearch.IsNullOrEmpty())
		    {
		        // The EDM context from GetEDM resolves the j-expression, and any parameters it
		        // adds go into lstParameter.
		        var expJStr = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, lstParameter);
		        if (!expJStr.IsNullOrEmpty())
		            expression += (expression.IsNullOrEmpty() ? "" : " And ") + expJStr;
		    }
		    
		    // Without this default, an empty filter would pass an empty predicate to Where.
		    if (expression.IsNullOrEmpty())
		        expression = "true";
		
			// Each LJ_ETL_REPOSITORIO row matching the predicate becomes an LjEtlRepositorio
			// holding the seven copied columns.
			IQueryable<LjEtlRepositorio> result = this.DbContext.LJ_ETL_REPOSITORIO.Where(expression, lstParameter.ToArray()).Select(entity0 => new LjEtlRepositorio
			{ 
				CodigoFilial = entity0.CODIGO_FILIAL, 
				DataHoraCriacao = entity0.DATA_HORA_CRIACAO, 
				Filtro = entity0.FILTRO, 
				Id = entity0.ID, 
				IdEtlTipo = entity0.ID_ETL_TIPO, 
				IndicaExclusao = entity0.INDICA_EXCLUSAO, 
				Tabela = entity0.TABELA			
			});
			
			// Nothing has run against the database yet. The query executes when the caller
			// enumerates it, after any further composition.
			return result;			
		}
	}
}
