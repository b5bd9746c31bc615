using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.BO.LjEtlApi;


namespace Beltaro.POS9502.BO.LjEtlApi
{
    public class SubmitResultUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class SubmitResultInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class SubmitResultDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class SubmitResultQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
