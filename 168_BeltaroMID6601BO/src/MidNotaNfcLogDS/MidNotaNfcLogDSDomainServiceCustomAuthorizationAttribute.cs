/*
 * Defines the authorization attribute for the MidNotaNfcLogDS domain service, whose check returns
 * Allowed for every caller.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;
using System.Security.AccessControl;
using Beltaro.Tools;
using System.Web;
using System.Data.Entity;
using Newtonsoft.Json;



namespace Beltaro.MID6601.BO.MidNotaNfcLogDS
{
    public class MidNotaNfcLogDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
        	
            #region Authorizator
            // No principal, role or header is read, so applying this attribute imposes no
            // restriction.
            return AuthorizationResult.Allowed;
            #endregion

        }
    }
}
