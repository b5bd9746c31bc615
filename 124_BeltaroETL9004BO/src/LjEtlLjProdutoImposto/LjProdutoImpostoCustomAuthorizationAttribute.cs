using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LjEtlLjProdutoImposto
{
    /// <summary>
    /// Implementação da autorização da entidade LjProdutoImposto para o método Update
    /// </summary>
    public class LjProdutoImpostoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se usuário possue autorização de acesso em LjProdutoImposto
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Para adicionar regras customizadas, basta realizar o desenvoluvimento da forma convencional, porem utilizando esta classe atribute.
            return AuthorizationResult.Allowed;
        }

    }

    /// <summary>
    /// Implementação da autorização da entidade LjProdutoImposto para o método Insert
    /// </summary>
    public class LjProdutoImpostoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se usuário possue autorização de acesso em LjProdutoImposto
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Para adicionar regras customizadas, basta realizar o desenvoluvimento da forma convencional, porem utilizando esta classe atribute.
            return AuthorizationResult.Allowed;
        }

    }

    /// <summary>
    /// Implementação da autorização da entidade LjProdutoImposto para o método Delete
    /// </summary>
    public class LjProdutoImpostoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se usuário possue autorização de acesso em LjProdutoImposto
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Para adicionar regras customizadas, basta realizar o desenvoluvimento da forma convencional, porem utilizando esta classe atribute.
            return AuthorizationResult.Allowed;
        }

    }

    /// <summary>
    /// Implementação da autorização da entidade LjProdutoImposto para o método Query
    /// </summary>
    public class LjProdutoImpostoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se usuário possue autorização de acesso em LjProdutoImposto
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Para adicionar regras customizadas, basta realizar o desenvoluvimento da forma convencional, porem utilizando esta classe atribute.
            return AuthorizationResult.Allowed;
        }

    }

    /// <summary>
    /// Implementação do método Update através do custom service autorization.
    /// </summary>
    public class LjProdutoImpostoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlLjProdutoImpostoDomainService _domainService = null;

        /// <summary>
        /// Realiza a validação da permissão para a entidade LjProdutoImposto no método Update.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, as passed by Authorize, leaves the field null. A service of
                // another type also gives null through the "as" cast, so the header fallback still
                // applies.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjProdutoImpostoDomainService)) as LjEtlLjProdutoImpostoDomainService;
            }
            // Headers come from the domain service when one was found, otherwise from the current
            // HTTP request. The permission service decides the result from these headers, the
            // UPDATE action and the assembly name, not from the principal argument.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Realiza a validação da permissão para a entidade LjProdutoImposto no método Update.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLjProdutoImpostoDomainService domainService = null)
        {
            // Overwrites any stored service, so a null argument clears it. IsAuthorized will then
            // look at the context, find it null and take the headers from the current HTTP
            // request.
            _domainService = domainService;
            // With no principal and no context, the result depends only on the headers picked from
            // the service passed here or, failing that, from the HTTP request.
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Implementação do método Insert através do custom service autorization.
    /// </summary>
    public class LjProdutoImpostoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLjProdutoImpostoDomainService _domainService = null;

        /// <summary>
        /// Realiza a validação da permissão para a entidade LjProdutoImposto no método Insert.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjProdutoImpostoDomainService)) as LjEtlLjProdutoImpostoDomainService;
            }
            // Same header choice as the Update check, but asks whether the caller may add records
            // (INSERT).
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Realiza a validação da permissão para a entidade LjProdutoImposto no método Insert.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLjProdutoImpostoDomainService domainService = null)
        {
            // Replaces the stored service, and null clears it, so the check falls back to the HTTP
            // request headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Implementação do método Delete através do custom service autorization.
    /// </summary>
    public class LjProdutoImpostoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLjProdutoImpostoDomainService _domainService = null;

        /// <summary>
        /// Realiza a validação da permissão para a entidade LjProdutoImposto no método Delete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjProdutoImpostoDomainService)) as LjEtlLjProdutoImpostoDomainService;
            }
            // Same header choice as the Update check, but asks whether the caller may remove
            // records (DELETE).
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Realiza a validação da permissão para a entidade LjProdutoImposto no método Delete.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLjProdutoImpostoDomainService domainService = null)
        {
            // Replaces the stored service, and null clears it, so the check falls back to the HTTP
            // request headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Implementação do método Query através do custom service autorization.
    /// </summary>
    public class LjProdutoImpostoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLjProdutoImpostoDomainService _domainService = null;

        /// <summary>
        /// Realiza a validação da permissão para a entidade LjProdutoImposto no método Query.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjProdutoImpostoDomainService)) as LjEtlLjProdutoImpostoDomainService;
            }
            // Same header choice as the Update check, but asks whether the caller may read records
            // (QUERY).
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Realiza a validação da permissão para a entidade LjProdutoImposto no método Query.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLjProdutoImpostoDomainService domainService = null)
        {
            // Replaces the stored service, and null clears it, so the check falls back to the HTTP
            // request headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

}
