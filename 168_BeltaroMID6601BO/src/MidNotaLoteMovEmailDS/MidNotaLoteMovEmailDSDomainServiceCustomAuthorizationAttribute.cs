namespace Beltaro.MID6601.BO.MidNotaLoteMovEmailDS {
    using System.ComponentModel.DataAnnotations;
    using Beltaro.MID6601.BO;
    using TCS0101.BO;
    using System.Web;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    
    
    /// <summary>
    /// This class is used to provide custom authorization logic to control read operations
    /// for the 'MidNotaLoteMovEmail' entity.
    /// </summary>
    public class MidNotaLoteMovEmailDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute {
        
        /// <summary>
        /// validates that a specified principal should have access to certain operations.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // Allows every read operation for any principal. Neither the principal nor the context
            // is consulted.
            return AuthorizationResult.Allowed;
        }
    }
}
