/*
 * Defines the authorization attribute for the LjEtlLog domain service, which grants access to
 * every caller without checking principal or context.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using SolsaDex.EDM;
using Beltaro.Data;

namespace Beltaro.ETL9002.BO.LjEtlLog
{
    public class LjEtlLogDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Principal and authorizationContext are ignored; the result never depends on input.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
