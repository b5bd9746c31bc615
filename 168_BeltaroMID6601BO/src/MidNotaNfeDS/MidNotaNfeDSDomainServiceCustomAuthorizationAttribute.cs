/*
 * Authorization attribute for the MidNotaNfe domain service that approves every request.
 * IsAuthorized returns Allowed without reading the principal or the context, so placing it on a
 * service or operation imposes no restriction.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Xml.Schema;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;


namespace Beltaro.MID6601.BO.MidNotaNfeDS
{
    public class MidNotaNfeDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

}
