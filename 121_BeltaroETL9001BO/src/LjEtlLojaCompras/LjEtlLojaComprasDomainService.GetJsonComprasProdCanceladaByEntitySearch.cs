/*
 * Exposes a client-callable, side-effect-free query on the partial domain service that takes a
 * serialized entity-search string and returns whatever IQueryable of ComprasProdCancelada the
 * existing GetComprasProdCanceladaByEntitySearch method builds for it, under both class-level and
 * method-level authorization attributes.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
                         
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.POS9503.EDM;
    using Beltaro.Tools;
    using System.Data.SqlClient;
    using System.Data.EntityClient;
    using Beltaro.POS9531.EDM;
    using Beltaro.Business;

    // Implements application logic using the POS9503 context.
    [EnableClientAccess()]
    [LjEtlLojaComprasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaComprasDomainService
    {        
        // DTOs
        [Query(HasSideEffects = false)]
        [ComprasProdCanceladaQueryCustomAuthorization]
        [ComprasProdCanceladaQueryCustomAuthorizationAuto]
        public IQueryable<ComprasProdCancelada> GetJsonComprasProdCanceladaByEntitySearch(string serializedEntitySearch)
        {
            // The string is passed through untouched and the query is returned as-is, so null or
            // empty input is left entirely to the called method.
            return this.GetComprasProdCanceladaByEntitySearch(serializedEntitySearch);
        }
    }
}
