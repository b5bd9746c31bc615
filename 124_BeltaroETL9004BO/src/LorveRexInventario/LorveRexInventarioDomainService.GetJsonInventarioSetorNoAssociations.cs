/*
 * Serves InventarioSetor entities to clients as a read-only domain service query, delegating to
 * GetInventarioSetorNoAssociations.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
	[LorveRexInventarioDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508.EDM.POS9508>, IDataServiceContext {

		/// <summary>
		/// HasSideEffects = false lets RIA Services clients invoke this query over HTTP GET.
		/// </summary>
		[InventarioSetorQueryCustomAuthorizationAuto]
		[InventarioSetorQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
        public IQueryable<InventarioSetor> GetJsonInventarioSetorNoAssociations() {
            // Returning the IQueryable unenumerated lets client filters and paging compose onto
            // it.
            return GetInventarioSetorNoAssociations();
        }
	}
}
