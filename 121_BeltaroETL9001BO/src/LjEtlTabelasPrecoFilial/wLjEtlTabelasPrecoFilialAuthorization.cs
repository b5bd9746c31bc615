/*
 * Declares eight authorization attributes for the update, insert, delete and query operations on
 * LjEtlTabelasPrecoFilial, in two sets of four. The CustomAuthorization set grants every request
 * without reading the principal or the context. The CustomAuthorizationAuto set first looks for a
 * LjEtlTabelasPrecoFilialDomainService in its own field, then in the authorization context's
 * service provider. It passes that service's Headers to BeltaroAutorization.ValidateAuthorization,
 * together with the operation type and the fixed "Beltaro.ETL9001.BO" string. When no service is
 * found, it passes the headers from ServiceHelper.GetHttpHeaders instead. Each Auto class also has
 * Authorize, which stores a service in the field and then runs the same check with a null
 * principal and a null context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.ETL9001.BO.LjEtlTabelasPrecoFilial;
using Beltaro.POS9531.EDM;
using Beltaro.Business.Tools;
using System.Security.Cryptography;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlTabelasPrecoFilial
{
    /// <summary>
    /// Custom Authorizations for update of LjEtlTabelasPrecoFilial
    /// </summary>
	public class TabelasPrecoFilialUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Neither argument is read, so the result is the same for any caller or context, including
        /// when both are null.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

    /// <summary>
    /// Custom Authorizations for insert of LjEtlTabelasPrecoFilial
    /// </summary>
	public class TabelasPrecoFilialInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Inserts get the same unconditional grant, and nothing here can change the outcome.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

    /// <summary>
    /// Custom Authorizations for Delete TabelasPrecoFilial
    /// </summary>
	public class TabelasPrecoFilialDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Deletes are granted in the same way; the principal and the context are never inspected.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

    /// <summary>
    /// Custom Authorizations for consult TabelasPrecoFilial
    /// </summary>
    public class TabelasPrecoFilialQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Queries are granted without any check, as are the other three operations above.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Method that will be called from partner system to perform authorization
    /// </summary>
    public class TabelasPrecoFilialUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize sets this field. It stays set on the instance after that call returns, so
        /// a later framework call to IsAuthorized on the same instance also uses it.
        /// </summary>
        private LjEtlTabelasPrecoFilialDomainService _domainService;

        /// <summary>
        /// Unlike the plain attributes, the result here comes from ValidateAuthorization, so it can
        /// vary with the headers that are supplied.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The field takes priority over the context: when Authorize supplied a service,
            // GetService is not called.
            var domainService = _domainService;
            // With a null field and a null context, as in Authorize(), domainService stays null.
            // The "as" cast also gives null when the context returns nothing or returns an object
            // of another type.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasPrecoFilialDomainService)) as LjEtlTabelasPrecoFilialDomainService;

            // For example, Authorize() with no argument sends ServiceHelper.GetHttpHeaders(),
            // while Authorize(service) sends service.Headers.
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
            // Overwrites any earlier service, null included, so each call decides the header
            // source afresh.
            this._domainService = domainService;
            // Passing null is enough, because the context is read only when the field is null and
            // the principal is never read.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Method that will be called from partner system to perform authorization
    /// </summary>
    public class TabelasPrecoFilialInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlTabelasPrecoFilialDomainService _domainService;

        /// <summary>
        /// Same resolution order as the update check: field, then context, then the helper's HTTP
        /// headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasPrecoFilialDomainService)) as LjEtlTabelasPrecoFilialDomainService;

            // Only AuthorizationType.Insert differs from the update path; the module string and
            // the header choice are the same.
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
            // A null argument clears any service stored by an earlier call, so the check falls
            // back to the helper's headers.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Method that will be called from partner system to perform authorization
    /// </summary>
    public class TabelasPrecoFilialDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlTabelasPrecoFilialDomainService _domainService;

        /// <summary>
        /// Same lookup as the update and insert checks, ending in a Delete validation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasPrecoFilialDomainService)) as LjEtlTabelasPrecoFilialDomainService;

            // The Delete type goes with whichever headers were found, e.g. the service's Headers
            // when the context provides one.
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
            // The stored service also affects later calls made through the framework on this
            // instance.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Method that will be called from partner system to perform authorization
    /// </summary>
    public class TabelasPrecoFilialQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlTabelasPrecoFilialDomainService _domainService;

        /// <summary>
        /// Same lookup, validated as a Query.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasPrecoFilialDomainService)) as LjEtlTabelasPrecoFilialDomainService;

            // The same header rule applies: service Headers when a service was found, otherwise
            // the helper's headers.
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
            // Null principal and context are accepted because the lookup relies on the field in
            // this path.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
