/*
 * Exposes read operations over price-by-colour product records, their logs and price tables, plus
 * a cache-backed way to run saved searches. The log projection first checks authorization unless
 * the service is already marked secure, then asks a second service instance for the raw log rows
 * and maps them into wProdutosPrecoCorLog objects. Search definitions are kept as strings in a web
 * cache keyed by a Guid, so AddEntitySearchId must run before any ByEntitySearchId query that uses
 * the same Guid. The ByExample methods build that same string from an example entity's values.
 * Both paths then pass it to the matching ByEntitySearch query.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using Beltaro.Business.Tools;
    using Beltaro.POS9531.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// DomainService responsável por encapsular o contexto: "LjEtlProdutosPrecoCorDomainService"
    /// </summary>
    public partial class LjEtlProdutosPrecoCorDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Returns the log rows projected into wProdutosPrecoCorLog, with no related entities
        /// loaded; the query is composed here but not executed.
        /// </summary>
        [wProdutosPrecoCorLogQueryCustomAuthorization]
		[wProdutosPrecoCorLogQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IQueryable<wProdutosPrecoCorLog> GetwProdutosPrecoCorLogNoAssociations()
		{
			// When IsSecure is already true, for example on an instance created by another
			// operation that has already passed authorization, all checks below are skipped.
			if (!IsSecure)
			{
				// True only when the running operation is one of the two names in the comma list,
				// this method's own name or its Json variant. Wrapping both the list and the
				// operation name in commas forces whole-name matches. For example,
				// ",GetwProdutosPrecoCorLogNoAssociations," is found, but
				// ",wProdutosPrecoCorLogNoAssociations," is not, because in the list that text is
				// preceded by "Get" rather than a comma. A null AuthorizationContext,
				// ServiceContext or Operation makes this false.
				var autorizarServico =
						AuthorizationContext != null && 
						ServiceContext != null && 
						ServiceContext.Operation != null && 
						("," + "GetwProdutosPrecoCorLogNoAssociations,Get" + "Json" + "wProdutosPrecoCorLogNoAssociations," + "").Contains("," + ServiceContext.Operation.Name + ",");

				// For any other operation name, the method's own attributes are not what
				// authorized the call, so the auto authorization attribute is evaluated here in
				// code.
				if (!autorizarServico)
				{
					var authorizationCode = new wProdutosPrecoCorLogQueryCustomAuthorizationAutoAttribute().Authorize(this);

					// Any result other than AuthorizationResult.Allowed stops the query before
					// data is touched.
					if (authorizationCode != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationCode.ErrorMessage);
					}

					// Marking the instance secure lets later calls on this instance skip the
					// check. The value is also copied to the inner service created below.
					IsSecure = true;
				}
			}

			// The inner instance shares this instance's EDM and headers. Passing IsSecure on keeps
			// it from repeating authorization the caller has already passed.
			var service = new LjEtlProdutosPrecoCorDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
			var queryResult = service.GetProdutosPrecoCorLogNoAssociations();

			// A LINQ projection over an IQueryable. Filters, sorting or paging added by the caller
			// compose onto it and run in the store together with the mapping. Each listed field is
			// copied one to one; nothing is computed.
			var queryResult2 =
				from ProdutosPrecoCorLog_Rep1 in queryResult
				select new wProdutosPrecoCorLog
				{
					CodigoTabPreco = ProdutosPrecoCorLog_Rep1.CodigoTabPreco,
					CorProduto = ProdutosPrecoCorLog_Rep1.CorProduto,
					DataAtivacao = ProdutosPrecoCorLog_Rep1.DataAtivacao,
					DataDigitacao = ProdutosPrecoCorLog_Rep1.DataDigitacao,
					DataParaTransferencia = ProdutosPrecoCorLog_Rep1.DataParaTransferencia,
					FimPromocao = ProdutosPrecoCorLog_Rep1.FimPromocao,
					InicioPromocao = ProdutosPrecoCorLog_Rep1.InicioPromocao,
					Preco1 = ProdutosPrecoCorLog_Rep1.Preco1,
					Preco2 = ProdutosPrecoCorLog_Rep1.Preco2,
					Preco3 = ProdutosPrecoCorLog_Rep1.Preco3,
					Preco4 = ProdutosPrecoCorLog_Rep1.Preco4,
					PrecoLiquido1 = ProdutosPrecoCorLog_Rep1.PrecoLiquido1,
					PrecoLiquido2 = ProdutosPrecoCorLog_Rep1.PrecoLiquido2,
					PrecoLiquido3 = ProdutosPrecoCorLog_Rep1.PrecoLiquido3,
					PrecoLiquido4 = ProdutosPrecoCorLog_Rep1.PrecoLiquido4,
					Processado = ProdutosPrecoCorLog_Rep1.Processado,
					Produto = ProdutosPrecoCorLog_Rep1.Produto,
					PromocaoDesconto = ProdutosPrecoCorLog_Rep1.PromocaoDesconto

				};

			// Deferred: rows are read only when the framework or the caller enumerates the result.
			return queryResult2;
        }

        /// <summary>
        /// Stores a search definition string under the Guid's text form so later ByEntitySearchId
        /// queries can fetch it by id. The 8 is passed to the cache helper as given.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Drops the cached definition for this Guid. Later ByEntitySearchId calls with the same id
        /// then get null from the cache.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// The cache entry is read with "as string", so a missing entry, or one that is not a
        /// string, becomes null. That null is what the ByEntitySearch query receives.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosPrecoCor> GetProdutosPrecoCorByEntitySearchId(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetProdutosPrecoCorByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosPrecoCorLog> GetProdutosPrecoCorLogByEntitySearchId(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetProdutosPrecoCorLogByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same lookup as above, but it delegates to the NoAssociations query for this entity type.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosPrecoCor> GetProdutosPrecoCorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetProdutosPrecoCorByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosPrecoCorLog> GetProdutosPrecoCorLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetProdutosPrecoCorLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// The same cache id can be used for any entity type here; the stored string is passed
        /// unchanged to whichever ByEntitySearch query matches the method.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<TabelasPreco> GetTabelasPrecoByEntitySearchId(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTabelasPrecoByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<TabelasPreco> GetTabelasPrecoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTabelasPrecoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<TabelasPrecoFilial> GetTabelasPrecoFilialByEntitySearchId(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTabelasPrecoFilialByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<TabelasPrecoFilial> GetTabelasPrecoFilialByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTabelasPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// The w-types are returned as IEnumerable rather than IQueryable, matching what their
        /// ByEntitySearch methods return.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<wProdutosPrecoCor> GetwProdutosPrecoCorByEntitySearchId(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetwProdutosPrecoCorByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<wProdutosPrecoCorLog> GetwProdutosPrecoCorLogByEntitySearchId(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetwProdutosPrecoCorLogByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<wProdutosPrecoCor> GetwProdutosPrecoCorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetwProdutosPrecoCorByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// The last of the id-based lookups; every one follows the same
        /// read-from-cache-then-delegate pattern.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<wProdutosPrecoCorLog> GetwProdutosPrecoCorLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetwProdutosPrecoCorLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// [Ignore] keeps this method from being exposed as a domain operation; it can only be
        /// called from server code. It reads search criteria from the example entity's values and
        /// serializes them as a List of EntitySearch, producing the string form the ByEntitySearch
        /// queries expect.
        /// </summary>
        [Ignore]
        public IEnumerable<ProdutosPrecoCor> GetProdutosPrecoCorByExample(ProdutosPrecoCor entity)
        {
            var esList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
            return this.GetProdutosPrecoCorByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<ProdutosPrecoCorLog> GetProdutosPrecoCorLogByExample(ProdutosPrecoCorLog entity)
        {
            var esList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
            return this.GetProdutosPrecoCorLogByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same as GetProdutosPrecoCorByExample, but it runs the NoAssociations query with the
        /// criteria built from the entity.
        /// </summary>
        [Ignore]
        public IEnumerable<ProdutosPrecoCor> GetProdutosPrecoCorByExampleNoAssociations(ProdutosPrecoCor entity)
        {
            var esList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
            return this.GetProdutosPrecoCorByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<ProdutosPrecoCorLog> GetProdutosPrecoCorLogByExampleNoAssociations(ProdutosPrecoCorLog entity)
        {
            var esList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
            return this.GetProdutosPrecoCorLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// The serialized criteria are never cached here. They go straight to the query, so no Guid
        /// is involved.
        /// </summary>
        [Ignore]
        public IEnumerable<TabelasPreco> GetTabelasPrecoByExample(TabelasPreco entity)
        {
            var esList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
            return this.GetTabelasPrecoByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<TabelasPreco> GetTabelasPrecoByExampleNoAssociations(TabelasPreco entity)
        {
            var esList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
            return this.GetTabelasPrecoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<TabelasPrecoFilial> GetTabelasPrecoFilialByExample(TabelasPrecoFilial entity)
        {
            var esList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
            return this.GetTabelasPrecoFilialByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<TabelasPrecoFilial> GetTabelasPrecoFilialByExampleNoAssociations(TabelasPrecoFilial entity)
        {
            var esList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
            return this.GetTabelasPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// The example is a wProdutosPrecoCor object; its values are read the same way as for the
        /// stored entity types.
        /// </summary>
        [Ignore]
        public IEnumerable<wProdutosPrecoCor> GetwProdutosPrecoCorByExample(wProdutosPrecoCor entity)
        {
            var esList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
            return this.GetwProdutosPrecoCorByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<wProdutosPrecoCorLog> GetwProdutosPrecoCorLogByExample(wProdutosPrecoCorLog entity)
        {
            var esList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
            return this.GetwProdutosPrecoCorLogByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<wProdutosPrecoCor> GetwProdutosPrecoCorByExampleNoAssociations(wProdutosPrecoCor entity)
        {
            var esList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
            return this.GetwProdutosPrecoCorByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// The last example-based variant; it pairs the log w-type with its NoAssociations search.
        /// </summary>
        [Ignore]
        public IEnumerable<wProdutosPrecoCorLog> GetwProdutosPrecoCorLogByExampleNoAssociations(wProdutosPrecoCorLog entity)
        {
            var esList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
            return this.GetwProdutosPrecoCorLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Unlike the id-based methods, this one takes the serialized search directly from the
        /// caller and carries the authorization attributes. It is marked HasSideEffects=false,
        /// where the other queries are marked true.
        /// </summary>
        [ProdutosPrecoCorQueryCustomAuthorizationAuto]
        [ProdutosPrecoCorQueryCustomAuthorization]
        [Query(HasSideEffects=false)]
        public IQueryable<ProdutosPrecoCor> GetJsonProdutosPrecoCorByEntitySearch(string serializedEntitySearch)
        {
            return this.GetProdutosPrecoCorByEntitySearch(serializedEntitySearch);
        }


    }
}
