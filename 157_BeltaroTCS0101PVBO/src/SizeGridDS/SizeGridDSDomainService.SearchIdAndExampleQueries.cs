/*
 * Serves size-grid products and the parameter row to clients through the TCS0101PV object context,
 * with two ways to pass a search definition. The parameter queries read only the row whose
 * PARAMETRO is "MAXIMO_TAMANHOS" and project it into Parametros objects. For the id-based path, a
 * client first calls AddEntitySearchId to put a serialized search in the web cache under a GUID,
 * and later passes only that GUID to a ByEntitySearchId query. By-example methods build the same
 * serialized string from an entity's values, so both paths end in the ByEntitySearch queries.
 */
#pragma warning disable 1591

namespace Beltaro.TCS0101PV.BO.SizeGridDS {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.TCS0101PV.EDM;
    using Beltaro.Tools;
    using Beltaro.TCS0101PV.BO;

    // Implements application logic using the TCS0101PV context.
    public partial class SizeGridDSDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101PV.EDM.TCS0101PV>, IDataServiceContext {

        [Query(HasSideEffects = false)]
        [ParametrosQueryCustomAuthorization]
        public IQueryable<Parametros> GetJsonParametros()
        {
            // Returns the same deferred query as GetParametros. Only the HasSideEffects flag
            // differs, which in RIA Services lets clients call this one by GET rather than POST.
            var parametros = this.GetParametros();
            return parametros;
        }

        [Query(HasSideEffects = true)]
        [ParametrosQueryCustomAuthorization]
        public IQueryable<Parametros> GetParametros()
        {
            // The filter value is a fixed literal, so this query never returns any other parameter
            // row. It stays deferred until enumerated, and the projection yields Parametros
            // objects rather than tracked EDM entities.
            var consulta = from PARAMETROS in this.ObjectContext.PARAMETROS.Where(c => c.PARAMETRO == "MAXIMO_TAMANHOS")
                           select new Parametros()
                           {
                               Parametro = PARAMETROS.PARAMETRO, 
                               ValorAtual = PARAMETROS.VALOR_ATUAL
                           };
            return consulta;
        }

        [Query(HasSideEffects = false)]
        [ParametrosQueryCustomAuthorization]
        public IQueryable<Parametros> GetJsonParametrosNoAssociations()
        {
            var parametros = this.GetParametrosNoAssociations();
            return parametros;
        }

        [Query(HasSideEffects = true)]
        [ParametrosQueryCustomAuthorization]
        public IQueryable<Parametros> GetParametrosNoAssociations()
        {
            // Builds the same query and projection as GetParametros.
            var consulta = from PARAMETROS in this.ObjectContext.PARAMETROS.Where(c => c.PARAMETRO == "MAXIMO_TAMANHOS")
                           select new Parametros()
                           {
                               Parametro = PARAMETROS.PARAMETRO, 
                               ValorAtual = PARAMETROS.VALOR_ATUAL
                           };
            return consulta;
        }

        #region IDataServiceContext Members
		
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// The GUID's default string form is the cache key, so the same GUID must be used again
			// in the ByEntitySearchId queries and in RemoveEntitySearchId.
			var key = entitySearchId.ToString();
            // The definition is stored as given, without being checked. A ByEntitySearchId call
            // made before this one finds nothing under the key.
            WebCacheHelper.AddWebCache(key, searchDefinition, 8);
		}
		
		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			var key = entitySearchId.ToString();
			// After removal, lookups with this GUID get no definition, the same as if it had never
			// been added.
			WebCacheHelper.RemoveWebCache(key);
		}
		
		[Query(HasSideEffects = true)]
		public IQueryable<ProdutosTamanhos> GetProdutosTamanhosByEntitySearchId(Guid entitySearchId)
		{
			var key = entitySearchId.ToString();
			// The as cast yields null when the key is absent or the cached value is not a string.
			// That null is passed on unchanged to the ByEntitySearch query.
			var serializedEntitySearch = WebCacheHelper.GetWebCache(key) as string;
			return this.GetProdutosTamanhosByEntitySearch(serializedEntitySearch);
		}
		
		[Query(HasSideEffects = true)]
		public IQueryable<ProdutosTamanhos> GetProdutosTamanhosByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var key = entitySearchId.ToString();
			var serializedEntitySearch = WebCacheHelper.GetWebCache(key) as string;
			return this.GetProdutosTamanhosByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		[Query(HasSideEffects = true)]
		public IQueryable<Parametros> GetParametrosByEntitySearchId(Guid entitySearchId)
		{
			var key = entitySearchId.ToString();
			var serializedEntitySearch = WebCacheHelper.GetWebCache(key) as string;
			return this.GetParametrosByEntitySearch(serializedEntitySearch);
		}
		
		[Query(HasSideEffects = true)]
		public IQueryable<Parametros> GetParametrosByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var key = entitySearchId.ToString();
			var serializedEntitySearch = WebCacheHelper.GetWebCache(key) as string;
			return this.GetParametrosByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// With Ignore, RIA Services does not expose this as a domain operation, so only server
		/// code can call it.
		/// </summary>
		[Ignore]
		public IEnumerable<ProdutosTamanhos> GetProdutosTamanhosByExample(ProdutosTamanhos entity)
		{
			// The entity's values become a list of EntitySearch criteria. The list is then
			// serialized into the same string form that AddEntitySearchId caches, so both routes
			// feed one query method.
			var searchs = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);
			return this.GetProdutosTamanhosByEntitySearch(serializedEntitySearch);
		}
		
		[Ignore]
		public IEnumerable<ProdutosTamanhos> GetProdutosTamanhosByExampleNoAssociations(ProdutosTamanhos entity)
		{
			var searchs = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);
			return this.GetProdutosTamanhosByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		[Ignore]
		public IEnumerable<Parametros> GetParametrosByExample(Parametros entity)
		{
			var searchs = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);
			return this.GetParametrosByEntitySearch(serializedEntitySearch);
		}
		
		[Ignore]
		public IEnumerable<Parametros> GetParametrosByExampleNoAssociations(Parametros entity)
		{
			var searchs = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);
			return this.GetParametrosByEntitySearchNoAssociations(serializedEntitySearch);
		}

		#endregion
		
        #region Methods

        #region Query

        [Query(HasSideEffects = false)]
        [ProdutosTamanhosQueryCustomAuthorization]
        public IQueryable<ProdutosTamanhos> GetJsonProdutosTamanhosByEntitySearch(string serializedEntitySearch)
        {
            // Forwards the serialized search unchanged. As with GetJsonParametros, this variant
            // exists so the operation can be called with HasSideEffects false.
            var prodtamanhos = this.GetProdutosTamanhosByEntitySearch(serializedEntitySearch);
            return prodtamanhos;
        }

        #endregion

        #endregion

	}
}
