/*
 * Exposes extra read entry points on the price domain service in three shapes, all ending in the
 * service's entity-search or no-association queries. One query checks authorization itself, then
 * projects ProdutosPrecoLog rows into wProdutosPrecoLog through a second service instance. The
 * search-id operations work as a pair: AddEntitySearchId stores a search definition string in the
 * web cache under a GUID, and the ByEntitySearchId queries later read that string back and pass it
 * to the matching ByEntitySearch method. The ByExample methods build the search string from a
 * filled-in entity instead, so they need no cache entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.ETL9001.BO;
using SolsaDex.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
    public partial class LjEtlProdutosPrecosDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {
		/// <summary>
		/// Returns the price-log rows as the flat wProdutosPrecoLog shape without associations. It
		/// checks authorization itself when it is not reached as one of its own named operations,
		/// so a direct in-process call still gets checked.
		/// </summary>
		[Query(HasSideEffects=true)]
		[wProdutosPrecoLogQueryCustomAuthorizationAuto]
		[wProdutosPrecoLogQueryCustomAuthorization]
	    public IQueryable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.wProdutosPrecoLog> GetwProdutosPrecoLogNoAssociations()
	    {
			if (!IsSecure)
			{
				// The check runs when any context needed to identify the operation is missing, or
				// when the current operation name is neither of the two listed names. The commas
				// on both sides force a whole-name match. For example,
				// "GetwProdutosPrecoLogNoAssociations" becomes
				// ",GetwProdutosPrecoLogNoAssociations,", which is found. A name such as
				// "NoAssociations" becomes ",NoAssociations,", which is not found, so the check
				// runs.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
					!",GetwProdutosPrecoLogNoAssociations,GetJsonwProdutosPrecoLogNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					// Only the Auto attribute is evaluated here, against this service instance.
					// The second authorization attribute on the method is not called by this code.
					AuthorizationResult authorizationResult = (new wProdutosPrecoLogQueryCustomAuthorizationAutoAttribute()).Authorize(this);

					// Any result other than Allowed throws DomainException carrying that result's
					// message. This stops the query before any data is read.
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}

					// Marks the instance as checked, so later calls on it skip this block. The
					// flag is also copied into the inner service below.
					IsSecure = true;
				}
			}

			// Builds a separate service over GetEDM() and the same Headers, passing IsSecure on to
			// it. Its GetProdutosPrecoLogNoAssociations can then see that authorization has
			// already been done.
			var _defaultDomainService = new LjEtlProdutosPrecosDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
		    IQueryable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecoLog> results =
		        _defaultDomainService.GetProdutosPrecoLogNoAssociations();

		    // Select on an IQueryable only composes the projection into the query, and nothing
		    // runs until the result is enumerated. Each wProdutosPrecoLog field is copied from the
		    // same-named ProdutosPrecoLog property. Adding a field to the view type needs a line
		    // here, or that field stays at its default value.
		    return results.Select(p => new wProdutosPrecoLog
				{
					CodigoTabPreco = p.CodigoTabPreco,
					DataAtivacao = p.DataAtivacao,
					DataDigitacao = p.DataDigitacao,
					DataParaTransferencia = p.DataParaTransferencia,
					FimPromocao = p.FimPromocao,
					InicioPromocao = p.InicioPromocao,
					Preco1 = p.Preco1,
					Preco2 = p.Preco2,
					Preco3 = p.Preco3,
					Preco4 = p.Preco4,
					PrecoLiquido1 = p.PrecoLiquido1,
					PrecoLiquido2 = p.PrecoLiquido2,
					PrecoLiquido3 = p.PrecoLiquido3,
					PrecoLiquido4 = p.PrecoLiquido4,
					Processado = p.Processado,
					Produto = p.Produto,
					PromocaoDesconto = p.PromocaoDesconto
				});
		}

		#region Codigo Padrao

		/// <summary>
		/// Stores the caller's search definition under the GUID's default string form. The
		/// ByEntitySearchId queries use the same ToString() call as the key, so a definition added
		/// here is found there. The 8 is passed through to AddWebCache unchanged.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
		    WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		/// <summary>
		/// Drops the cached definition under the same key form used by AddEntitySearchId.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
		    WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		/// <summary>
		/// Reads the definition cached by AddEntitySearchId. The "as string" cast gives null when
		/// the key has no entry or holds a non-string value, and that null is passed on unchanged
		/// to GetProdutosPrecosByEntitySearch.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecos> GetProdutosPrecosByEntitySearchId(Guid entitySearchId)
		{
		    string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		    return this.GetProdutosPrecosByEntitySearch(entitySearch);
		}

		/// <summary>
		/// Same cache lookup as above, but the definition is handed to the price-log entity search.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecoLog> GetProdutosPrecoLogByEntitySearchId(Guid entitySearchId)
		{
		    string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		    return this.GetProdutosPrecoLogByEntitySearch(entitySearch);
		}

		/// <summary>
		/// The NoAssociations variants differ only in the method they call. The cache key and the
		/// null behaviour are the same as the associated versions.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecos> GetProdutosPrecosByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
		    string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		    return this.GetProdutosPrecosByEntitySearchNoAssociations(entitySearch);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecoLog> GetProdutosPrecoLogByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
		    string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		    return this.GetProdutosPrecoLogByEntitySearchNoAssociations(entitySearch);
		}

		/// <summary>
		/// Same lookup-and-delegate pattern for price tables. An unknown GUID still reaches the
		/// callee, as a null string.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.TabelasPreco> GetTabelasPrecoByEntitySearchId(Guid entitySearchId)
		{
		    string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		    return this.GetTabelasPrecoByEntitySearch(entitySearch);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.TabelasPreco> GetTabelasPrecoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
		    string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		    return this.GetTabelasPrecoByEntitySearchNoAssociations(entitySearch);
		}

		/// <summary>
		/// Same pattern for branch price tables, with and without associations.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.TabelasPrecoFilial> GetTabelasPrecoFilialByEntitySearchId(Guid entitySearchId)
		{
		    string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		    return this.GetTabelasPrecoFilialByEntitySearch(entitySearch);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.TabelasPrecoFilial> GetTabelasPrecoFilialByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
		    string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		    return this.GetTabelasPrecoFilialByEntitySearchNoAssociations(entitySearch);
		}

		/// <summary>
		/// The view-type queries return IEnumerable rather than IQueryable. Whatever the delegated
		/// method returns is passed through as is.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.wProdutosPrecos> GetwProdutosPrecosByEntitySearchId(Guid entitySearchId)
		{
		    string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		    return this.GetwProdutosPrecosByEntitySearch(entitySearch);
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.wProdutosPrecoLog> GetwProdutosPrecoLogByEntitySearchId(Guid entitySearchId)
		{
		    string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		    return this.GetwProdutosPrecoLogByEntitySearch(entitySearch);
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.wProdutosPrecos> GetwProdutosPrecosByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
		    string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		    return this.GetwProdutosPrecosByEntitySearchNoAssociations(entitySearch);
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.wProdutosPrecoLog> GetwProdutosPrecoLogByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
		    string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		    return this.GetwProdutosPrecoLogByEntitySearchNoAssociations(entitySearch);
		}

		/// <summary>
		/// Ignore keeps this method out of the exposed domain operations, so it is callable only
		/// from server code. ReadQueryFromEntityObject turns the example entity into a list of
		/// EntitySearch criteria. SerializationManager then turns that list into a string, so the
		/// example follows the same string-based path that a cached definition takes.
		/// </summary>
		[Ignore]
		public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecos> GetProdutosPrecosByExample(Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecos entity)
		{
		    List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
		    return this.GetProdutosPrecosByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// The same example-to-search conversion, ending in the price-log entity search.
		/// </summary>
		[Ignore]
		public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecoLog> GetProdutosPrecoLogByExample(Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecoLog entity)
		{
		    List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
		    return this.GetProdutosPrecoLogByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// The NoAssociations example variants build the identical serialized criteria and differ
		/// only in the target query.
		/// </summary>
		[Ignore]
		public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecos> GetProdutosPrecosByExampleNoAssociations(Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecos entity)
		{
		    List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
		    return this.GetProdutosPrecosByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecoLog> GetProdutosPrecoLogByExampleNoAssociations(Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecoLog entity)
		{
		    List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
		    return this.GetProdutosPrecoLogByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// The same conversion for price tables. The entity type passed in decides which properties
		/// ReadQueryFromEntityObject reads.
		/// </summary>
		[Ignore]
		public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.TabelasPreco> GetTabelasPrecoByExample(Beltaro.ETL9001.BO.LjEtlProdutosPrecos.TabelasPreco entity)
		{
		    List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
		    return this.GetTabelasPrecoByEntitySearch(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.TabelasPreco> GetTabelasPrecoByExampleNoAssociations(Beltaro.ETL9001.BO.LjEtlProdutosPrecos.TabelasPreco entity)
		{
		    List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
		    return this.GetTabelasPrecoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// The same conversion for branch price tables.
		/// </summary>
		[Ignore]
		public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.TabelasPrecoFilial> GetTabelasPrecoFilialByExample(Beltaro.ETL9001.BO.LjEtlProdutosPrecos.TabelasPrecoFilial entity)
		{
		    List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
		    return this.GetTabelasPrecoFilialByEntitySearch(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.TabelasPrecoFilial> GetTabelasPrecoFilialByExampleNoAssociations(Beltaro.ETL9001.BO.LjEtlProdutosPrecos.TabelasPrecoFilial entity)
		{
		    List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
		    return this.GetTabelasPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// The view-type example methods feed the wProdutosPrecos and wProdutosPrecoLog entity
		/// searches in the same way.
		/// </summary>
		[Ignore]
		public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.wProdutosPrecos> GetwProdutosPrecosByExample(Beltaro.ETL9001.BO.LjEtlProdutosPrecos.wProdutosPrecos entity)
		{
		    List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
		    return this.GetwProdutosPrecosByEntitySearch(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.wProdutosPrecoLog> GetwProdutosPrecoLogByExample(Beltaro.ETL9001.BO.LjEtlProdutosPrecos.wProdutosPrecoLog entity)
		{
		    List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
		    return this.GetwProdutosPrecoLogByEntitySearch(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.wProdutosPrecos> GetwProdutosPrecosByExampleNoAssociations(Beltaro.ETL9001.BO.LjEtlProdutosPrecos.wProdutosPrecos entity)
		{
		    List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
		    return this.GetwProdutosPrecosByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.wProdutosPrecoLog> GetwProdutosPrecoLogByExampleNoAssociations(Beltaro.ETL9001.BO.LjEtlProdutosPrecos.wProdutosPrecoLog entity)
		{
		    List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
		    return this.GetwProdutosPrecoLogByEntitySearchNoAssociations(serializedEntitySearch);
		}

	    /// <summary>
	    /// Takes the serialized search string directly rather than a cache key, so no
	    /// AddEntitySearchId call is needed first. Unlike the other queries here, it is marked
	    /// HasSideEffects = false and carries the ProdutosPrecos authorization attributes.
	    /// </summary>
	    [ProdutosPrecosQueryCustomAuthorizationAuto]
	    [ProdutosPrecosQueryCustomAuthorization]
	    [Query(HasSideEffects = false)]
		public IQueryable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecos> GetJsonProdutosPrecosByEntitySearch(
			string serializedEntitySearch)
		{
			return this.GetProdutosPrecosByEntitySearch(serializedEntitySearch);
		}

		#endregion
	}
}
