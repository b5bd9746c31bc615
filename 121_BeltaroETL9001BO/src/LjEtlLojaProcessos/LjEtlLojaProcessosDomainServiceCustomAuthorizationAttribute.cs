/*
 * Declares one authorization attribute for the LjEtlLojaProcessos domain service whose check
 * returns Allowed for any principal and context, including null values, so members carrying it are
 * never denied by this attribute.
 */
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlLojaProcessos
{

    #region CustomAtributtes
    
    public class LjEtlLojaProcessosDomainServiceCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        #region Methods

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }

        #endregion Methods
    }

    #endregion CustomAtributtes
}
