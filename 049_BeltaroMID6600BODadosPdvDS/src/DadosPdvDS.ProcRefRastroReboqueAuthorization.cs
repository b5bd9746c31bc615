/*
 * Declares RIA Services authorization attributes for operations on the ProcessoNotas, procRef,
 * Rastro, reboque, refECF and refNF entity sets, in two forms. The plain attributes override
 * IsAuthorized to return AuthorizationResult.Allowed without looking at anything. The attributes
 * whose names end in Auto pass an operation kind (Query, Insert, Update or Delete) and a fully
 * qualified entity name to the shared ValidateAuthorization helper. They also pass a header set
 * chosen in a fixed order: first the domain service stored by Authorize, then a
 * DadosPdvDSDomainService obtained from the AuthorizationContext, and last the current HTTP
 * request headers. Authorize lets code run the same check directly by storing its argument and
 * calling IsAuthorized with a null principal and a null context. The Auto classes share one body
 * and differ only in the kind and name they pass.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Query check for ProcessoNotas. Its body is the pattern that each later Auto class repeats,
    /// changing only the operation kind and the entity name string passed on.
    /// </summary>
    public class ProcessoNotasQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        /// <summary>
        /// The principal is never read. The outcome depends only on the operation kind, the entity
        /// name and the chosen headers, all handed to ValidateAuthorization, and its result is
        /// returned unchanged.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            // A null context, which Authorize always passes, skips GetService. The as cast also
            // gives null when the context returns nothing or an object of another type, and both
            // of these cases end on the HTTP request headers.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService;
            // Example: Authorize() with no argument leaves domainService null, so GetHttpHeaders
            // supplies the headers. A framework call whose context yields a service uses that
            // service's Headers instead.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.ProcessoNotas", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Set only by Authorize, and it keeps its value after the call returns. Later framework
        /// checks on the same instance therefore use this service and skip the context lookup until
        /// Authorize runs again.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Runs the same query check from code, outside the attribute pipeline. Calling it with no
        /// argument clears any stored service, so the check reads the current HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // This overwrites any service stored earlier, including one taken from a framework
            // context. A manual call therefore depends only on its argument: a service uses that
            // service's headers, and null uses the HTTP request headers.
            this._domainService = domainService;
            // Passing null for both arguments works because the principal is never read, and the
            // context is read only when no service is stored. With nothing stored, the null
            // context leads straight to the HTTP request headers.
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Grants query on procRef with no check of any kind. The Auto class below is the
    /// header-checked form of the same operation.
    /// </summary>
    public class procRefQueryCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed whatever the principal or context is, including when both are null.
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Header-checked query rights on procRef. The service given to Authorize is used
    /// when there is one; otherwise it is looked up from each call's context and not kept
    /// on the attribute instance.
    /// </summary>
    public class procRefQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        /// <summary>
        /// Same flow as the ProcessoNotas query check but with the procRef name: the stored service
        /// first, then the context lookup, then the HTTP headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService;
            // Only the Query kind differs from the other procRef Auto classes. The entity name is
            // a plain string the compiler does not check, so it must be kept in step with the
            // entity by hand.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.procRef", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Per-instance store filled by Authorize. A value left here outranks the context's service
        /// on every later IsAuthorized call on this instance.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            // Returns whatever ValidateAuthorization decides. A denial comes back as a result
            // value and is not turned into an exception here.
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert on procRef is granted unconditionally by this form.
    /// </summary>
    public class procRefInsertCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Header-checked insert rights on procRef, built the same way as the query check above it.
    /// </summary>
    public class procRefInsertCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService;
            // Passes the Insert kind, so headers that pass for Query on procRef are checked again
            // separately when inserting.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.procRef", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Holds the last argument given to Authorize, and is null until Authorize is first called.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // Calling Authorize(null) after Authorize(service) clears the stored service, so later
            // framework checks go back to the context lookup.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Update on procRef with no check. The header-checked form follows.
    /// </summary>
    public class procRefUpdateCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Header-checked update rights on procRef. The service given to Authorize is used when
    /// there is one; otherwise it is looked up from each call's context and not kept on the
    /// attribute instance.
    /// </summary>
    public class procRefUpdateCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService;
            // Update kind with the procRef name. The headers come from the stored service, the
            // context's service or the HTTP request, in that order.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.procRef", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // Overwrites any earlier stored service before the check runs, so the result reflects
            // only this argument and never a service from a previous call.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete on procRef is granted unconditionally by this form.
    /// </summary>
    public class procRefDeleteCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Header-checked delete rights on procRef. The service given to Authorize is used when
    /// there is one; otherwise it is looked up from each call's context and not kept on the
    /// attribute instance.
    /// </summary>
    public class procRefDeleteCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService;
            // Delete kind with procRef. As in every Auto class, a service found through the
            // context is used for this call only and is not written to the field.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.procRef", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            // The null context means a null argument always falls through to GetHttpHeaders, which
            // relies on there being a current HTTP request to read from.
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query on Rastro is granted with no check.
    /// </summary>
    public class RastroQueryCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Header-checked query rights on Rastro. The service given to Authorize is used when there
    /// is one; otherwise it is looked up from each call's context and not kept on the attribute
    /// instance.
    /// </summary>
    public class RastroQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService;
            // Query kind with the Rastro name. The header source is chosen exactly as in the
            // procRef classes.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.Rastro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert on Rastro is granted with no check.
    /// </summary>
    public class RastroInsertCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Header-checked insert rights on Rastro.
    /// </summary>
    public class RastroInsertCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService;
            // Passes the Insert kind with the Rastro name.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.Rastro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            // Example: Authorize(svc) stores svc, so IsAuthorized(null, null) finds it non-null
            // and checks svc.Headers against Insert on Rastro.
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Update on Rastro is granted with no check.
    /// </summary>
    public class RastroUpdateCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Header-checked update rights on Rastro.
    /// </summary>
    public class RastroUpdateCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService;
            // Passes the Update kind with the Rastro name.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.Rastro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete on Rastro is granted with no check.
    /// </summary>
    public class RastroDeleteCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Header-checked delete rights on Rastro.
    /// </summary>
    public class RastroDeleteCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService;
            // Passes the Delete kind with the Rastro name. Only these two arguments separate it
            // from the other Rastro Auto classes.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.Rastro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // Each Auto class has its own field, so a service stored here has no effect on any
            // other attribute class, even one for the same entity.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query on reboque is granted with no check.
    /// </summary>
    public class reboqueQueryCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Header-checked query rights on reboque.
    /// </summary>
    public class reboqueQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService;
            // Passes the Query kind with the reboque name.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.reboque", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // Example: Authorize() stores null; IsAuthorized(null, null) then skips GetService and
            // checks the HTTP request headers against Query on reboque.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert on reboque is granted with no check.
    /// </summary>
    public class reboqueInsertCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Header-checked insert rights on reboque.
    /// </summary>
    public class reboqueInsertCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService;
            // Passes the Insert kind with the reboque name.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.reboque", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Update on reboque is granted with no check.
    /// </summary>
    public class reboqueUpdateCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Header-checked update rights on reboque.
    /// </summary>
    public class reboqueUpdateCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService;
            // Passes the Update kind with the reboque name.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.reboque", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete on reboque is granted with no check.
    /// </summary>
    public class reboqueDeleteCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Header-checked delete rights on reboque.
    /// </summary>
    public class reboqueDeleteCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService;
            // Passes the Delete kind with the reboque name.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.reboque", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Like every _domainService field here, it is instance state, not static, and it stays set
        /// across checks until Authorize replaces it.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query on refECF is granted with no check.
    /// </summary>
    public class refECFQueryCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Header-checked query rights on refECF.
    /// </summary>
    public class refECFQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService;
            // Passes the Query kind with the refECF name.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.refECF", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert on refECF is granted with no check.
    /// </summary>
    public class refECFInsertCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Header-checked insert rights on refECF.
    /// </summary>
    public class refECFInsertCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService;
            // Passes the Insert kind with the refECF name.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.refECF", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Update on refECF is granted with no check.
    /// </summary>
    public class refECFUpdateCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Header-checked update rights on refECF.
    /// </summary>
    public class refECFUpdateCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService;
            // Passes the Update kind with the refECF name.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.refECF", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete on refECF is granted with no check.
    /// </summary>
    public class refECFDeleteCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Header-checked delete rights on refECF.
    /// </summary>
    public class refECFDeleteCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService;
            // Passes the Delete kind with the refECF name. Only these two arguments separate it
            // from the other refECF Auto classes.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.refECF", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Same contract as every Authorize here: it stores the argument, then runs IsAuthorized
        /// with a null principal and a null context.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query on refNF is granted with no check. Unlike the entities above, refNF has only this
    /// plain form of each operation.
    /// </summary>
    public class refNFQueryCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed without reading the principal or the context.
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Insert on refNF is granted with no check.
    /// </summary>
    public class refNFInsertCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Update on refNF is granted with no check.
    /// </summary>
    public class refNFUpdateCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Delete on refNF is granted with no check.
    /// </summary>
    public class refNFDeleteCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed, as every plain attribute here does, whatever the request or its
            // headers.
            return AuthorizationResult.Allowed;
        }
    }
}
