/*
 * Grants every call through this DomainService-level authorization attribute: IsAuthorized returns
 * Allowed without reading the principal or context, so null arguments are accepted.
 */
namespace Beltaro.MID6601.BO.MidLogHistoricoAlteracaoDS
{
    public class MidLogHistoricoAlteracaoDSDomainServiceCustomAuthorizationAttribute : global::System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        #region Validation

        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }

        #endregion
    }
}
