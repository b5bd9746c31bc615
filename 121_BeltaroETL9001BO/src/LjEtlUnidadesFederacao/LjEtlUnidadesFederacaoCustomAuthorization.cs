/*
 * Authorization attributes for the UnidadesFederacao operations, in two sets. The four plain
 * attributes grant every request without looking at the principal or context. The four Auto
 * attributes pass an operation type, a fixed resource name and the request headers to
 * BeltaroAutorization.ValidateAuthorization. The headers come from a domain service when one is
 * available, and otherwise from ServiceHelper.GetHttpHeaders. Authorize lets code run the same
 * check directly: it stores the given service, then calls IsAuthorized with a null principal and a
 * null context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlUnidadesFederacao
{
    public class UnidadesFederacaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for any input, so placing this attribute adds no restriction to
            // updates.
            return AuthorizationResult.Allowed;
        }
    }

    public class UnidadesFederacaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants inserts unconditionally, like the Update attribute above.
            return AuthorizationResult.Allowed;
        }
    }

    public class UnidadesFederacaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants deletes unconditionally.
            return AuthorizationResult.Allowed;
        }
    }

    public class UnidadesFederacaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants queries unconditionally.
            return AuthorizationResult.Allowed;
        }
    }

    public class UnidadesFederacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlUnidadesFederacaoDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlUnidadesFederacaoDomainService)) as LjEtlUnidadesFederacaoDomainService;
            }

            // The resource name is the same string in all four Auto attributes; only the
            // AuthorizationType differs between them.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlUnidadesFederacao.UnidadesFederacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The argument is written to the field even when it is null, so a call with no service
        /// clears any earlier one and falls back to ServiceHelper headers. The value stays on the
        /// instance after the call returns.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlUnidadesFederacaoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class UnidadesFederacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and read first by IsAuthorized, as in the Update attribute.
        /// </summary>
        private LjEtlUnidadesFederacaoDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // Checked before the context because Authorize always passes a null context; without
            // the stored service that path could only use ServiceHelper headers.
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlUnidadesFederacaoDomainService)) as LjEtlUnidadesFederacaoDomainService;
            }

            // Insert check. Headers come from the stored or looked-up service, otherwise from
            // ServiceHelper.GetHttpHeaders.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlUnidadesFederacao.UnidadesFederacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlUnidadesFederacaoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class UnidadesFederacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; takes precedence over a service found in the call's context.
        /// </summary>
        private LjEtlUnidadesFederacaoDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlUnidadesFederacaoDomainService)) as LjEtlUnidadesFederacaoDomainService;
            }

            // Delete check, built the same way as the Insert and Update ones.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlUnidadesFederacao.UnidadesFederacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlUnidadesFederacaoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class UnidadesFederacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; takes precedence over a service found in the call's context.
        /// </summary>
        private LjEtlUnidadesFederacaoDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlUnidadesFederacaoDomainService)) as LjEtlUnidadesFederacaoDomainService;
            }

            // Query check. A null service at this point means the headers come from ServiceHelper.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlUnidadesFederacao.UnidadesFederacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlUnidadesFederacaoDomainService domainService = null)
        {
            this._domainService = domainService;
            // The null arguments are safe because IsAuthorized reads neither the principal nor a
            // null context.
            return IsAuthorized(null, null);
        }
    }
}
