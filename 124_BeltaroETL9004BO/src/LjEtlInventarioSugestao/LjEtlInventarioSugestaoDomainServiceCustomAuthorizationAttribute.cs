using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.ETL9004.BO;

namespace Beltaro.ETL9004.BO.LjEtlInventarioSugestao {
    /// <summary>
    /// Class that represents the CustomAuthorization attribute of the LjEtlInventarioSugestao DomainService. 
    /// This class can be edited and can contains a custom validation.
    /// </summary>
    public class LjEtlInventarioSugestaoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Authorize the operation
        /// </summary>
        /// <param name="principal">Object containing the identity of the logged in collaborator</param>
        /// <param name="authorizationContext">Context Authorization</param>
        /// <returns>AuthorizationResult.Allowed</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // This hook covers the whole inventory suggestion domain service, and it returns
            // Allowed without reading the principal or the context. Any refusal rule for that
            // service has to be written here, since this method denies nothing.
            return AuthorizationResult.Allowed;
        }
    }
}
