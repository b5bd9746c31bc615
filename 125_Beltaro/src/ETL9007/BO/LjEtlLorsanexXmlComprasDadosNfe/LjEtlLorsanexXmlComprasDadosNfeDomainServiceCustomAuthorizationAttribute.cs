/*
 * An authorization attribute whose check lets every caller through: it ignores the principal and
 * the context and always returns Allowed.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9007.BO.LjEtlLorsanexXmlComprasDadosNfe {

    public class LjEtlLorsanexXmlComprasDadosNfeDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext){
            return AuthorizationResult.Allowed;
        }

    }

}
