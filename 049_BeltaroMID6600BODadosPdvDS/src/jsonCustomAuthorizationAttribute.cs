/*
 * Guards operations on the resource named json with eight authorization attributes, one plain and
 * one Auto for each of Query, Update, Insert and Delete. The plain ones answer Allowed for any
 * caller. The Auto ones call BeltaroAutorization.ValidateAuthorization with their operation kind,
 * the name "Beltaro.MID6600.BO.DadosPdvDS.json" and a set of headers, and return its result. The
 * headers belong to a DadosPdvDSDomainService when one is known, either stored by Authorize or
 * found through the framework's authorization context. Otherwise they are the HTTP request
 * headers. Calling Authorize stores its argument and checks with a null context, so only that
 * argument decides the header source.
 */
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary/>
    public class jsonQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries are allowed for every caller; the principal and context go unread.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary/>
    public class jsonUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // The service's Headers are passed when a service was found; otherwise
            // ServiceHelper.GetHttpHeaders() supplies them. ValidateAuthorization's answer is
            // returned unchanged.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.json", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary/>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces the stored service even with null. With null, this call reads the HTTP
            // request headers.
            _domainService = domainService;
            // The null context makes the lookup in IsAuthorized yield nothing, so the stored value
            // alone decides. For example, Authorize() means HTTP headers and Authorize(s) means
            // s.Headers.
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary/>
    public class jsonInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the last service given to Authorize. It outranks the context service on every
        /// later call until replaced.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Stored service first; a context lookup that finds nothing, or something that is not
            // a DadosPdvDSDomainService, leaves null.
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Insert variant of the same check; only the AuthorizationType differs from Update.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.json", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary/>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Overwrites the stored service, and no argument clears it.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary/>
    public class jsonDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // `?.` lets IsAuthorized run with the null context that Authorize passes.
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Delete check on the json resource. The plain jsonDelete attribute at the end of this
            // file allows Delete without it.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.json", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary/>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            // Returns the Delete decision for the stored service.
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary/>
    public class jsonQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Query check. The plain jsonQuery attribute at the top allows queries without calling
            // ValidateAuthorization.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.json", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary/>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            // Same store-then-check order as the other Authorize methods in these files.
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary/>
    public class jsonUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows Update and keeps no state.
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary/>
    public class jsonInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows Insert without any lookup.
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary/>
    public class jsonDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows Delete whatever the caller or context.
            return AuthorizationResult.Allowed;
        }
    }
}
