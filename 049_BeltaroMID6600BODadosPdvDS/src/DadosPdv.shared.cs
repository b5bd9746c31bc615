using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.Business.Tools;
using Newtonsoft.Json;
using System.Transactions;
using System.Web;

#pragma warning disable 1591

namespace Beltaro.MID6600.BO.DadosPdvDS 
{
    /// <summary>
    /// Asks the central authorization service whether the caller may insert DadosTesteFimAFimSAT
    /// records. The service given to Authorize is used when there is one; otherwise it is looked
    /// up from each call's context and not kept on the attribute instance.
    /// </summary>
    public class DadosTesteFimAFimSATInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                // A null context or an unregistered service leaves the field null, and the check
                // then reads the current HTTP request headers.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosTesteFimAFimSAT", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}

#pragma warning restore 1591
