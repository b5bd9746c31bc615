using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.ETL9001.BO.LjEtlProdutoCores;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutoCores
{
    /// <summary>
    /// Custom Authorization for the Entity LjEtlProdutoCores. This class is intended to contain authorization
    /// specific to this Entity that overrides or extends the behavior of the base
    /// Structure_TablesAuthorizationAttribute.
    /// </summary>
    public class LjEtlProdutoCoresDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Applies authorization rules for the Method. This method should return AuthorizationResult.Allowed if
        /// access is authorized or return a new AuthorizationResult with an error message if access is denied.The
        /// base method should generally not be called from this method.
        /// </summary>
        /// <param name="principal">The principal that is the subject of authorization.</param>
        /// <param name="authorizationContext">
        /// The context in which the user is attempting to be authorized.
        /// </param>
        /// <returns>
        /// Returns AuthorizationResult.Allowed if the user is allowed; otherwise, an AuthorizationResult with the
        /// AuthorizationResult.ErrorMessage property set.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every method guarded by this attribute is allowed for any caller. No principal,
            // header or rule service check is made.
            return AuthorizationResult.Allowed;
        }
    }
}
