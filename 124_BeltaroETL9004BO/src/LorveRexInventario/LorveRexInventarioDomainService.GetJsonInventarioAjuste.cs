/*
 * Adds a second read-only query operation to the partial domain service, which hands back the
 * GetInventarioAjuste query unchanged under two custom authorization attributes.
 */
namespace Beltaro.ETL9004.BO.LorveRexInventario {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects;
    using Beltaro.Data;


    /// <summary>
    /// DomainService para Inventario
    /// </summary>
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508.EDM.POS9508>, IDataServiceContext {

        #region "Método do DomainService GetInventarioAjuste"

        /// <summary>
        /// Both custom authorization checks apply to this operation, and HasSideEffects = false
        /// declares that the query changes no state.
        /// </summary>
        [InventarioAjusteQueryCustomAuthorization()]
        [InventarioAjusteQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<InventarioAjuste> GetJsonInventarioAjuste() {
            // The query is returned as is, so any change to GetInventarioAjuste also changes what
            // this operation returns.
            return GetInventarioAjuste();
        }
        
        #endregion "Método do DomainService GetInventarioAjuste"  
    }
}
