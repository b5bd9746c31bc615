/*
 * Provides an authorization attribute for the LjEtlLojaPedidoTipo domain service that grants every
 * request, since IsAuthorized returns Allowed without reading the principal or context.
 */
using System.Data.Common;
using System.Data.EntityClient;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9001.BO.LjEtlLojaPedidoTipo
{
    /// <summary>
    /// The attribute keeps no state and makes no BeltaroAutorization call, so headers play no part.
    /// </summary>
    public class LjEtlLojaPedidoTipoDomainServiceCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
}
