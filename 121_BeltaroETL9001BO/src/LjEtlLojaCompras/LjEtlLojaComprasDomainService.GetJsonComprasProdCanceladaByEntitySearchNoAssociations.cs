/*
 * Exposes a side-effect-free domain service query that takes a serialized entity search string,
 * applies two custom authorization attributes, and returns ComprasProdCancelada records by
 * delegating to a sibling method of this partial class.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.ETL9001.BO.LjEtlLojaCompras;
using Beltaro.POS9503.EDM;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server.ApplicationServices;


namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    public partial class LjEtlLojaComprasDomainService
    {
        /// <summary>
        /// HasSideEffects = false lets WCF RIA Services clients invoke this query with HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ComprasProdCanceladaQueryCustomAuthorization]
        [ComprasProdCanceladaQueryCustomAuthorizationAuto]
        public IQueryable<ComprasProdCancelada> GetJsonComprasProdCanceladaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The string passes through unchanged, so parsing and filtering come entirely from the
            // delegated method.
            return GetComprasProdCanceladaByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
