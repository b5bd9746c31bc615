#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp
{
	using System;
	using System.Collections.Generic;
	using System.Data;
    using System.Linq;
    using System.Data.Objects;
    using Beltaro.Data;
	using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.POS9531.EDM;    
	
    /// <summary>
    /// Domain Service for LjEtlLorsanexXmlComprasLp
    /// </summary>
    public partial class LjEtlLorsanexXmlComprasLpDomainService
    {
		/// <summary>
		/// Gets the data in Interpreted mode.
		/// </summary>
		[LorsanexXmlComprasLpQueryCustomAuthorization]
		[LorsanexXmlComprasLpQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IQueryable<LorsanexXmlComprasLp> GetLorsanexXmlComprasLpNoAssociations()
		{
			// IsSecure is set only after the auto-authorization check passes, so later calls in
			// the same domain service instance skip the check.
			if (!this.IsSecure)
			{
				// The check runs only when there is no operation context or when the operation is
				// not one of the two listed names. Wrapping the list and the operation name in
				// commas means only a whole name matches. For example, "GetLorsanexXmlComprasLp"
				// will not match inside "GetLorsanexXmlComprasLpNoAssociations".
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
				    !(",GetLorsanexXmlComprasLpNoAssociations,GetJsonLorsanexXmlComprasLpNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				)
				{
					// Authorization is invoked directly here because the attribute on the method
					// is not applied when this method is called from another method rather than as
					// the requested operation.
					var authorizationResult = new LorsanexXmlComprasLpQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						// A refused check surfaces to the client as a DomainException carrying the
						// authorization message, and no query is built.
						throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
					}
					// Only set after a successful Authorize, so a failed check leaves the instance
					// unmarked.
					this.IsSecure = true;
				}
			}
			// The projection copies every column into a LorsanexXmlComprasLp with no navigation
			// properties, so the result carries no associations. It stays an IQueryable, so client
			// filters and paging are still translated to SQL by Entity Framework.
			return
			    ObjectContext.LORSANEX_XML_COMPRAS_LP.Select(entity0 => new LorsanexXmlComprasLp {
			                                                                                      ChaveNfe = entity0.CHAVE_NFE, 
			                                                                                      CnpjFornecedor = entity0.CNPJ_FORNECEDOR, 
			                                                                                      CnpjLoja = entity0.CNPJ_LOJA, 
			                                                                                      CodigoFilial = entity0.CODIGO_FILIAL, 
			                                                                                      DataAutorizacaoNf = entity0.DATA_AUTORIZACAO_NF, 
			                                                                                      DataProcessado = entity0.DATA_PROCESSADO, 
			                                                                                      DataRecebimento = entity0.DATA_RECEBIMENTO, 
			                                                                                      FileName = entity0.FILE_NAME, 
			                                                                                      Gsmdados = entity0.GSMDADOS, 
			                                                                                      Id = entity0.ID, 
			                                                                                      Numeronf = entity0.NUMERONF, 
			                                                                                      Processado = entity0.PROCESSADO, 
			                                                                                      ProtocolocoNf = entity0.PROTOCOLOCO_NF, 
			                                                                                      Serienf = entity0.SERIENF, 
			                                                                                      XmlFile = entity0.XML_FILE
			                                                                                  });
		}
		
		/// <summary>
		/// Associate an EntitySearchId with stored EntitySearch.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// The search definition is cached under the id's string form, so a later
			// ...ByEntitySearchId call can look it up. The last argument, 8, is passed through to
			// WebCacheHelper as is.
			Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}
		
		/// <summary>
		/// Removes the stored EntitySearchId.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// After removal, lookups by this id get no cached definition.
			Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}
		
        /// <summary>
		/// Gets the data in Interpreted mode, filtered by the stored EntitySearchId.
		/// </summary>
        [Query(HasSideEffects = true)]
		public IQueryable<WEtlLorsanexXmlComprasLp> GetWEtlLorsanexXmlComprasLpByEntitySearchId(Guid entitySearchId)
		{
			// If the id is not cached or the cached value is not a string, entitySearch is null
			// and that null is passed on unchanged.
			var entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetWEtlLorsanexXmlComprasLpByEntitySearch(entitySearch);
		}
		
		/// <summary>
		/// Gets the data in Interpreted mode, filtered by the stored EntitySearchId. No associations included.
		/// </summary>
        [Query(HasSideEffects = true)]
		public IQueryable<WEtlLorsanexXmlComprasLp> GetWEtlLorsanexXmlComprasLpByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetWEtlLorsanexXmlComprasLpByEntitySearchNoAssociations(entitySearch);
		}
		
		/// <summary>
		/// Gets the data in Interpreted mode, filtered by the stored EntitySearchId.
		/// </summary>
        [Query(HasSideEffects = true)]
		public IQueryable<LorsanexXmlComprasLp> GetLorsanexXmlComprasLpByEntitySearchId(Guid entitySearchId)
		{
			var entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLorsanexXmlComprasLpByEntitySearch(entitySearch);
		}
		
		/// <summary>
		/// Gets the data in Interpreted mode, filtered by the stored EntitySearchId. No associations included.
		/// </summary>
        [Query(HasSideEffects = true)]
		public IQueryable<LorsanexXmlComprasLp> GetLorsanexXmlComprasLpByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLorsanexXmlComprasLpByEntitySearchNoAssociations(entitySearch);
		}
		
		/// <summary>
		/// Gets the data in Interpreted mode, filtered by the given entity.
		/// </summary>
        [Ignore]
		public IEnumerable<WEtlLorsanexXmlComprasLp> GetWEtlLorsanexXmlComprasLpByExample(WEtlLorsanexXmlComprasLp entity)
		{
			// The example entity is turned into an EntitySearch list and serialized, so
			// query-by-example reuses the same path as a stored or JSON search.
			var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
			return this.GetWEtlLorsanexXmlComprasLpByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Gets the data in Interpreted mode, filtered by the given entity. No associations included.
		/// </summary>
        [Ignore]
		public IEnumerable<WEtlLorsanexXmlComprasLp> GetWEtlLorsanexXmlComprasLpByExampleNoAssociations(WEtlLorsanexXmlComprasLp entity)
		{
			var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
			return this.GetWEtlLorsanexXmlComprasLpByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// Gets the data in Interpreted mode, filtered by the given entity.
		/// </summary>
        [Ignore]
		public IEnumerable<LorsanexXmlComprasLp> GetLorsanexXmlComprasLpByExample(LorsanexXmlComprasLp entity)
		{
			var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
			return this.GetLorsanexXmlComprasLpByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Gets the data in Interpreted mode, filtered by the given entity. No associations included.
		/// </summary>
        [Ignore]
		public IEnumerable<LorsanexXmlComprasLp> GetLorsanexXmlComprasLpByExampleNoAssociations(LorsanexXmlComprasLp entity)
		{
			var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
			return this.GetLorsanexXmlComprasLpByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
        /// <summary>
        /// Unlike the other queries this one is marked without side effects. It carries its own
        /// authorization attributes and then delegates to the entity-search query with the caller's
        /// serialized search.
        /// </summary>
        [Query(HasSideEffects = false)]
		[WEtlLorsanexXmlComprasLpQueryCustomAuthorization]
		[WEtlLorsanexXmlComprasLpQueryCustomAuthorizationAuto]
		public IQueryable<WEtlLorsanexXmlComprasLp> GetJsonWEtlLorsanexXmlComprasLpByEntitySearch(string serializedEntitySearch)
		{
			return GetWEtlLorsanexXmlComprasLpByEntitySearch(serializedEntitySearch);
		}
		
    }
}
