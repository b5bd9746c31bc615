/*
 * Declares authorization attributes for the Colecoes update, insert, delete and query operations
 * of a RIA Services domain service. Each one overrides IsAuthorized and returns Allowed without
 * reading the principal or the authorization context, so any caller passes.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniIntTabApoio
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;    
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Allows every caller, including anonymous principals.
    /// </summary>
    public class ColecoesUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Allows every caller, with no condition.
    /// </summary>
    public class ColecoesInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Allows every caller, with no condition.
    /// </summary>
    public class ColecoesDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for every principal and context.
    /// </summary>
    public class ColecoesQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

}
