/*
 * Serves read-only queries for a domain service: a join of LojaTransito with LojaTransitoProduto
 * shaped as wLojaTransitoHistorico, a projection of the LOJA_TRANSITO_HISTORICO table, and search
 * entry points that feed serialized filters into the matching ByEntitySearch methods. A client
 * first stores a serialized filter in the web cache under a Guid with AddEntitySearchId. It then
 * calls a ByEntitySearchId query, which reads the string back by that Guid and passes it on.
 * RemoveEntitySearchId drops the entry when the client is done. The ByExample methods skip the
 * cache: they build the filter from an entity's property values, serialize it, and call the same
 * string-based search methods.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;
	using Beltaro.Data;
    using Beltaro.ETL9002.BO;

    [EnableClientAccess()]
    [LjEtlLojaTransitoHistoricoDomainServiceCustomAuthorization]
	[DomainIdentifier("ProcessorOverviewLjEtlLojaTransitoHistoricoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaTransitoHistoricoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Builds a lazy join whose rows carry only LojaTransito values, then lets
        /// wLojaTransitoHistorico adjust the query before it is returned.
        /// </summary>
        [wLojaTransitoHistoricoQueryCustomAuthorization]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public IQueryable<wLojaTransitoHistorico> GetwLojaTransitoHistoricoNoAssociations()
        {
			// A second service instance is built over the context from GetEDM() with this
			// instance's Headers and IsSecure. The two source queries therefore come from the same
			// context and settings as the caller.
			var __innerService__ = new LjEtlLojaTransitoHistoricoDomainService(this.GetEDM(), Headers){IsSecure = this.IsSecure};

            var LojaTransito_Rep1 = __innerService__.GetLojaTransitoNoAssociations();
            var LojaTransitoProduto_Rep1 = __innerService__.GetLojaTransitoProdutoNoAssociations();
            // Inner join on the composite key Filial plus RomaneioProduto, with the anonymous
            // property names matching on both sides so the keys compare. A LojaTransito row with
            // no product rows is dropped. One with three matching product rows yields three output
            // rows with identical values.
            var __query = (from LojaTransito_Rep1__ in LojaTransito_Rep1
              join LojaTransitoProduto_Rep1__ in LojaTransitoProduto_Rep1 on new { FILIAL = LojaTransito_Rep1__.Filial, ROMANEIO_PRODUTO = LojaTransito_Rep1__.RomaneioProduto } equals new { FILIAL = LojaTransitoProduto_Rep1__.Filial, ROMANEIO_PRODUTO = LojaTransitoProduto_Rep1__.RomaneioProduto }
              orderby LojaTransito_Rep1__.RomaneioProduto
               select new
               {
                   // The intermediate anonymous pair keeps both sides reachable after the join.
                   // Only the LojaTransito side is read in the projection below.
                   LojaTransito_Rep1 = LojaTransito_Rep1__,
                   LojaTransitoProduto_Rep1 = LojaTransitoProduto_Rep1__
               } into joined
               select new wLojaTransitoHistorico
               {
                   // Every field comes from LojaTransito, so LojaTransitoProduto only filters and
                   // multiplies rows and never adds values.
                   DataRecebimentoPacote = joined.LojaTransito_Rep1.DataRecebimentoPacote,
                   EmTransito = joined.LojaTransito_Rep1.EmTransito,
                   Filial = joined.LojaTransito_Rep1.Filial,
                   FilialOrigem = joined.LojaTransito_Rep1.FilialOrigem,
                   FiltroRep = joined.LojaTransito_Rep1.FiltroRep,
                   RomaneioNfSaida = joined.LojaTransito_Rep1.RomaneioNfSaida,
                   RomaneioProduto = joined.LojaTransito_Rep1.RomaneioProduto,
                   TabelaRep = joined.LojaTransito_Rep1.TabelaRep
               });

            // The query is passed by ref so OnSearching can replace it with a filtered or reshaped
            // version. IsSecure is always sent as true and Headers as null, whatever this instance
            // holds.
            wLojaTransitoHistorico.OnSearching(ref __query, /*IsSecure =*/ true, /*Headers =*/ null);

            // Nothing has run yet. The returned IQueryable executes only when enumerated, so later
            // composition is translated with it.
            return __query;
        }

        /// <summary>
        /// Same result as GetLojaTransitoHistorico, but marked without side effects, which lets the
        /// framework serve it over HTTP GET.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [LojaTransitoHistoricoQueryCustomAuthorization]
        public IQueryable<LojaTransitoHistorico> GetJsonLojaTransitoHistorico()
        {
            return this.GetLojaTransitoHistorico();
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [LojaTransitoHistoricoQueryCustomAuthorization]
        public IQueryable<LojaTransitoHistorico> GetLojaTransitoHistorico()
        {
            // Reads straight from the context's LOJA_TRANSITO_HISTORICO set, without the inner
            // service used by the join query.
            ObjectSet<Beltaro.POS9531.EDM.LOJA_TRANSITO_HISTORICO> __pOS9531__LOJA_TRANSITO_HISTORICO = base.ObjectContext.LOJA_TRANSITO_HISTORICO;
            // Maps six database columns to entity properties inside the query, so the projection
            // is translated to SQL rather than run in memory.
            IQueryable<LojaTransitoHistorico> __query = from entity0 in __pOS9531__LOJA_TRANSITO_HISTORICO select new LojaTransitoHistorico {
                DataRecebimentoPacote = entity0.DATA_RECEBIMENTO_PACOTE, 
                EmTransito = entity0.EM_TRANSITO, 
                Filial = entity0.FILIAL, 
                FilialOrigem = entity0.FILIAL_ORIGEM, 
                RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA, 
                RomaneioProduto = entity0.ROMANEIO_PRODUTO};

            return __query;
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [LojaTransitoHistoricoQueryCustomAuthorization]
        public IQueryable<LojaTransitoHistorico> GetJsonLojaTransitoHistoricoNoAssociations()
        {
            // Same result as GetLojaTransitoHistoricoNoAssociations, exposed without side effects.
            return this.GetLojaTransitoHistoricoNoAssociations();
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [LojaTransitoHistoricoQueryCustomAuthorization]
        public IQueryable<LojaTransitoHistorico> GetLojaTransitoHistoricoNoAssociations()
        {
            // Same projection as GetLojaTransitoHistorico. A column mapping changed in one of the
            // two methods must be changed in the other to keep the results alike.
            ObjectSet<Beltaro.POS9531.EDM.LOJA_TRANSITO_HISTORICO> __pOS9531__LOJA_TRANSITO_HISTORICO = base.ObjectContext.LOJA_TRANSITO_HISTORICO;
            IQueryable<LojaTransitoHistorico> __query = from entity0 in __pOS9531__LOJA_TRANSITO_HISTORICO select new LojaTransitoHistorico {
                DataRecebimentoPacote = entity0.DATA_RECEBIMENTO_PACOTE, 
                EmTransito = entity0.EM_TRANSITO, 
                Filial = entity0.FILIAL, 
                FilialOrigem = entity0.FILIAL_ORIGEM, 
                RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA, 
                RomaneioProduto = entity0.ROMANEIO_PRODUTO};

            return __query;
        }

        #region Métodos para implementar a consulta segura

            /// <summary>
            ///     Adiciona no cache o filtro de uma consulta genérica
            /// </summary>
            /// <param name="entitySearchId">Identificador único de um filtro de uma consulta genérica criada no Beltaro.UIBuilder</param>
            /// <param name="searchDefinition">Filtro serializado de uma consulta genérica criada no Beltaro.UIBuilder</param>
            [Invoke(HasSideEffects = true)]
            public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
            {
                // The key is the Guid's default string form, which the lookups below must produce
                // the same way. NotRemovable priority keeps the filter cached until
                // RemoveEntitySearchId is called for the same Guid.
                WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, CacheItemPriority.NotRemovable);
            }

            /// <summary>
            ///     Remove no cache o filtro de uma consulta genérica
            /// </summary>
            /// <param name="entitySearchId">Identificador único de um filtro de uma consulta genérica criada no Beltaro.UIBuilder</param>
            [Invoke(HasSideEffects = true)]
            public void RemoveEntitySearchId(Guid entitySearchId)
            {
                // Uses the same Guid string key as AddEntitySearchId, so the entry stored there is
                // the one dropped.
                WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
            }

            /// <summary>
            /// Looks up the filter stored under the Guid and runs the LojaTransito search with it.
            /// </summary>
            [Query(HasSideEffects = true)]
            public IQueryable<LojaTransito> GetLojaTransitoByEntitySearchId(Guid entitySearchId)
            {
                // The cast uses as, so a missing entry or a non-string value reaches the search
                // method as null instead of failing here.
                var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
                return this.GetLojaTransitoByEntitySearch(searchDefinition);
            }
        
            [Query(HasSideEffects = true)]
            public IQueryable<LojaTransitoProduto> GetLojaTransitoProdutoByEntitySearchId(Guid entitySearchId)
            {
                // Same cache lookup as above. A Guid never added gives null.
                var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
                return this.GetLojaTransitoProdutoByEntitySearch(searchDefinition);
            }
        
            [Query(HasSideEffects = true)]
            public IQueryable<LojaTransito> GetLojaTransitoByEntitySearchIdNoAssociations(Guid entitySearchId)
            {
                // Same lookup, forwarded to the NoAssociations variant of the LojaTransito search.
                var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
                return this.GetLojaTransitoByEntitySearchNoAssociations(searchDefinition);
            }
        
            [Query(HasSideEffects = true)]
            public IQueryable<LojaTransitoProduto> GetLojaTransitoProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
            {
                // Same lookup, forwarded to the NoAssociations variant of the LojaTransitoProduto
                // search.
                var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
                return this.GetLojaTransitoProdutoByEntitySearchNoAssociations(searchDefinition);
            }
        
            /// <summary>
            /// Returns IEnumerable rather than IQueryable, so a caller cannot compose further query
            /// operators into the database query.
            /// </summary>
            [Query(HasSideEffects = true)]
            public IEnumerable<wLojaTransitoHistorico> GetwLojaTransitoHistoricoByEntitySearchId(Guid entitySearchId)
            {
                // Reads the filter by Guid as the other lookups do, with null for an absent entry.
                var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
                return this.GetwLojaTransitoHistoricoByEntitySearch(searchDefinition);
            }
        
            [Query(HasSideEffects = true)]
            public IEnumerable<wLojaTransitoHistorico> GetwLojaTransitoHistoricoByEntitySearchIdNoAssociations(Guid entitySearchId)
            {
                // Same lookup, forwarded to the NoAssociations variant of the
                // wLojaTransitoHistorico search.
                var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
                return this.GetwLojaTransitoHistoricoByEntitySearchNoAssociations(searchDefinition);
            }
        
            [Query(HasSideEffects = true)]
            public IQueryable<LojaTransitoHistorico> GetLojaTransitoHistoricoByEntitySearchId(Guid entitySearchId)
            {
                // Same lookup, forwarded to the LojaTransitoHistorico search.
                var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
                return this.GetLojaTransitoHistoricoByEntitySearch(searchDefinition);
            }
        
            [Query(HasSideEffects = true)]
            public IQueryable<LojaTransitoHistorico> GetLojaTransitoHistoricoByEntitySearchIdNoAssociations(Guid entitySearchId)
            {
                // Same lookup, forwarded to the NoAssociations variant of the
                // LojaTransitoHistorico search.
                var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
                return this.GetLojaTransitoHistoricoByEntitySearchNoAssociations(searchDefinition);
            }
        
            /// <summary>
            /// Ignore keeps this method out of the operations exposed to clients, so it is only
            /// callable from server code.
            /// </summary>
            [System.ServiceModel.DomainServices.Server.Ignore]
            public IEnumerable<LojaTransito> GetLojaTransitoByExample(LojaTransito entity)
            {
                // The entity's property values become a list of EntitySearch conditions.
                List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
                // Serializing the conditions lets the example path reuse the same string-based
                // search as the cached-Guid path, with no cache entry involved.
                string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
                return this.GetLojaTransitoByEntitySearch(serializedSearch);
            }
		
            [System.ServiceModel.DomainServices.Server.Ignore]
            public IEnumerable<LojaTransitoProduto> GetLojaTransitoProdutoByExample(LojaTransitoProduto entity)
            {
                // Same example-to-filter conversion, for LojaTransitoProduto.
                List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
                string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
                return this.GetLojaTransitoProdutoByEntitySearch(serializedSearch);
            }
		
            [System.ServiceModel.DomainServices.Server.Ignore]
            public IEnumerable<LojaTransito> GetLojaTransitoByExampleNoAssociations(LojaTransito entity)
            {
                // Same conversion, routed to the NoAssociations LojaTransito search.
                List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
                string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
                return this.GetLojaTransitoByEntitySearchNoAssociations(serializedSearch);
            }
		
            [System.ServiceModel.DomainServices.Server.Ignore]
            public IEnumerable<LojaTransitoProduto> GetLojaTransitoProdutoByExampleNoAssociations(LojaTransitoProduto entity)
            {
                // Same conversion, routed to the NoAssociations LojaTransitoProduto search.
                List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
                string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
                return this.GetLojaTransitoProdutoByEntitySearchNoAssociations(serializedSearch);
            }
		
            [System.ServiceModel.DomainServices.Server.Ignore]
            public IEnumerable<wLojaTransitoHistorico> GetwLojaTransitoHistoricoByExample(wLojaTransitoHistorico entity)
            {
                // Same conversion for the joined wLojaTransitoHistorico shape, so the filter
                // applies to its properties.
                List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
                string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
                return this.GetwLojaTransitoHistoricoByEntitySearch(serializedSearch);
            }
		
            [System.ServiceModel.DomainServices.Server.Ignore]
            public IEnumerable<wLojaTransitoHistorico> GetwLojaTransitoHistoricoByExampleNoAssociations(wLojaTransitoHistorico entity)
            {
                // Same conversion, routed to the NoAssociations wLojaTransitoHistorico search.
                List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
                string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
                return this.GetwLojaTransitoHistoricoByEntitySearchNoAssociations(serializedSearch);
            }
		
		#endregion
    }
}
