/*
 * Declares eight authorization attributes, prefixed with w, for update, insert, delete and query
 * on LjEtlTabelasPrecoFilial. Four of them grant every request outright. The four Auto attributes
 * ask BeltaroAutorization.ValidateAuthorization for a decision, passing the operation type, the
 * fixed "Beltaro.ETL9001.BO" string and a set of headers. Those headers come from a
 * LjEtlTabelasPrecoFilialDomainService held in a field or obtained from the authorization context,
 * and otherwise from ServiceHelper.GetHttpHeaders. Each Auto attribute's Authorize method fills
 * the field and then calls IsAuthorized with null arguments, so that path depends on the field
 * alone.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Principal;
using Beltaro.POS9531.EDM;
using Beltaro.ETL9001.BO.LjEtlTabelasPrecoFilial;
using Beltaro.Business.Tools;
using System.Security.Cryptography;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlTabelasPrecoFilial
{
    /// <summary>
    /// Custom Authorizations for update of LjEtlTabelasPrecoFiliais
    /// </summary>
	public class wTabelasPrecoFilialUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always returns Allowed; neither the principal nor the context has any effect, even when
        /// both are null.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

    /// <summary>
    /// Custom Authorizations for insert of LjEtlTabelasPrecoFiliais
    /// </summary>
	public class wTabelasPrecoFilialInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Insert is unconditional too, whatever principal or context arrives.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

    /// <summary>
    /// Custom Authorizations for Delete LjEtlTabelasPrecoFiliais
    /// </summary>
	public class wTabelasPrecoFilialDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Delete is granted the same way, without reading either argument.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

    /// <summary>
    /// Custom Authorizations for consult LjEtlTabelasPrecoFiliais
    /// </summary>
    public class wTabelasPrecoFilialQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Query is granted unconditionally as well.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Method that will be called from parterner system to perform authorization
    /// </summary>
    public class wTabelasPrecoFilialUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Filled only by Authorize and never cleared afterwards, so it persists for later calls on
        /// this instance.
        /// </summary>
        private LjEtlTabelasPrecoFilialDomainService _domainService;

        /// <summary>
        /// The decision is made by ValidateAuthorization; this method only picks the operation type
        /// and the header source.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A service stored by Authorize is used first, and the context is then not consulted.
            var domainService = _domainService;
            // The result is null when both the field and the context are null, or when GetService
            // returns something that is not this service type.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasPrecoFilialDomainService)) as LjEtlTabelasPrecoFilialDomainService;

            // For example, a framework call whose context provides the service sends its Headers,
            // while Authorize() sends ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Update,
                "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Just to be used on Unit Test (in Silverlight you can't pass null on method call)
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns></returns>
        public AuthorizationResult Authorize(LjEtlTabelasPrecoFilialDomainService domainService = null)
        {
            // Replaces any previously stored service, so passing null here reverts the check to
            // the helper's headers.
            this._domainService = domainService;
            // Both arguments can be null, because the principal is unused and the context is only
            // read when the field is null.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Method that will be called from parterner system to perform authorization
    /// </summary>
    public class wTabelasPrecoFilialInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlTabelasPrecoFilialDomainService _domainService;

        /// <summary>
        /// Resolves the service in the same order as the update check: field first, then context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasPrecoFilialDomainService)) as LjEtlTabelasPrecoFilialDomainService;

            // AuthorizationType.Insert is the only difference from the update path; the header
            // choice follows the same rule.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Insert,
                "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Just to be used on Unit Test (in Silverlight you can't pass null on method call)
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns></returns>
        public AuthorizationResult Authorize(LjEtlTabelasPrecoFilialDomainService domainService = null)
        {
            // Stores the given service, or null, before running the check.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Method that will be called from parterner system to perform authorization
    /// </summary>
    public class wTabelasPrecoFilialDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// Holds the service from the last Authorize call; it stays null when the attribute is used
        /// only through the framework.
        /// </summary>
        private LjEtlTabelasPrecoFilialDomainService _domainService;

        /// <summary>
        /// Follows the same field, context and helper fallback chain, ending in a Delete
        /// validation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasPrecoFilialDomainService)) as LjEtlTabelasPrecoFilialDomainService;

            // The Delete type goes with the service's Headers when a service was found, and
            // otherwise with the helper's headers.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Delete,
                "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Just to be used on Unit Test (in Silverlight you can't pass null on method call)
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns></returns>
        public AuthorizationResult Authorize(LjEtlTabelasPrecoFilialDomainService domainService = null)
        {
            // A service stored here is still present for any later call on the same instance.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Method that will be called from parterner system to perform authorization
    /// </summary>
    public class wTabelasPrecoFilialQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlTabelasPrecoFilialDomainService _domainService;

        /// <summary>
        /// Same lookup as the other Auto attributes, validated as a Query.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasPrecoFilialDomainService)) as LjEtlTabelasPrecoFilialDomainService;

            // A missing service leads to ServiceHelper.GetHttpHeaders() rather than an error, so a
            // null context still produces a decision.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Query,
                "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Just to be used on Unit Test (in Silverlight you can't pass null on method call)
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns></returns>
        public AuthorizationResult Authorize(LjEtlTabelasPrecoFilialDomainService domainService = null)
        {
            // Each call overwrites the field, so the argument of the latest call alone decides the
            // header source.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
