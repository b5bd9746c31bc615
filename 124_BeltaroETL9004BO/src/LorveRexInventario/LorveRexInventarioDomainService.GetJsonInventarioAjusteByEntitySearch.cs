/*
 * Exposes a client-callable query returning InventarioAjuste entities for a serialized search,
 * passing the string directly to another query method on the same partial domain service.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    #region DomainServices

    [LorveRexInventarioDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Two custom authorization attributes guard this query, and HasSideEffects=false declares
        /// it read-only.
        /// </summary>
        [InventarioAjusteQueryCustomAuthorization()]
        [InventarioAjusteQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<InventarioAjuste> GetJsonInventarioAjusteByEntitySearch(string serializedEntitySearch)
        {
            // The string is forwarded unchanged, null or empty included, with no parsing or
            // validation here.
            return this.GetInventarioAjusteByEntitySearch(serializedEntitySearch);
        }
    }

    #endregion
}
