/*
 * Declares one authorization attribute for the MidAtualizaStatusCFeDS domain service that returns
 * Allowed for every call without reading the principal or the context, so applying it restricts
 * nothing.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro;
using Beltaro.MID6601.BO.MidAtualizaStatusCFeDS;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.Resources.Localization;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidAtualizaStatusCFeDS
{
    public class MidAtualizaStatusCFeDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
