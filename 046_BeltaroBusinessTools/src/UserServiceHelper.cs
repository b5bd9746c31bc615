using System.Threading;

namespace Beltaro.Business.Tools
{
    /// <summary>
    /// The user a service request runs for, on the server side: the name of the request's principal (the
    /// domain service sets it from its context's user). Null when the request carries no authenticated
    /// user. The services read it to stamp who changed a row.
    /// </summary>
    public static class UserServiceHelper
    {
        public static string GetCurrentUserName()
        {
            return GetCurrentUserAuthenticationName();
        }

        public static string GetCurrentUserAuthenticationName()
        {
            var principal = Thread.CurrentPrincipal;
            if (principal == null || principal.Identity == null || !principal.Identity.IsAuthenticated)
                return null;
            return principal.Identity.Name;
        }
    }
}
