/*
 * Provides a domain-service-level authorization attribute for LjEtlLxSchemaXmlMsg whose
 * IsAuthorized approves every request, returning Allowed without reading the principal or the
 * authorization context, so null for either is accepted.
 */
using System.ComponentModel.DataAnnotations;
using System.Security;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.ETL9002.BO.LjEtlLxSchemaXmlMsg;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLxSchemaXmlMsg
{
    public class LjEtlLxSchemaXmlMsgDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed; //Permissão padrao
        }
    }
}
