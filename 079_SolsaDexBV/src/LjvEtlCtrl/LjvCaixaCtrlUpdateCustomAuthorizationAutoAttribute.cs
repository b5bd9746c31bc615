/*
 * Authorizes updates for one fixed resource key. IsAuthorized uses the domain service stored by
 * Authorize, or else one resolved from the authorization context. It allows the request at once
 * when that service's IsSecure is set, and otherwise passes the key and request headers to
 * BeltaroAutorization.ValidateAuthorization.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using SolsaDex.BV.LjvEtlCtrl;

namespace SolsaDex.BV.LjvEtlCtrl
{
    public class LjvCaixaCtrlUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCtrlDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlCtrlDomainService)) as LjvEtlCtrlDomainService;
        
            if (domainService != null && domainService.IsSecure)
			    return AuthorizationResult.Allowed;

            // The key concatenates to
            // "SolsaDex.BV#SolsaDex.BV.LjvEtlCtrl#SolsaDex.BV.LjvEtlCtrl.LjvCtrl". Without a
            // service, the headers come from ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV" + "#" + "SolsaDex.BV.LjvEtlCtrl" + "#" + "SolsaDex.BV.LjvEtlCtrl" + "." + "LjvCtrl", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
	    }

        /// <summary>
        /// Passing null for both arguments makes IsAuthorized rely only on the service given here.
        /// The field keeps it for later calls on this instance.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlCtrlDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
