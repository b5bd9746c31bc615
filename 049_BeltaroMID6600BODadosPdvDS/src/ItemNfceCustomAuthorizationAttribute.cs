/*
 * Guards operations on the ItemNFCe resource with eight authorization attributes, one plain and
 * one Auto for each of Query, Update, Insert and Delete. Every plain attribute returns Allowed
 * without inspecting the request. Each Auto attribute asks
 * BeltaroAutorization.ValidateAuthorization about its operation on
 * "Beltaro.MID6600.BO.DadosPdvDS.ItemNFCe" and returns the answer. For headers, it uses a
 * DadosPdvDSDomainService's Headers when it has a service. That service is either the one stored
 * by Authorize or one found in the authorization context. With no service, it uses the HTTP
 * request headers. Authorize runs the check without a context, so the service argument alone picks
 * the header source.
 */
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary/>
    public class ItemNFCeQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants every query; neither argument is used.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary/>
    public class ItemNFCeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

            // The final false argument is the same in every Auto attribute of these files. Only
            // the operation kind and resource name vary between classes.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.ItemNFCe", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary/>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Overwrites the stored service. Null clears it, which sends the check to the HTTP
            // request headers.
            _domainService = domainService;
            // Because both arguments are null, the header choice in IsAuthorized rests entirely on
            // the service stored on the line above.
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary/>
    public class ItemNFCeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Keeps the service from the last Authorize call. Later framework checks on this instance
        /// use it in preference to the context until it is overwritten.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // `as` applies before `??`, so a context service of another type counts as none and
            // the HTTP headers are used.
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Same check as the Update attribute except for AuthorizationType.Insert.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.ItemNFCe", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary/>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Passing nothing clears any service set by an earlier call.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary/>
    public class ItemNFCeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Lookup order: stored field, then context, then no service.
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Delete check. The plain ItemNFCeDelete attribute at the end of this file allows
            // every Delete instead.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.ItemNFCe", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary/>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            // Returns the Delete decision from ValidateAuthorization as is.
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary/>
    public class ItemNFCeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Query check on the same resource name used by the other Auto attributes here.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.ItemNFCe", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary/>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            // Runs the Query check against the service just stored, or the HTTP headers if it is
            // null.
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary/>
    public class ItemNFCeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows Update, in contrast to the Auto attribute that calls
            // ValidateAuthorization.
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary/>
    public class ItemNFCeInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows Insert, whoever the caller is.
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary/>
    public class ItemNFCeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows Delete; this class holds no state.
            return AuthorizationResult.Allowed;
        }
    }
}
