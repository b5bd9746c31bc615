/*
 * Defines an authorization attribute for domain-service operations whose check admits every
 * caller.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlLxSchemaXmlMsg
{
public class LjEtlLxSchemaXmlMsgDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
{
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
         // Returns Allowed unconditionally: neither the principal nor the authorization context is
         // read, so any operation marked with this attribute passes the check.
         return AuthorizationResult.Allowed;
    }
}
}
