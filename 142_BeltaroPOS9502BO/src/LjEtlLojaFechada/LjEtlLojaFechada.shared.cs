/*
 * Declares a single authorization attribute for the LjEtlLojaFechada domain service, whose check
 * always grants access.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9502.BO.LjEtlLojaFechada;
using System.Data.Entity;
using Beltaro.Data;

namespace Beltaro.POS9502.BO.LjEtlLojaFechada
{
    public class LjEtlLojaFechadaDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed without looking at the principal or the authorization context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
