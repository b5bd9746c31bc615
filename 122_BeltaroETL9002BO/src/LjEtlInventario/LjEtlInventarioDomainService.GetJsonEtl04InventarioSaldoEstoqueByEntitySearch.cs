/*
 * Exposes to clients a read-only query over Etl04InventarioSaldoEstoque records, selected by a
 * serialized search string. The method passes that string unchanged to the service's own search
 * method and returns the resulting queryable.
 */
namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using POS9522.EDM;
    using Tools;
    
    
    // Implements application logic using the POS9522 context.
    [DomainIdentifierAttribute("ProcessorOverviewLjEtlInventarioDomainService", 
        CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlInventarioDomainServiceCustomAuthorization()]
    [EnableClientAccess()]
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects=false lets RIA Services clients issue this query as an HTTP GET. A
        /// query-level authorization attribute sits alongside the class-level one.
        /// </summary>
        [Query(HasSideEffects=false)]
        [Etl04InventarioSaldoEstoqueQueryCustomAuthorization()]
        public IQueryable<Etl04InventarioSaldoEstoque> GetJsonEtl04InventarioSaldoEstoqueByEntitySearch(string serializedEntitySearch)
        {
            // Nothing is parsed or filtered here. The IQueryable is returned unexecuted, so client
            // query operators can still compose onto it.
            return this.GetEtl04InventarioSaldoEstoqueByEntitySearch(serializedEntitySearch);
        }
    }
}
