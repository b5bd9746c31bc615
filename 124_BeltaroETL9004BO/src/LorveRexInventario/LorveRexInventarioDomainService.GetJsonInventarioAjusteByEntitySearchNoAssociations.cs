/*
 * Exposes a query operation on the domain service that takes a serialized entity search string and
 * returns InventarioAjuste records by passing the string straight to
 * GetInventarioAjusteByEntitySearchNoAssociations.
 */
using System.Linq;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexInventario {
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508.EDM.POS9508>, IDataServiceContext {
        #region InventarioAjuste
        /// <summary>
        /// HasSideEffects = false declares the query free of side effects, so RIA Services clients
        /// may call it through HTTP GET.
        /// </summary>
        [InventarioAjusteQueryCustomAuthorization]
        [InventarioAjusteQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<InventarioAjuste> GetJsonInventarioAjusteByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The string goes through unchanged, so any null or malformed input is handled by the
            // called method.
            return this.GetInventarioAjusteByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion InventarioAjuste

    }
}
