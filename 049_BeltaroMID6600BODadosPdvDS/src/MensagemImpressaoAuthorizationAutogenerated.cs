/*
 * Supplies three authorization attributes for the MensagemImpressao entity, one each for insert,
 * delete and query. They differ only in the operation kind and the entity name they pass to
 * BeltaroAutorization.ValidateAuthorization. Each check needs request headers, which it takes from
 * a DadosPdvDSDomainService found either in the instance field set by Authorize or through the
 * framework's AuthorizationContext, and otherwise from ServiceHelper.GetHttpHeaders. Authorize
 * lets other code run the same check directly, outside the framework pipeline, by storing the
 * service before it invokes IsAuthorized.
 */
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.MID6600.BO.DadosPdvDS
{    
    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade MensagemImpressao. Esta classe está vinculada ao método de Inserir do DomainService.
    /// </summary>
    public class MensagemImpressaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The order of lookup matters: a service stored by Authorize wins over one from the
        /// context, so a direct call can supply headers even when no context exists.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // The as cast gives null when the context resolves no DadosPdvDSDomainService, and
            // that sends the check to the HTTP header fallback below.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.MensagemImpressao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Only Authorize sets this field and nothing clears it, so a later IsAuthorized call on
        /// the same instance reuses the last service passed in.
        /// </summary>
        DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService; 
            // Both arguments are null, so the result rests entirely on the stored service; calling
            // Authorize() with no argument therefore validates against
            // ServiceHelper.GetHttpHeaders().
            return IsAuthorized(null,null);
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade MensagemImpressao. Esta classe está vinculada ao método de Excluir do DomainService.
    /// </summary>
    public class MensagemImpressaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.MensagemImpressao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService; 
            return IsAuthorized(null,null);
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade MensagemImpressao. Esta classe está vinculada ao método de Consultar do DomainService.
    /// </summary>
    public class MensagemImpressaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.MensagemImpressao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService; 
            return IsAuthorized(null,null);
        }
    }

}
