/*
 * Adds a query to the partial domain service that takes a serialized search string and returns the
 * product query built by the class's existing search method, unchanged.
 */
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio {
    public partial class LjEtlLojaSaidasRomaneioDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext {
        [LojaSaidasRomaneioProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [LojaSaidasRomaneioProdutoQueryCustomAuthorization]
        public IQueryable<LojaSaidasRomaneioProduto> GetJsonLojaSaidasRomaneioProdutoByEntitySearch(string serializedEntitySearch) {
            // Returning the IQueryable without enumerating it lets the domain service framework
            // compose client paging and sorting onto the query before it runs.
            return GetLojaSaidasRomaneioProdutoByEntitySearch(serializedEntitySearch);
        }
    }
}
