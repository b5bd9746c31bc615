/*
 * Authorization attributes for the movement-group data service, one per entity set and operation
 * (Update, Insert, Delete, Query). The plain attributes return Allowed from IsAuthorized without
 * reading the principal or the context. The Auto attributes first find a
 * MidFatGrupoMovDSDomainService: the one stored by Authorize, or else one taken from the call's
 * AuthorizationContext. They take request headers from that service, or from
 * ServiceHelper.GetHttpHeaders() when there is none. They pass those headers, with an
 * AuthorizationType and a resource string, to BeltaroAutorization.ValidateAuthorization and return
 * its answer unchanged. Each Auto instance keeps only its own _domainService; no state is shared
 * between classes.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidFatGrupoMovDS 
{
    #region Custom Authorization Attributes

    /// <summary>
    /// Delete check for movement groups, decided by the central authorization service from request
    /// headers. The service given to Authorize is used when there is one; otherwise it is looked
    /// up from each call's context and not kept on the attribute instance.
    /// </summary>
    public class MidFatGrupoMovDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidFatGrupoMovDSDomainService _domainService = null;
        
        /// <summary>
        /// The principal argument is never read. The decision rests entirely on the headers handed
        /// to ValidateAuthorization, together with the Delete type and the MidFatGrupoMov resource
        /// string.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            // The context lookup runs only when the field is null. A service stored by Authorize
            // therefore takes priority over anything the context could supply.
            if (domainService == null) {
                // A null context, which Authorize always passes, skips GetService. The as cast
                // gives null when the context has no such service or holds another type. In both
                // cases the header fallback below is used.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService)) as MidFatGrupoMovDSDomainService;
            }
            
            // Example: a framework call whose context supplies the service sends that service's
            // Headers. A bare Authorize() leaves both the field and the context null, so the
            // headers come from GetHttpHeaders. The final argument is false in every Auto
            // attribute in this file.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMov", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Runs the same check from service code, outside the attribute pipeline. Passing null, the
        /// default, clears any stored service, so the check then reads headers from
        /// ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null) {
            // The field stays set after this call returns. A later framework call to IsAuthorized
            // on the same instance will use this service instead of the one in its own context.
            this._domainService = domainService;
            // Because both arguments are null, the stored field, or else GetHttpHeaders, is the
            // only source of headers for this check.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query counterpart of the Delete Auto attribute for movement groups. It uses the same service
    /// resolution and header choice, but sends AuthorizationType.Query.
    /// </summary>
    public class MidFatGrupoMovQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        /// <summary>
        /// Holds the service given to Authorize. It starts as null and goes back to null whenever
        /// Authorize is called without one.
        /// </summary>
        private MidFatGrupoMovDSDomainService _domainService = null;
        
        /// <summary>
        /// Resolution order is stored field, then context service, then no service. Only the header
        /// source changes between these cases; the type and resource string stay fixed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService)) as MidFatGrupoMovDSDomainService;
            }
            
            // The result of ValidateAuthorization is returned as is. Whether a query is allowed is
            // decided entirely by that call.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMov", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Lets service code check Query rights directly. IsAuthorized runs with null principal and
        /// context, so only the argument given here can supply a service.
        /// </summary>
        public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Allows Update on the Emissor set with no check. IsAuthorized looks at neither the principal
    /// nor the context.
    /// </summary>
    public class MidFatGrupoMovEmissorUpdateCustomAuthorizationAttribute : AuthorizationAttribute {

        /// <summary>
        /// Returns Allowed for every input, including null arguments, so putting this attribute on
        /// an operation adds no restriction.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Allows Insert on the Emissor set with no check, in the same way as the Update attribute
    /// above.
    /// </summary>
    public class MidFatGrupoMovEmissorInsertCustomAuthorizationAttribute : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Allows Delete on the Emissor set with no check.
    /// </summary>
    public class MidFatGrupoMovEmissorDeleteCustomAuthorizationAttribute : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Allows Query on the Emissor set with no check. It is the last of the four plain Emissor
    /// attributes.
    /// </summary>
    public class MidFatGrupoMovEmissorQueryCustomAuthorizationAttribute : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check for the Emissor set, decided by ValidateAuthorization. The resource string sent
    /// is the MidFatGrupoMov one used by the movement-group attributes.
    /// </summary>
    public class MidFatGrupoMovEmissorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private MidFatGrupoMovDSDomainService _domainService = null;
        
        /// <summary>
        /// Each call first takes whatever Authorize stored. It falls back to the context service
        /// only when nothing is stored.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService)) as MidFatGrupoMovDSDomainService;
            }
            
            // Sends AuthorizationType.Update. The headers come from the resolved service if there
            // is one, otherwise from GetHttpHeaders.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMov", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Stores the given service, or null, on this instance and then runs the Update check with
        /// no principal or context.
        /// </summary>
        public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for the Emissor set. It follows the same flow as the Update Auto attribute, but
    /// sends AuthorizationType.Insert with the MidFatGrupoMov resource string.
    /// </summary>
    public class MidFatGrupoMovEmissorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private MidFatGrupoMovDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService)) as MidFatGrupoMovDSDomainService;
            }
            
            // When neither the stored field nor the context yields a service, the headers come
            // from ServiceHelper.GetHttpHeaders().
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMov", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Entry point for service code. Whatever is passed replaces the field, so it also governs
        /// later framework calls on this instance.
        /// </summary>
        public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for the Emissor set, sending AuthorizationType.Delete with the MidFatGrupoMov
    /// resource string.
    /// </summary>
    public class MidFatGrupoMovEmissorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private MidFatGrupoMovDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService)) as MidFatGrupoMovDSDomainService;
            }
            
            // The type, resource string and false flag are fixed; only the headers vary between
            // calls.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMov", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Authorize(null) leads to a GetHttpHeaders-based check, because a null context gives the
        /// lookup nothing to find.
        /// </summary>
        public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for the Emissor set, sending AuthorizationType.Query with the MidFatGrupoMov
    /// resource string.
    /// </summary>
    public class MidFatGrupoMovEmissorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private MidFatGrupoMovDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService)) as MidFatGrupoMovDSDomainService;
            }
            
            // The returned AuthorizationResult comes straight from ValidateAuthorization, with no
            // further change here.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMov", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Overwrites the stored service before the check, so the answer reflects this call's
        /// argument rather than an earlier one.
        /// </summary>
        public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Allows Update on the EmissorItem set with no check; the principal and context are ignored.
    /// </summary>
    public class MidFatGrupoMovEmissorItemUpdateCustomAuthorizationAttribute : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Allows Insert on the EmissorItem set with no check.
    /// </summary>
    public class MidFatGrupoMovEmissorItemInsertCustomAuthorizationAttribute : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Allows Delete on the EmissorItem set with no check.
    /// </summary>
    public class MidFatGrupoMovEmissorItemDeleteCustomAuthorizationAttribute : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Allows Query on the EmissorItem set with no check.
    /// </summary>
    public class MidFatGrupoMovEmissorItemQueryCustomAuthorizationAttribute : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check for the EmissorItem set. It sends AuthorizationType.Update together with the
    /// MidFatGrupoMov resource string.
    /// </summary>
    public class MidFatGrupoMovEmissorItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private MidFatGrupoMovDSDomainService _domainService = null;
        
        /// <summary>
        /// Resolution order is the stored field, then the context service. A null context, as from
        /// Authorize, ends the search with no service.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService)) as MidFatGrupoMovDSDomainService;
            }
            
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMov", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Stores the service and runs the Update check with null principal and context.
        /// </summary>
        public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for the EmissorItem set, sending AuthorizationType.Insert with the
    /// MidFatGrupoMov resource string.
    /// </summary>
    public class MidFatGrupoMovEmissorItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private MidFatGrupoMovDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService)) as MidFatGrupoMovDSDomainService;
            }
            
            // Headers come from the resolved service, or from GetHttpHeaders when no service was
            // found.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMov", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for the EmissorItem set, sending AuthorizationType.Delete with the
    /// MidFatGrupoMov resource string.
    /// </summary>
    public class MidFatGrupoMovEmissorItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private MidFatGrupoMovDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService)) as MidFatGrupoMovDSDomainService;
            }
            
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMov", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// The argument replaces the stored field even when it is null, so no service carries over
        /// from an earlier call.
        /// </summary>
        public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for the EmissorItem set, sending AuthorizationType.Query with the MidFatGrupoMov
    /// resource string.
    /// </summary>
    public class MidFatGrupoMovEmissorItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private MidFatGrupoMovDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService)) as MidFatGrupoMovDSDomainService;
            }
            
            // The answer is whatever ValidateAuthorization returns for these headers; this class
            // adds no condition of its own.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMov", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Allows Update on the Produto set with no check; the principal and context are ignored.
    /// </summary>
    public class MidFatGrupoMovProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Allows Insert on the Produto set with no check.
    /// </summary>
    public class MidFatGrupoMovProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Allows Delete on the Produto set with no check.
    /// </summary>
    public class MidFatGrupoMovProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Allows Query on the Produto set with no check.
    /// </summary>
    public class MidFatGrupoMovProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check for the Produto set, sending AuthorizationType.Update with the MidFatGrupoMov
    /// resource string.
    /// </summary>
    public class MidFatGrupoMovProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private MidFatGrupoMovDSDomainService _domainService = null;
        
        /// <summary>
        /// A service found in the context is used only for this call and is never written back to
        /// the field.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService)) as MidFatGrupoMovDSDomainService;
            }
            
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMov", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Stores the given service, which stays on the instance for later framework calls, then
        /// runs the check.
        /// </summary>
        public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for the Produto set, sending AuthorizationType.Insert with the MidFatGrupoMov
    /// resource string.
    /// </summary>
    public class MidFatGrupoMovProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private MidFatGrupoMovDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService)) as MidFatGrupoMovDSDomainService;
            }
            
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMov", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for the Produto set, sending AuthorizationType.Delete with the MidFatGrupoMov
    /// resource string.
    /// </summary>
    public class MidFatGrupoMovProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private MidFatGrupoMovDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService)) as MidFatGrupoMovDSDomainService;
            }
            
            // Example: when the context holds no MidFatGrupoMovDSDomainService, the as cast gives
            // null and GetHttpHeaders supplies the headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMov", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for the Produto set, sending AuthorizationType.Query with the MidFatGrupoMov
    /// resource string.
    /// </summary>
    public class MidFatGrupoMovProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private MidFatGrupoMovDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService)) as MidFatGrupoMovDSDomainService;
            }
            
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMov", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Runs the Query check from service code, with the argument as the only possible source of
        /// a service.
        /// </summary>
        public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Allows Update on the Notas set with no check.
    /// </summary>
    public class NotasUpdateCustomAuthorizationAttribute : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Allows Insert on the Notas set with no check.
    /// </summary>
    public class NotasInsertCustomAuthorizationAttribute : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Allows Delete on the Notas set with no check.
    /// </summary>
    public class NotasDeleteCustomAuthorizationAttribute : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Allows Query on the Notas set with no check; IsAuthorized returns Allowed for any input.
    /// </summary>
    public class NotasQueryCustomAuthorizationAttribute : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check for the Notas set. Unlike every other Auto attribute in this file, it sends the
    /// Notas resource string instead of the MidFatGrupoMov one.
    /// </summary>
    public class NotasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private MidFatGrupoMovDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService)) as MidFatGrupoMovDSDomainService;
            }
            
            // The Notas resource string and AuthorizationType.Update are sent along with headers
            // from the resolved service or from GetHttpHeaders.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidFatGrupoMovDS.Notas", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Stores the service and runs the Notas Update check with null principal and context.
        /// </summary>
        public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for the Notas set, sending AuthorizationType.Insert with the Notas resource
    /// string.
    /// </summary>
    public class NotasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private MidFatGrupoMovDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService)) as MidFatGrupoMovDSDomainService;
            }
            
            // The headers follow the same rule as in the other Auto attributes: from the service
            // when one is resolved, otherwise from GetHttpHeaders.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidFatGrupoMovDS.Notas", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Overwrites the stored service, including with null, before running the Notas Insert
        /// check.
        /// </summary>
        public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    #endregion
}
