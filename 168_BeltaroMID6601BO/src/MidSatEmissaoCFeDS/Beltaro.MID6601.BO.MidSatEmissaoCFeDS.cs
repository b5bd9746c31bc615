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
    /// The service given to Authorize is used when there is one; otherwise it is looked up from
    /// each call's context and not kept on the attribute instance.
    /// </summary>
    public class MidSatEmissaoCFeBOCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidSatEmissaoCFeBO _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if ((domainService == null)) {
                domainService = ((authorizationContext == null) ? null : (authorizationContext.GetService(typeof(MidSatEmissaoCFeBO)) as MidSatEmissaoCFeBO));
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidSatEmissaoCFeDS.MidSatEmissaoCFe", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        /// <summary>
        /// Replaces the stored service, null included. A null value makes the check read headers
        /// from the current HTTP request.
        /// </summary>
        public AuthorizationResult Authorize(MidSatEmissaoCFeBO domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
