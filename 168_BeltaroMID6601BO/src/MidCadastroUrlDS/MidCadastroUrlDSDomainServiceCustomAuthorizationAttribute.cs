/*
 * Provides an authorization attribute for the MidCadastroUrlDS domain service whose check always
 * returns Allowed, so it places no restriction on the operations it decorates.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.MID6601.BO.MidCadastroUrlDS;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;


namespace Beltaro.MID6601.BO.MidCadastroUrlDS
{
    public class MidCadastroUrlDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The principal and context are never read; the result is always Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
