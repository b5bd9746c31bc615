/*
 * Declares a single authorization attribute whose IsAuthorized override the framework calls before
 * a guarded domain operation. It ignores the request principal and context and unconditionally
 * grants access, so it holds no state and depends on no call order.
 */
namespace Beltaro.TCS0101.BO.TcsLayoutArquivo
{
    #region Usings
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Principal;
    using Beltaro.TCS0101.BO;
    using Beltaro.TCS0101.EDM;
    #endregion

    /// <summary>
    /// Custom authorization attribute.
    /// </summary>
    public class TcsLayoutArquivoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overriden method to provide Custom Authorization.
        /// </summary>
        /// <param name="principal">Request principal containing logged-in user and role information.</param>
        /// <param name="authorizationContext">The ValidationContext of the model, that can be used to get the target entity 
        /// and the reserved details about the current request.</param>
        /// <returns>The result of the authorization operation.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Because it returns Allowed with no test of identity, role or target entity, any
            // operation guarded only by this attribute runs for every caller. That includes
            // anonymous requests.
            return AuthorizationResult.Allowed;
        }
    }
}
