namespace Beltaro.ETL9001.BO.LjEtlCtbLxImpostoTipo
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

    /// <summary>
    /// Provides a set of attributes that implement security checks for LjEtlCtbLxImpostoTipoDomainService. You can override
    /// methods in this class if you need to modify the logic.
    /// To specify your own custom security for this service derive
    /// a class from this class and apply the same kind of attributes to it(and override methods if required).
    /// </summary>
    public class LjEtlCtbLxImpostoTipoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Performs default authorization check.
        /// </summary>
        /// <param name="principal">Specifies the principal used to execute this check.</param>
        /// <param name="authorizationContext">Specifies the context for authorized operation execution.</param>
        /// <returns>True if operation execution is authorized. False otherwise.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Remove the code below if you override the method.
            // Otherwise all calls to service operations like insert, update, delete, query and custom methods will be authorized.
            return AuthorizationResult.Allowed;
        }
    }
}
