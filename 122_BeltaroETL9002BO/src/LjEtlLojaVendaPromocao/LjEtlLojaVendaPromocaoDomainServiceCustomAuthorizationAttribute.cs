/*
 * Supplies a domain service authorization attribute whose check passes every request, whatever
 * principal or context it is given.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao
{
    public class LjEtlLojaVendaPromocaoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither argument is read, so a null or anonymous principal also gets Allowed.
            return AuthorizationResult.Allowed;
        }
    }
}
