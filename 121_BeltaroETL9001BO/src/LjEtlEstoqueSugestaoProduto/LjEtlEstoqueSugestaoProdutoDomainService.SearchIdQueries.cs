/*
 * Serves read queries for stock transfer suggestions and suggested products from the POS9531
 * Entity Framework context through a client-accessible domain service. Search definitions reach
 * the queries in one of two ways. A client can store a serialized definition in the web cache
 * under a Guid and later query by that Guid. Server code can instead pass an example entity, which
 * is turned into a list of EntitySearch and serialized. Both paths end in the matching
 * ByEntitySearch method of this class. The unfiltered transfer query runs its authorization check
 * at most once per service instance, tracked through IsSecure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    // Implements application logic using the POS9531 context.
    [EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewLjEtlEstoqueSugestaoProdutoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [LjEtlEstoqueSugestaoProdutoDomainServiceCustomAuthorization]
    public partial class LjEtlEstoqueSugestaoProdutoDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
    	#region EstoqueSugestaoTransferencia

    	/// <summary>
    	/// Side-effect-free twin of the query below, so the declared authorization attributes run
    	/// for this entry before it delegates.
    	/// </summary>
    	[Query(HasSideEffects = false)]
    	[EstoqueSugestaoTransferenciaQueryCustomAuthorizationAuto]
    	[EstoqueSugestaoTransferenciaQueryCustomAuthorization]
    	public IQueryable<EstoqueSugestaoTransferencia> GetJsonEstoqueSugestaoTransferenciaNoAssociations() {
    		// Because the current operation is this Json name, the callee's manual authorization
    		// branch is skipped and only IsSecure gets set.
    		return GetEstoqueSugestaoTransferenciaNoAssociations();
    	}

    [Query(HasSideEffects = true)]
    	[EstoqueSugestaoTransferenciaQueryCustomAuthorizationAuto]
    	[EstoqueSugestaoTransferenciaQueryCustomAuthorization]
    	public IQueryable<EstoqueSugestaoTransferencia> GetEstoqueSugestaoTransferenciaNoAssociations() {
    		#region Autenticação

			// IsSecure makes this block run at most once per service instance, even if several
			// operations call into this query.
			if (!this.IsSecure)
    		{
				// Caso a url seja de um método de serialização utiliza-se o método diretamente, sem executar o Authorization
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetEstoqueSugestaoTransferenciaNoAssociations,GetJsonEstoqueSugestaoTransferenciaNoAssociations,").Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
				{
					// Reached only when a context is missing or the operation is not one of the
					// two listed names. For example, operation
					// GetJsonEstoqueSugestaoTransferenciaNoAssociations becomes
					// ",GetJsonEstoqueSugestaoTransferenciaNoAssociations," and is found in the
					// list, so the attribute-based check is not repeated here.
					var ret = new EstoqueSugestaoTransferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
    				if (ret != AuthorizationResult.Allowed)
    				{
    					// Any result other than Allowed is surfaced to the client as a
    					// DomainException carrying the result's message.
    					throw new DomainException(ret.ErrorMessage);
    				}
				}

    			// Set whether or not the check ran, so later calls on this instance skip the
    			// block.
    			this.IsSecure = true;
    		}

    		#endregion

			// Returns a deferred query that projects only scalar columns, with no navigation
			// properties. Client filters, sorting and paging compose onto it before it reaches the
			// database.
			return
	(
		from entity0 in this.ObjectContext.ESTOQUE_SUGESTAO_TRANSFERENCIA
		select new EstoqueSugestaoTransferencia
		{
			DataLimiteEfetivacao = entity0.DATA_LIMITE_EFETIVACAO,
			DescSugestao = entity0.DESC_SUGESTAO,
			Emissao = entity0.EMISSAO,
			Obs = entity0.OBS,
			Responsavel = entity0.RESPONSAVEL,
			StatusSugestao = entity0.STATUS_SUGESTAO,
			SugestaoTransferencia = entity0.SUGESTAO_TRANSFERENCIA
		}
	);
    	}

    	#endregion

    	#region EntitySearchId

    	/// <summary>
    	/// Adiciona ao Cache do WEB um EntitySearch com um ID interno
    	/// </summary>
    	/// <param name="entitySearchId">Id do EntitySearch a ser obtido</param>
    	/// <param name="searchDefinition">EntitySearch</param>
    	[Invoke(HasSideEffects = true)]
    	public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
    	{
    		// The key is the Guid's string form, the same form that the ByEntitySearchId queries
    		// and RemoveEntitySearchId use for lookup.
    		WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
    	}

    	/// <summary>
    	/// Remove do cache do Web o EntitySearch recebido
    	/// </summary>
    	/// <param name="entitySearchId">EntitySearchId</param>
    	[Invoke(HasSideEffects = true)]
    	public void RemoveEntitySearchId(Guid entitySearchId)
    	{
    		// Afterwards, ByEntitySearchId queries for this Guid get whatever GetWebCache returns
    		// for a missing key.
    		WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
    	}

    	#region EstoqueSugestaoProduto

    	[Query(HasSideEffects = true)]
    	public IQueryable<EstoqueSugestaoProduto> GetEstoqueSugestaoProdutoByEntitySearchId(Guid entitySearchId)
    	{
    		// The as-cast yields null when the cached value is absent or is not a string, and that
    		// null is passed on unchanged.
    		var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetEstoqueSugestaoProdutoByEntitySearch(entitySearch);
    	}

    #endregion
    #region EstoqueSugestaoTransferencia

    	[Query(HasSideEffects = true)]
    	public IQueryable<EstoqueSugestaoTransferencia> GetEstoqueSugestaoTransferenciaByEntitySearchId(Guid entitySearchId)
    	{
    		// Same cache lookup as the product variant, routed to the transfer search.
    		var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetEstoqueSugestaoTransferenciaByEntitySearch(entitySearch);
    	}

    #endregion
    #region EstoqueSugestaoProduto

    	[Query(HasSideEffects = true)]
    	public IQueryable<EstoqueSugestaoProduto> GetEstoqueSugestaoProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
    	{
    		// Same cache lookup, routed to the variant that returns entities without associations.
    		var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetEstoqueSugestaoProdutoByEntitySearchNoAssociations(entitySearch);
    	}

    #endregion
    #region EstoqueSugestaoTransferencia

    	[Query(HasSideEffects = true)]
    	public IQueryable<EstoqueSugestaoTransferencia> GetEstoqueSugestaoTransferenciaByEntitySearchIdNoAssociations(Guid entitySearchId)
    	{
    		// Same cache lookup, routed to the transfer variant without associations.
    		var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetEstoqueSugestaoTransferenciaByEntitySearchNoAssociations(entitySearch);
    	}

    #endregion

    	#endregion

    	#region GetByExample

    	#region EstoqueSugestaoProduto

    	/// <summary>
    	/// Ignore keeps this helper out of the operations exposed to clients, so only server code
    	/// calls it.
    	/// </summary>
    	[Ignore]
    	public IEnumerable<EstoqueSugestaoProduto> GetEstoqueSugestaoProdutoByExample(EstoqueSugestaoProduto entity)
    	{
    		// Builds the search criteria from the example entity's values. It then serializes them
    		// into the same string format a client would cache, so both paths share one search
    		// parser.
    		var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
    		string entitySearchSerializado = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

    		return this.GetEstoqueSugestaoProdutoByEntitySearch(entitySearchSerializado);
        }

    #endregion
    #region EstoqueSugestaoTransferencia

    	[Ignore]
    	public IEnumerable<EstoqueSugestaoTransferencia> GetEstoqueSugestaoTransferenciaByExample(EstoqueSugestaoTransferencia entity)
    	{
    		var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
    		string entitySearchSerializado = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

    		return this.GetEstoqueSugestaoTransferenciaByEntitySearch(entitySearchSerializado);
        }

    #endregion
    #region EstoqueSugestaoProduto

    	[Ignore]
    	public IEnumerable<EstoqueSugestaoProduto> GetEstoqueSugestaoProdutoByExampleNoAssociations(EstoqueSugestaoProduto entity)
    	{
    		var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
    		string entitySearchSerializado = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

    		return this.GetEstoqueSugestaoProdutoByEntitySearchNoAssociations(entitySearchSerializado);
        }

    #endregion
    #region EstoqueSugestaoTransferencia

    	[Ignore]
    	public IEnumerable<EstoqueSugestaoTransferencia> GetEstoqueSugestaoTransferenciaByExampleNoAssociations(EstoqueSugestaoTransferencia entity)
    	{
    		var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
    		string entitySearchSerializado = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

    		return this.GetEstoqueSugestaoTransferenciaByEntitySearchNoAssociations(entitySearchSerializado);
        }

    #endregion

    	#endregion

		#region EstoqueSugestaoProduto

    	/// <summary>
    	/// Side-effect-free entry point for the same search, guarded by the declared authorization
    	/// attributes.
    	/// </summary>
    	[Query(HasSideEffects = false)]
    	[EstoqueSugestaoProdutoQueryCustomAuthorizationAuto]
    	[EstoqueSugestaoProdutoQueryCustomAuthorization]
    	public IQueryable<EstoqueSugestaoProduto> GetJsonEstoqueSugestaoProdutoByEntitySearch(string serializedEntitySearch) {
    		return GetEstoqueSugestaoProdutoByEntitySearch(serializedEntitySearch);
    	}

    	#endregion

    }
}
