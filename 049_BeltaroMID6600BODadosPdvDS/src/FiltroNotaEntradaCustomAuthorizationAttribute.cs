/*
 * Guards operations on the FiltroNotaEntrada resource of the DadosPdvDS domain service with
 * authorization attributes. The two plain attributes, for Query and Delete, return Allowed without
 * looking at the caller. The four Auto attributes cover Update, Insert, Delete and Query. Each
 * hands BeltaroAutorization.ValidateAuthorization the operation kind, the resource name and a set
 * of headers, and returns its result. The headers come from a DadosPdvDSDomainService, taken first
 * from the field set by Authorize and then from the framework's authorization context. When
 * neither gives a service, they come from ServiceHelper.GetHttpHeaders. Authorize lets code run a
 * check directly with a service of its choosing.
 */
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary/>
    public class FiltroNotaEntradaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants every request without reading the principal or the context, so
            // ValidateAuthorization is never reached for this attribute.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary/>
    public class FiltroNotaEntradaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // `as` binds tighter than `??`, so this reads as _domainService ?? (context lookup as
            // DadosPdvDSDomainService). A null context makes `?.` yield null. A missing service,
            // or one of another type, makes `as` yield null. Either way domainService stays null
            // and the HTTP request headers are used below.
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // The result of ValidateAuthorization is returned unchanged, and this class adds no
            // rule of its own. Only the header source varies: the service's Headers when a service
            // was found, else ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.FiltroNotaEntrada", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary/>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Overwrites any stored service. Passing null clears it, and since the context below
            // is also null, the check then reads the HTTP request headers.
            _domainService = domainService;
            // Null principal and context skip the context lookup, so only the service just stored
            // can reach the check.
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary/>
    public class FiltroNotaEntradaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call on this instance. Because IsAuthorized
        /// reads it first, later framework calls also use it until Authorize is called again.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Differs from the Update attribute only in AuthorizationType.Insert. The resource
            // name is the same string, so both operations are judged against one resource.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.FiltroNotaEntrada", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary/>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Overwrites whatever an earlier call stored, and Authorize() with no argument clears
            // it.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary/>
    public class FiltroNotaEntradaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Delete check on the same resource. The plain FiltroNotaEntradaDelete attribute at
            // the end of this file allows every Delete, so the outcome depends on which of the two
            // is applied.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.FiltroNotaEntrada", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary/>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary/>
    public class FiltroNotaEntradaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // The plain FiltroNotaEntradaQuery attribute at the top of this file allows every
            // query without this call.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.FiltroNotaEntrada", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary/>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary/>
    public class FiltroNotaEntradaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Like the plain Query attribute, this grants every Delete without any check.
            return AuthorizationResult.Allowed;
        }
    }
}
