/*
 * Authorization attributes for four record kinds and the operations insert, update, delete and
 * query, in two styles. The plain attributes override IsAuthorized to return Allowed without
 * reading the principal or the context. The Auto attributes send an operation type, one resource
 * string and a set of headers to ValidateAuthorization and return its result unchanged. They take
 * those headers from a domain service, choosing in this order: the one stored by the last
 * Authorize call, then one resolved from the authorization context, then the current HTTP headers
 * from ServiceHelper. Authorize stores its argument on the instance and then runs the check with a
 * null principal and context, so the context lookup finds nothing on that path.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.Channels;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using System.Data.Entity;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Transactions;
using System.Data.Entity.SqlServer; 

namespace Beltaro.POS9502.BO.LjEtlMonitorRetaguarda
{
    /// <summary>
    /// Insert on LjEtlArquivoRetaguarda: this attribute never denies, because IsAuthorized reads
    /// neither argument.
    /// </summary>
    public class LjEtlArquivoRetaguardaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed for every call, including a null principal or context, so it adds no
        /// restriction to the operation it decorates.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete counterpart of the attribute above, with the same unconditional Allowed result.
    /// </summary>
    public class LjEtlArquivoRetaguardaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query counterpart; no input can make it deny.
    /// </summary>
    public class LjEtlArquivoRetaguardaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check for LjEtlArquivoRetaguarda; unlike the plain attributes, its result depends on
    /// the headers it finds and on ValidateAuthorization.
    /// </summary>
    public class LjEtlArquivoRetaguardaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service last passed to Authorize. It is null until Authorize receives one, and it stays
        /// on this instance for later IsAuthorized calls until the next Authorize call replaces it.
        /// </summary>
        private LjEtlMonitorRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Copying the field into a local means the context lookup below fills only this call's
            // variable and leaves the field as it was.
            var domainService = _domainService;
            if (domainService == null)
            {
                // The null-conditional gives null when Authorize drove the call, since the context
                // is null then, and the as-cast also gives null if the context returns an object
                // of another type.
                domainService = authorizationContext?.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService;
            }

            // Example: Authorize() with no argument leaves the field null, the context is null,
            // the lookup yields null, so ServiceHelper.GetHttpHeaders supplies the headers checked
            // for Update.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry point for code that runs the check directly rather than through the attribute
        /// pipeline. The argument overwrites the field, including with null, and the check then
        /// runs with a null principal and context.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
        {
            _domainService = domainService;
            // Passing null for the principal loses nothing, since the check never reads it. A null
            // context leaves only the given service or the HTTP headers as header sources.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checks insert permission for LjEtlArquivoRetaguarda. The service given to Authorize is
    /// used when there is one; otherwise it is looked up from each call's context and not
    /// kept on the attribute instance.
    /// </summary>
    public class LjEtlArquivoRetaguardaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize. A null here sends IsAuthorized to the context lookup.
        /// </summary>
        private LjEtlMonitorRetaguardaDomainService _domainService;

        /// <summary>
        /// Same lookup as the update attribute, but asks ValidateAuthorization about the Insert
        /// operation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService;
            }

            // Every Auto attribute in this namespace passes the same resource string, so for the
            // same operation and headers two record kinds send identical arguments and get the
            // same answer.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// When a service is passed, its Headers are the ones checked, and the context is never
        /// consulted on this path.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checks delete permission for LjEtlArquivoRetaguarda. The service given to Authorize is
    /// used when there is one; otherwise it is looked up from each call's context and not kept
    /// on the attribute instance.
    /// </summary>
    public class LjEtlArquivoRetaguardaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the Authorize argument from the moment it is stored until IsAuthorized reads it.
        /// </summary>
        private LjEtlMonitorRetaguardaDomainService _domainService;

        /// <summary>
        /// Delete variant of the shared steps: copy the field, resolve a service from the context
        /// if the copy is null, then validate.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService;
            }

            // A service's Headers win whenever a service was found, even if the current HTTP
            // request also carries headers. ServiceHelper is asked only when no service is
            // available.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Returns ValidateAuthorization's result as is. This method does not itself throw when the
        /// result is a denial, so callers must inspect it.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for LjEtlArquivoRetaguarda, with the same lookup order as the other Auto
    /// attributes and the Query operation type.
    /// </summary>
    public class LjEtlArquivoRetaguardaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlMonitorRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // A stored service skips the lookup, even when the framework supplies a context that
            // would resolve a different service instance.
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService;
            }

            // Only the operation type separates this call from the other three Arquivo Auto
            // checks.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Example: Authorize(svc) followed later by a framework call on the same instance still
        /// checks svc's headers, because the field is not cleared after the check.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// This and the next three plain LjEtlEstatistica attributes return Allowed without reading
    /// either argument.
    /// </summary>
    public class LjEtlEstatisticaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert on LjEtlEstatistica is allowed for any principal.
    /// </summary>
    public class LjEtlEstatisticaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete on LjEtlEstatistica is allowed for any principal.
    /// </summary>
    public class LjEtlEstatisticaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query on LjEtlEstatistica is allowed for any principal.
    /// </summary>
    public class LjEtlEstatisticaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Checks update permission for LjEtlEstatistica against the shared resource name. The
    /// service given to Authorize is used when there is one; otherwise it is looked up from each
    /// call's context and not kept on the attribute instance.
    /// </summary>
    public class LjEtlEstatisticaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Stays null unless Authorize was called with a service, and keeps its value across later
        /// checks on this instance.
        /// </summary>
        private LjEtlMonitorRetaguardaDomainService _domainService;

        /// <summary>
        /// Reached either from the framework with a real context, or from Authorize with both
        /// arguments null.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService;
            }

            // The resource string names the monitor, not LjEtlEstatistica, so update rights on
            // statistics follow whatever ValidateAuthorization returns for that shared name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Passing null clears any earlier stored service before the check runs.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for LjEtlEstatistica through ValidateAuthorization, with the same three-step
    /// header source as its siblings.
    /// </summary>
    public class LjEtlEstatisticaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written by Authorize and read only by IsAuthorized in this class.
        /// </summary>
        private LjEtlMonitorRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // GetService gets the service type as its key, so only a registered service of
                // that exact lookup type can be resolved here.
                domainService = authorizationContext?.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService;
            }

            // Insert is the only value that differs from the update check above, since the
            // resource string and the header choice are the same.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// With a null argument the result depends only on the current HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for LjEtlEstatistica, using the same shared resource string.
    /// </summary>
    public class LjEtlEstatisticaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlMonitorRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // Runs only when no service was stored. If the framework gives a null context,
                // this yields null instead of throwing.
                domainService = authorizationContext?.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService;
            }

            // The headers handed over come from either the service or the HTTP helper, never from
            // both together.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Overwrites the field on each call, so two callers sharing one instance see whichever
        /// service was stored last.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for LjEtlEstatistica, with the same structure as the other Auto attributes.
    /// </summary>
    public class LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlMonitorRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // Context lookup fallback; its result lives only in the local variable.
                domainService = authorizationContext?.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService;
            }

            // Delegates the whole decision to ValidateAuthorization with the Query type.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the argument and then checks it, in that order, because IsAuthorized reads the
        /// field rather than a parameter.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update on LjEtlMonitorRetaguarda is always allowed; the principal and context are ignored.
    /// </summary>
    public class LjEtlMonitorRetaguardaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert on LjEtlMonitorRetaguarda is always allowed.
    /// </summary>
    public class LjEtlMonitorRetaguardaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete on LjEtlMonitorRetaguarda is always allowed.
    /// </summary>
    public class LjEtlMonitorRetaguardaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query on LjEtlMonitorRetaguarda is always allowed.
    /// </summary>
    public class LjEtlMonitorRetaguardaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check for LjEtlMonitorRetaguarda, the record kind whose name appears in the shared
    /// resource string.
    /// </summary>
    public class LjEtlMonitorRetaguardaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Last service given to Authorize, or null.
        /// </summary>
        private LjEtlMonitorRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // Used only when the field is null. A failed lookup leaves the local null, which
                // routes the headers to ServiceHelper.
                domainService = authorizationContext?.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService;
            }

            // Same arguments as the Arquivo, Estatistica and Processo update checks, so all four
            // grant or deny update together for the same headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets callers supply headers through a service instead of relying on the ambient HTTP
        /// request.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for LjEtlMonitorRetaguarda.
    /// </summary>
    public class LjEtlMonitorRetaguardaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlMonitorRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The as-cast gives null rather than throwing when the context holds no matching
                // service.
                domainService = authorizationContext?.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService;
            }

            // Returns whatever ValidateAuthorization decides for Insert on the shared resource.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// A non-null argument makes domainService.Headers the checked headers on this call and on
        /// later framework calls to this instance.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for LjEtlMonitorRetaguarda.
    /// </summary>
    public class LjEtlMonitorRetaguardaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlMonitorRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // Null-conditional and as-cast together turn a missing context or an unmatched
                // service into null.
                domainService = authorizationContext?.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService;
            }

            // Delete operation with the same header choice as the other Auto attributes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Arguments to IsAuthorized are nulls, so only the stored service or the HTTP headers can
        /// feed the check.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for LjEtlMonitorRetaguarda.
    /// </summary>
    public class LjEtlMonitorRetaguardaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlMonitorRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // Resolves the service only for this call, leaving the field untouched.
                domainService = authorizationContext?.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService;
            }

            // Query operation against the shared resource string.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Sets the field first, because IsAuthorized takes its service from the field rather than
        /// from a parameter.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// This and the next three plain LjEtlProcessoRetaguarda attributes allow every call
    /// unconditionally.
    /// </summary>
    public class LjEtlProcessoRetaguardaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert on LjEtlProcessoRetaguarda never denies.
    /// </summary>
    public class LjEtlProcessoRetaguardaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete on LjEtlProcessoRetaguarda never denies.
    /// </summary>
    public class LjEtlProcessoRetaguardaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query on LjEtlProcessoRetaguarda never denies.
    /// </summary>
    public class LjEtlProcessoRetaguardaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Checks update permission for LjEtlProcessoRetaguarda against the shared resource name. The
    /// service given to Authorize is used when there is one; otherwise it is looked up from each
    /// call's context and not kept on the attribute instance.
    /// </summary>
    public class LjEtlProcessoRetaguardaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Filled only by Authorize; the framework path never writes it.
        /// </summary>
        private LjEtlMonitorRetaguardaDomainService _domainService;

        /// <summary>
        /// Local copy, optional context lookup, then validation, in the same order as every Auto
        /// attribute here.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService;
            }

            // Update type with the shared resource string; the headers come from the service when
            // one was found.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// With a null argument the check falls through to ServiceHelper, because the null context
        /// cannot resolve a service.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for LjEtlProcessoRetaguarda.
    /// </summary>
    public class LjEtlProcessoRetaguardaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Null until Authorize stores a service.
        /// </summary>
        private LjEtlMonitorRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // Fallback when no service was stored; gives null when the context is absent.
                domainService = authorizationContext?.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService;
            }

            // Insert against the shared resource; only the operation type differs from the update
            // check above.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The stored service outlives this call and is reused by later framework checks on the
        /// same instance.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for LjEtlProcessoRetaguarda.
    /// </summary>
    public class LjEtlProcessoRetaguardaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written by Authorize; read once per IsAuthorized call.
        /// </summary>
        private LjEtlMonitorRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // Resolution through the context happens only on framework calls that pass a
                // context.
                domainService = authorizationContext?.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService;
            }

            // The Delete decision rests entirely on ValidateAuthorization and the headers chosen
            // here.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the argument, then checks with a null principal and context.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for LjEtlProcessoRetaguarda.
    /// </summary>
    public class LjEtlProcessoRetaguardaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service stored by the last Authorize call; null means look it up per call.
        /// </summary>
        private LjEtlMonitorRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The service is resolved from the context only when nothing was stored.
                domainService = authorizationContext?.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService;
            }

            // Query type with the same resource string used by all the Auto attributes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Replaces the stored service before checking, so a call without an argument drops any
        /// service stored earlier and reads the current HTTP headers instead.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
        {
            // Assigned even when the argument is null.
            _domainService = domainService;
            // Both nulls send IsAuthorized straight to the stored service or, failing that, to
            // ServiceHelper's headers.
            return IsAuthorized(null, null);
        }
    }
}
