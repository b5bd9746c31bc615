/*
 * Declares an authorization attribute for the LjEtlLjAReceberCheques domain service that allows
 * every call, with no header or permission lookup.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Web;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlLjAReceberCheques
{
    public class LjEtlLjAReceberChequesDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returned for any principal and context, including null ones, without calling
            // BeltaroAutorization.
            return AuthorizationResult.Allowed;
        }
    }
}
