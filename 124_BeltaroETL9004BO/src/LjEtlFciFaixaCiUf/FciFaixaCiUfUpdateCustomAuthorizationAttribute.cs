using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.ETL9004.BO;

namespace Beltaro.ETL9004.BO.LjEtlFciFaixaCiUf {
    /// <summary>
    /// Class that represents the CustomAuthorization attribute of the LjEtlFciFaixaCiUf UPDATE Query Method. 
    /// This class can be edited and can contains a custom validation.
    /// </summary>
    public class FciFaixaCiUfUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Authorize the operation
        /// </summary>
        /// <param name="principal">Object containing the identity of the logged in collaborator</param>
        /// <param name="authorizationContext">Context Authorization</param>
        /// <returns>AuthorizationResult.Allowed</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // Every update request passes this hook, because it returns Allowed without reading
            // the principal or the context. Any refusal rule for updates has to be written here,
            // since nothing else in this method can deny the call.
            return AuthorizationResult.Allowed;
        }
    }
}
