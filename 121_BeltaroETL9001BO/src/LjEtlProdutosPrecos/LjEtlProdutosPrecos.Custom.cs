/*
 * Guards Create, Delete and Query operations on the 'TabelasPrecoFilial' entity by passing each
 * one to BeltaroAutorization.ValidateAuthorization with the scope "Beltaro.ETL9001.BO". Each
 * attribute takes its request headers from a LjEtlProdutosPrecosDomainService. That service is
 * either one handed to Authorize and kept in a field, or one resolved from the authorization
 * context; without either, the headers come from ServiceHelper.GetHttpHeaders. Calling Authorize
 * sets that field, so call order matters: a stored service wins over any context passed to later
 * checks on the same instance.
 */
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
	#region Autorizações do Lote

    /// <summary>
    /// Define a autorização da Entidade 'TabelasPrecoFilial' na operação 'Inserir'.
    /// </summary>
	public class TabelasPrecoFilialInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Holds the last service given to Authorize. While it is non-null it takes precedence over
        /// the context lookup, and passing null to Authorize clears it.
        /// </summary>
        private LjEtlProdutosPrecosDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // Consulted only when no service is stored. The 'as' cast gives null if the
                // context has no entry of this exact type, and a null context skips the lookup
                // entirely.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
            }
            // Example: Authorize() with no argument leaves both the field and the context null, so
            // the Create check runs against ServiceHelper.GetHttpHeaders() rather than a service's
            // Headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
        {
            _domainService = domainService;
            // Passes null for principal and context, so the outcome depends only on the stored
            // service or the fallback headers.
            return IsAuthorized(null, null); 
        }
    }


    /// <summary>
    /// Define a autorização da Entidade 'TabelasPrecoFilial' na operação 'Excluir'.
    /// </summary>
	public class TabelasPrecoFilialDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private LjEtlProdutosPrecosDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
            }
            // Header resolution is the same as in the insert attribute; only the operation kind
            // differs, here Delete.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null); 
        }
    }


    /// <summary>
    /// Define a autorização da Entidade 'TabelasPrecoFilial' na operação 'Consultar'.
    /// </summary>
	public class TabelasPrecoFilialQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private LjEtlProdutosPrecosDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null); 
        }
    }

	#endregion
}
