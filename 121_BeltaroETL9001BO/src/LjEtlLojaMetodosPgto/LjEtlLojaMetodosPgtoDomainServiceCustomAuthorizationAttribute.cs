/*
 * Grants every operation on LjEtlLojaMetodosPgtoDomainService through one attribute whose
 * IsAuthorized returns Allowed whatever the principal or context, so no header lookup and no
 * BeltaroAutorization grant check ever runs for it.
 */
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlLojaMetodosPgto
{
    public class LjEtlLojaMetodosPgtoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The authorization method called by WCF RIA Services, that allows every operation 
        /// against the LjEtlLojaMetodosPgtoDomainService.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
