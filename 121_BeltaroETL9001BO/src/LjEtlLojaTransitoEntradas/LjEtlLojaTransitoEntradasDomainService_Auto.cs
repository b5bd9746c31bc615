/*
 * Authorization attributes for domain service operations, in two forms. The plain ones return
 * Allowed from IsAuthorized without reading the principal or the context. The ones ending in Auto
 * find a LjEtlLojaTransitoEntradasDomainService, first in their _domainService field and then
 * through the AuthorizationContext's service lookup. They pass an AuthorizationType, the module
 * name "Beltaro.ETL9001.BO" and a set of headers to BeltaroAutorization.ValidateAuthorization, and
 * return its result. The headers come from the service that was found, or from
 * ServiceHelper.GetHttpHeaders() when none is found. Authorize on each Auto attribute stores a
 * service in the field and then calls IsAuthorized with null arguments, so the store always comes
 * before the check.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.EDM;
using Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas;
using Beltaro.Business.Tools;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.SqlClient;
using System.Data.Entity;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    #region Authorization

    /// <summary>
    /// Abstract custom authorization for <see cref="LjEtlLojaTransitoEntrada"/>
    /// </summary>
    public class LojaEntradasDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed on every call without reading either argument, so this attribute on its
        /// own never denies the operation it marks.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Abstract custom authorization for <see cref="LjEtlLojaTransitoEntrada"/>
    /// </summary>
    public class LojaEntradasQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Gives the same unconditional Allowed; a null principal or context changes nothing,
        /// because neither is touched.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Auto implementation custom authorization for <see cref="LojaEntradasEntreposto.Update"/>
    /// </summary>
    public class LojaEntradasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// The principal is never read. The result depends only on the UPDATE permission for module
        /// "Beltaro.ETL9001.BO" and on the headers passed along.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            // The lookup runs only when the field is null. A service stored by an earlier
            // Authorize call on this instance is used as it is, and the context is then not
            // consulted, even when the context holds a different service.
            if (domainService == null)
            {
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
            }

            // Example: with no stored service and a context whose GetService returns nothing
            // usable, domainService stays null and the headers come from
            // ServiceHelper.GetHttpHeaders(). When a service is found, its Headers are sent
            // instead. The ValidateAuthorization result is returned unchanged, so the decision to
            // allow or deny is made there.
            return  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets calling code run the Update check directly. The argument becomes the stored
        /// service, so passing null clears any service kept from an earlier call. The stored value
        /// also stays after the method returns and affects later IsAuthorized calls on this same
        /// instance.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            // A null principal and a null context are passed, so the context lookup in
            // IsAuthorized can never find a service from here. Only the service just stored
            // decides which headers are used.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Auto implementation custom authorization for <see cref="LojaEntradasEntreposto.Add"/>
    /// </summary>
    public class LojaEntradasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The only state on this insert attribute. Authorize writes it, IsAuthorized reads it
        /// first, and it stays set between calls on the same instance.
        /// </summary>
        private LjEtlLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// Finds the service the same way as the update attribute but asks about
        /// AuthorizationType.Insert; the principal is never read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // A non-null stored service takes precedence over anything the context could supply.
            if (domainService == null)
            {
                // GetService may return an object of another type; the as cast turns that into
                // null, which sends the check to the HTTP-header fallback.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
            }

            // Example: Authorize(svc) stores svc, so this call sends Insert, "Beltaro.ETL9001.BO"
            // and svc.Headers. Authorize() with no argument stores null, and together with the
            // null context it passes, this leads to GetHttpHeaders().
            return  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Checks insert permission from code; the result is whatever IsAuthorized returns for the
        /// service stored just before.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
        {
            // Replaces any stored service, null included, before the check runs.
            _domainService = domainService;
            // Must come after the store above. Reversing the two lines would run the check against
            // the service left by the previous call.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Auto implementation custom authorization for <see cref="LojaEntradasEntreposto.Remove"/>
    /// </summary>
    public class LojaEntradasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The service used for the delete check. It is null until Authorize stores one and is then
        /// kept on the instance.
        /// </summary>
        private LjEtlLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// The delete counterpart of the checks above, with the same service lookup and header
        /// choice and AuthorizationType.Delete passed on.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The null check on authorizationContext matters because Authorize always passes
                // null; without it, GetService would be called on a null reference.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
            }

            // Every Auto attribute passes the same module literal; only the AuthorizationType
            // differs, here Delete.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Checks delete permission for the given service, or for the current HTTP headers when no
        /// service is given.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
        {
            // Replaces any stored service, null included, before the check runs.
            _domainService = domainService;
            // Returns the ValidateAuthorization result, reached through IsAuthorized, without
            // further change.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Auto implementation custom authorization for <see cref="LojaEntradasEntreposto.GetQuery"/>
    /// </summary>
    public class LojaEntradasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Each attribute instance has its own field, so storing a service here does not affect the
        /// insert, update or delete attributes.
        /// </summary>
        private LjEtlLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// The query check finds the service, then asks ValidateAuthorization about
        /// AuthorizationType.Query with the chosen headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // Reached when the framework calls with a real context and nothing is stored; the
                // service returned by the context then supplies the Headers.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
            }

            // Example: a framework call with an empty field and a context that returns service
            // instance s becomes ValidateAuthorization(Query, "Beltaro.ETL9001.BO", s.Headers).
            return  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the query check from code and returns its result; the argument decides between
        /// service headers and HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
        {
            // Replaces any stored service, null included, before the check runs.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Abstract custom authorization for <see cref="LjEtlLojaDifTransitoEntrada"/>
    /// </summary>
    public class LojaEntradasDifUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed whatever the principal or context, so this attribute never denies an
        /// update on its own.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Abstract custom authorization for <see cref="LjEtlLojaDifTransitoEntrada"/>
    /// </summary>
    public class LojaEntradasDifInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Insert variant that allows without condition; nothing is read from either argument.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Abstract custom authorization for <see cref="LjEtlLojaDifTransitoEntrada"/>
    /// </summary>
    public class LojaEntradasDifDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Delete variant that allows without condition; nothing is read from either argument.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Abstract custom authorization for <see cref="LjEtlLojaDifTransitoEntrada"/>
    /// </summary>
    public class LojaEntradasDifQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Query variant that allows without condition; nothing is read from either argument.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Auto implementation custom authorization for <see cref="LojaEntradasDiferencial.Update"/>
    /// </summary>
    public class LojaEntradasDifUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Read first by IsAuthorized below; a value stored by Authorize persists for later calls
        /// on this instance.
        /// </summary>
        private LjEtlLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// The update check for this entity set works like the first update attribute: stored
        /// service, then context lookup, then HTTP headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // Reached only when nothing is stored. A null context or a service of another type
                // leaves domainService null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
            }

            // Passes AuthorizationType.Update with the service's Headers or, when there is no
            // service, GetHttpHeaders(), and returns the result as it is.
            return  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the argument, then runs the update check. Calling it with no argument clears any
        /// service stored earlier.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Auto implementation custom authorization for <see cref="LojaEntradasDiferencial.Add"/>
    /// </summary>
    public class LojaEntradasDifInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// The insert check uses the same three sources for headers, in order: stored service,
        /// context service, HTTP headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
            }

            // Example: Authorize() stores null, IsAuthorized(null, null) finds no service, and
            // ValidateAuthorization receives Insert, the module name and GetHttpHeaders().
            return  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the insert check from code; the given service, if any, replaces the stored one
        /// first.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Auto implementation custom authorization for <see cref="LojaEntradasDiferencial.Remove"/>
    /// </summary>
    public class LojaEntradasDifDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// The delete check; only the AuthorizationType differs from the insert and update
        /// attributes beside it.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The same type-filtered lookup: a context service of another type yields null
                // through the as cast.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
            }

            // With Delete as the operation, whatever ValidateAuthorization decides is the
            // attribute's answer.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Checks delete permission from code; the stored service is overwritten before the check.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Auto implementation custom authorization for <see cref="LojaEntradasDiferencial.GetQuery"/>
    /// </summary>
    public class LojaEntradasDifQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// The query check finds the service like the others and passes AuthorizationType.Query.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
            }

            // Example: with a stored service t, the lookup is skipped and the call is
            // ValidateAuthorization(Query, "Beltaro.ETL9001.BO", t.Headers).
            return  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
        {
            // Replaces any stored service, null included, so Authorize() without an argument
            // always reads ServiceHelper.GetHttpHeaders().
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Abstract custom authorization for <see cref="LjEtlLojaProdutoTransitoEntrada"/>
    /// </summary>
    public class LojaEntradasProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed with no input read; this update attribute sets no condition.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Abstract custom authorization for <see cref="LjEtlLojaProdutoTransitoEntrada"/>
    /// </summary>
    public class LojaEntradasProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed with no input read; this insert attribute sets no condition.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Abstract custom authorization for <see cref="LjEtlLojaProdutoTransitoEntrada"/>
    /// </summary>
    public class LojaEntradasProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed with no input read; this delete attribute sets no condition.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Abstract custom authorization for <see cref="LjEtlLojaProdutoTransitoEntrada"/>
    /// </summary>
    public class LojaEntradasProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed with no input read; this query attribute sets no condition.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Auto implementation custom authorization for <see cref="LojaEntradasProduto.Update"/>
    /// </summary>
    public class LojaEntradasProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service for the update check; it is replaced, null included, on each Authorize
        /// call.
        /// </summary>
        private LjEtlLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// The update check: the stored service first, then the context lookup, then the HTTP
        /// headers, and the result of ValidateAuthorization is returned.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null authorizationContext, as Authorize passes, skips GetService entirely.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
            }

            return  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the update check from code for the given service, or against the HTTP headers when
        /// none is given.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Auto implementation custom authorization for <see cref="LojaEntradasProduto.Add"/>
    /// </summary>
    public class LojaEntradasProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service for the insert check; it stays between calls until Authorize stores
        /// another value.
        /// </summary>
        private LjEtlLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// The insert check, built like the update check above but with AuthorizationType.Insert.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
            }

            // Example: with no stored service and a context that yields the service instance p,
            // the headers sent are p.Headers.
            return  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the argument and then runs the insert check, in that order.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Auto implementation custom authorization for <see cref="LojaEntradasProduto.Remove"/>
    /// </summary>
    public class LojaEntradasProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service for the delete check; it is null until Authorize stores one.
        /// </summary>
        private LjEtlLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// The delete check, with the same service lookup and header fallback as its neighbours.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
            }

            // Only AuthorizationType.Delete distinguishes this call from the update and insert
            // ones.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the delete check from code; passing null clears the stored service, so the HTTP
        /// headers are used.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Auto implementation custom authorization for <see cref="LojaEntradasProduto.GetQuery"/>
    /// </summary>
    public class LojaEntradasProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service for the query check; it is separate from the fields of the other
        /// attributes.
        /// </summary>
        private LjEtlLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// The query check, following the same lookup order as the other Auto attributes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
            }

            // Sends AuthorizationType.Query; when no service is found, the current HTTP headers
            // are sent.
            return  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the query check from code and returns ValidateAuthorization's result through
        /// IsAuthorized.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion

    #region Independently Participating Types

    #region LojaTransitoEntradas

    /// <summary>
    /// Abstract custom authorization for <see cref="LjEtlLojaTransitoEntradas"/>
    /// </summary>
    public class LojaTransitoEntradasUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed on every call; the principal and context are ignored.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Abstract custom authorization for <see cref="LjEtlLojaTransitoEntradas"/>
    /// </summary>
    public class LojaTransitoEntradasInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed on every call; the principal and context are ignored.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Abstract custom authorization for <see cref="LjEtlLojaTransitoEntradas"/>
    /// </summary>
    public class LojaTransitoEntradasDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed on every call; the principal and context are ignored.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Abstract custom authorization for <see cref="LjEtlLojaTransitoEntradas"/>
    /// </summary>
    public class LojaTransitoEntradasQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed on every call; the principal and context are ignored.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Auto implementation custom authorization for <see cref="LojaTransitoEntradas.Update"/>
    /// </summary>
    public class LojaTransitoEntradasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The service last given to Authorize; IsAuthorized reads it before trying the context.
        /// </summary>
        private LjEtlLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// The update check for this entity set: service from the field or the context, then
        /// ValidateAuthorization with AuthorizationType.Update.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // A context that returns no service, or a service of another type, leads to the
                // HTTP-header fallback.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
            }

            return  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the argument and runs the update check; the stored value stays afterwards.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Auto implementation custom authorization for <see cref="LojaTransitoEntradas.Add"/>
    /// </summary>
    public class LojaTransitoEntradasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The service last given to Authorize for the insert check.
        /// </summary>
        private LjEtlLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// The insert check uses the same lookup order and passes AuthorizationType.Insert.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
            }

            // Example: Authorize(svc) leads here with svc.Headers; a framework call with nothing
            // stored and no usable context leads here with GetHttpHeaders().
            return  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the insert check from code after replacing the stored service.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Auto implementation custom authorization for <see cref="LojaTransitoEntradas.Remove"/>
    /// </summary>
    public class LojaTransitoEntradasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The service last given to Authorize for the delete check.
        /// </summary>
        private LjEtlLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// The delete check uses the same lookup order and passes AuthorizationType.Delete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the delete check from code after replacing the stored service.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Auto implementation custom authorization for <see cref="LojaTransitoEntradas.GetQuery"/>
    /// </summary>
    public class LojaTransitoEntradasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The service last given to Authorize for the query check.
        /// </summary>
        private LjEtlLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// The query check uses the same lookup order and passes AuthorizationType.Query.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
            }

            return  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
        {
            // Replaces any stored service, null included, before the check runs.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion
    #region LojaTransitoEntradasProduto

    /// <summary>
    /// Abstract custom authorization for <see cref="LjEtlLojaTransitoEntradasProduto"/>
    /// </summary>
    public class LojaTransitoEntradasProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed unconditionally; neither argument is used.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Abstract custom authorization for <see cref="LjEtlLojaTransitoEntradasProduto"/>
    /// </summary>
    public class LojaTransitoEntradasProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed unconditionally; neither argument is used.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Abstract custom authorization for <see cref="LjEtlLojaTransitoEntradasProduto"/>
    /// </summary>
    public class LojaTransitoEntradasProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed unconditionally; neither argument is used.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Abstract custom authorization for <see cref="LjEtlLojaTransitoEntradasProduto"/>
    /// </summary>
    public class LojaTransitoEntradasProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed unconditionally; neither argument is used, so this attribute never
        /// denies a query.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #endregion
}
