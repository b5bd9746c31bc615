namespace Beltaro.MID6601.BO.MidClienteConfigDS
{
    using Beltaro.Tools;
    using Beltaro.MID6601.BO.MidClienteConfigDS;
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    
    /// <summary>
    /// Checks the Create permission on the "Cadastro" resource of this service, reading the
    /// caller's identity from request headers rather than the principal.
    /// </summary>
    public class CadastroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidClienteConfigDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service stays in the field after a lookup, so later calls reuse it and skip the
            // context lookup.
            if (this._domainService == null) 
            {
                this._domainService = authorizationContext?.GetService(typeof(MidClienteConfigDSDomainService)) as MidClienteConfigDSDomainService;
            }
            // With no service found, headers come from the current HTTP request instead.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidClienteConfigDS.Cadastro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidClienteConfigDSDomainService domainService = null)
        {
            // Passing null clears any stored service, so the check falls back to the context
            // lookup or the HTTP headers.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
