/*
 * Authorization attribute for the LjEtlUnicoVitrinePedido domain service that grants every
 * request.
 */
namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido
{
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Linq.Expressions;

    public class LjEtlUnicoVitrinePedidoDomainServiceCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Ignores both the principal and the context, so a null principal or null context still
        /// returns Allowed.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
}
