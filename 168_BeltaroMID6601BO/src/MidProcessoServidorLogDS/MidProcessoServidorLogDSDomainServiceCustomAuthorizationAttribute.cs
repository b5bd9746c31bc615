namespace Beltaro.MID6601.BO.MidProcessoServidorLogDS
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

    /// <summary>
    /// This applies at service level and gives every caller access to the process-server log service, as
    /// MidServidorDS's does; the operations' own attributes check the caller.
    /// </summary>
    public class MidProcessoServidorLogDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
