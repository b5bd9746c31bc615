namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System.Security;
    using System.Security.Principal;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>
    /// <see cref="DomainOperationEntry"/> Query authorization attribute.
    /// Implement the <see cref="Authorize"/> or <see cref="IsAuthorized(System.Security.Principal.IPrincipal,System.ComponentModel.DataAnnotations.AuthorizationContext)"/>
    /// method to validate <see cref="IPrincipal"/> and operation <see cref="AuthorizationContext"/> during this entry execution.
    /// </summary>
    /// <remarks>Generated code. DO NOT EDIT.</remarks>
    public class DadosXmlQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Validates that <see cref="IPrincipal"/> and an operation <paramref name="authorizationContext"/> are authorized for this entry execution.
        /// </summary>
        /// <param name="principal">Current <see cref="IPrincipal"/>.</param>
        /// <param name="authorizationContext">
        /// Current operation <see cref="AuthorizationContext"/>.
        /// It contains the <see cref="System.ServiceModel.DomainServices.Server.DomainService"/> instance that is executing.
        /// </param>
        /// <returns>Authorization validation results. Validation failures cause <see cref="SecurityException"/> to be thrown by the infrastructure.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService =  authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Validates that an operation <paramref name="domainService"/> is authorized for this entry execution.
        /// </summary>
        /// <param name="domainService">Current operation <see cref="DadosPdvDSDomainService"/>.</param>
        /// <returns>Validation result. Validation failures cause <see cref="SecurityException"/> to be thrown by the infrastructure.</returns>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #region Private Members
        private DadosPdvDSDomainService _domainService = null;
        #endregion
    }
}
