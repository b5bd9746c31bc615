/*
 * Query-by-example helpers turn a sample entity into a filter and run it through the domain
 * service's entity-search queries. Each helper reads the example object into a list of
 * EntitySearch criteria, serializes that list to a string, and passes the string to the matching
 * ByEntitySearch method, so both paths share one filtering route. The last method exposes a view
 * search under its own name and authorization attributes.
 */
namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using Beltaro.Data;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using Beltaro.ETL9001.BO;
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;
    
    
    public partial class LjEtlEntradas2DomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Marked Ignore so RIA Services does not publish it as a domain operation, since it takes
        /// an entity rather than the string a query needs; server code can still call it directly.
        /// </summary>
        [Ignore()]
        public System.Collections.Generic.IEnumerable<LjEntFiscalItem> GetLjEntFiscalItemByExample(LjEntFiscalItem entity)
        {
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			// The search methods accept only a serialized string, so the criteria list is
			// converted here and decoded again on the other side.
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetLjEntFiscalItemByEntitySearch(serializedEntitySearch);
        }
        
        [Ignore()]
        public System.Collections.Generic.IEnumerable<LjEntFiscalImposto> GetLjEntFiscalImpostoByExample(LjEntFiscalImposto entity)
        {
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetLjEntFiscalImpostoByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// The NoAssociations variants route to searches of that name; they differ from the others
        /// only in the search method they call.
        /// </summary>
        [Ignore()]
        public System.Collections.Generic.IEnumerable<LjEntFiscal> GetLjEntFiscalByExampleNoAssociations(LjEntFiscal entity)
        {
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetLjEntFiscalByEntitySearchNoAssociations(serializedEntitySearch);
        }
        [Ignore()]
        public System.Collections.Generic.IEnumerable<LjEntFiscalItem> GetLjEntFiscalItemByExampleNoAssociations(LjEntFiscalItem entity)
        {
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetLjEntFiscalItemByEntitySearchNoAssociations(serializedEntitySearch);
        }
        [Ignore()]
        public System.Collections.Generic.IEnumerable<LjEntFiscalImposto> GetLjEntFiscalImpostoByExampleNoAssociations(LjEntFiscalImposto entity)
        {
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetLjEntFiscalImpostoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// HasSideEffects=false lets RIA Services issue this query over HTTP GET.
        /// </summary>
        [VwLjEntFiscalQueryCustomAuthorization()]
        [VwLjEntFiscalQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<VwLjEntFiscal> GetJsonVwLjEntFiscalByEntitySearch(string serializedEntitySearch)
        {
            // Adds no filtering of its own; the result is whatever the view search returns for the
            // same string.
            return this.GetVwLjEntFiscalByEntitySearch(serializedEntitySearch);
        }
    }
}
