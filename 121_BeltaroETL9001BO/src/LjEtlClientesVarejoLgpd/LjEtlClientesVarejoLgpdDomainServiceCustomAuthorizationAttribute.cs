/*
 * Provides an authorization attribute for the LjEtlClientesVarejoLgpd domain service whose check
 * admits every caller, whatever the principal or context.
 */
namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd
{
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Hosting;

    /// <summary>
    /// Customização do atributo de autorização de serviço de domínio
    /// </summary>
    public class LjEtlClientesVarejoLgpdDomainServiceCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {                                                 
        #region Métodos

        /// <summary>
        /// Called by the framework for each authorization check; it reads neither the principal nor
        /// the context, so attaching this attribute never denies a request.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }

        #endregion
    }
}
