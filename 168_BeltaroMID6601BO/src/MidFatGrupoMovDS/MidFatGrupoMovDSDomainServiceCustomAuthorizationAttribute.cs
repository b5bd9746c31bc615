/*
 * Defines an authorization attribute for the domain service whose check admits every request,
 * whatever the caller's principal or the authorization context.
 */
using Beltaro.MID6601.BO.MidFatGrupoDS;
using Beltaro.Tools;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Security;
using System.Transactions;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidFatGrupoMovDS
{
    public class MidFatGrupoMovDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed without reading either argument, so a null principal or context
            // still passes.
            return AuthorizationResult.Allowed;
        }
    }
}
