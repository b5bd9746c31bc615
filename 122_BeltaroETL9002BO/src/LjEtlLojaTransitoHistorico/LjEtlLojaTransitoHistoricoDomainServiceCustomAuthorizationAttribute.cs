/*
 * Supplies an authorization attribute for a domain service whose check grants every call, whatever
 * principal or context the framework passes in.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

    public class LjEtlLojaTransitoHistoricoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed without reading either argument, so every caller gets the same result.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //-------------- INÍCIO : Autorização do uso das operações no sistema ---------------------
            return AuthorizationResult.Allowed;
            //------------ FIM : Autorização do uso das operações no sistema -------------------------
        }
    }
}
