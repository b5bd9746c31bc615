/*
 * Declares an authorization attribute whose check grants access for any principal and context.
 */
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;




namespace Beltaro.MID6601.BO.MidServidorDS
{
    public class MidServidorDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Neither argument is read, so null arguments still yield Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {    
			return AuthorizationResult.Allowed;
        }   
    }
}
