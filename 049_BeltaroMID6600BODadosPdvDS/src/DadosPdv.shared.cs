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
    /// records. The domain service is held in a field, so a later call on the same instance reuses
    /// it.
    /// </summary>
    public class DadosTesteFimAFimSATInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
            {
                // A null context or an unregistered service leaves the field null, and the check
                // then reads the current HTTP request headers.
                this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosTesteFimAFimSAT", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}

#pragma warning restore 1591
