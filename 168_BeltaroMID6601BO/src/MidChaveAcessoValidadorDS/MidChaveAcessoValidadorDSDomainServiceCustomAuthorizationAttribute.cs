/*
 * Provides an authorization attribute for the MidChaveAcessoValidadorDS domain service. Its
 * IsAuthorized returns Allowed for every principal and context, null ones included, and it keeps
 * no state between calls.
 */
using Beltaro.MID6601.EDM;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq.Expressions;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidChaveAcessoValidadorDS
{
    public class MidChaveAcessoValidadorDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
