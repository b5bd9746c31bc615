using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.NFSe
{
    /// <summary>
    /// Delete check for BeltaroEnviarLoteRpsEnvio through the central permission check, with the headers of the service or of the current request.
    /// </summary>
    public class BeltaroEnviarLoteRpsEnvioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NFSeDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(NFSeDomainService)) as NFSeDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.NFSe.BeltaroEnviarLoteRpsEnvio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(NFSeDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for BeltaroEnviarLoteRpsEnvio through the central permission check, with the headers of the service or of the current request.
    /// </summary>
    public class BeltaroEnviarLoteRpsEnvioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NFSeDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(NFSeDomainService)) as NFSeDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.NFSe.BeltaroEnviarLoteRpsEnvio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(NFSeDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
