/*
 * IsAuthorized returns Allowed for every principal and context, so on DeleteLojaVenda any refusal
 * can come only from the Auto attribute next to it.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao
{
    public class LojaVendaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
