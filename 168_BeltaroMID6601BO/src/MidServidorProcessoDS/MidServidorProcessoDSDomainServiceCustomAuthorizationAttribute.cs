namespace Beltaro.MID6601.BO.MidServidorProcessoDS
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

    /// <summary>
    /// This applies at service level and gives every caller access to the servers-and-processes service, as
    /// MidServidorDS's does; the operations' own attributes check the caller.
    /// </summary>
    public class MidServidorProcessoDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
