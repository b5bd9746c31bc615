/*
 * Defines an authorization attribute, with XML doc warning 1591 turned off, whose IsAuthorized
 * override returns Allowed for any principal and context, so members it decorates always pass this
 * check.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlProdutosIndicadorCfop
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;

#region Custom Authorization Code

    public class LjEtlProdutosIndicadorCfopDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
#endregion Custom Authorization Code
}
