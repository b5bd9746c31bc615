/*
 * Adds a client-callable, read-only query to the partial domain service that returns
 * Etl02InventarioSetor records for a serialized entity search string by passing it to
 * GetEtl02InventarioSetorByEntitySearchNoAssociations.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9522.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.Data;
using System.Data.Objects.DataClasses;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    #region User Code - DomainService
    #region User Code - Usings
    #endregion

    #region User Code - Declaration
    [DomainIdentifier("ProcessorOverviewLjEtlInventarioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlInventarioDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, IDataServiceContext
    {
        #region ======== Output Views ========
        #region Etl02InventarioSetor
        /// <summary>
        /// HasSideEffects = false marks the query as read-only, which lets WCF RIA Services clients
        /// invoke it with an HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [Etl02InventarioSetorQueryCustomAuthorization]
        public IQueryable<Etl02InventarioSetor> GetJsonEtl02InventarioSetorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The search string is passed through unchanged, and the IQueryable is returned
            // without further filtering, so parsing, validation and null or empty handling all
            // happen in the called method.
            return this.GetEtl02InventarioSetorByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion Etl02InventarioSetor
        #endregion ======== Output Views ========
    }
    #endregion User Code - Declaration
    #endregion User Code - DomainService
}
