/*
 * Defines an authorization attribute for the MidParamDS domain service that allows every request.
 */
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidParamDS
{
    public class MidParamDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither the principal nor the context is examined, so every call is allowed.
            return AuthorizationResult.Allowed;
        }
    }
}
