using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro;
using Beltaro.MID6601.BO.MidSatEmissaoCFeDS;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.Resources.Localization;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidSatEmissaoCFeDS
{
    /// <summary>
    /// Returns Allowed for every call.
    /// </summary>
    public class MidSatEmissaoCFeBOCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
namespace Beltaro.MID6601.BO.MidSatEmissaoCFeDS
{
    /// <summary>
    /// The cached object here is MidSatEmissaoCFeBO rather than a DS domain service, and the only
    /// check is the Update permission on the MidSatEmissaoCFe type name.
    /// </summary>
    public class MidSatEmissaoCFeBOCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidSatEmissaoCFeBO _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if ((_domainService == null)) {
                _domainService = ((authorizationContext == null) ? null : (authorizationContext.GetService(typeof(MidSatEmissaoCFeBO)) as MidSatEmissaoCFeBO));
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidSatEmissaoCFeDS.MidSatEmissaoCFe", ((_domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers), false);
        }
        /// <summary>
        /// Replaces the cached service, null included. A null value makes the check read headers
        /// from the current HTTP request.
        /// </summary>
        public AuthorizationResult Authorize(MidSatEmissaoCFeBO domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
