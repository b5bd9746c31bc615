/*
 * Authorization attribute for MidErroEmailEsperadoDS that performs no check. IsAuthorized always
 * returns AuthorizationResult.Allowed, whatever principal or context it receives, including null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.Security;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Newtonsoft.Json;

namespace Beltaro.MID6601.BO.MidErroEmailEsperadoDS
{
    public class MidErroEmailEsperadoDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
