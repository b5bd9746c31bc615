/*
 * Supplies the authorization attributes for the price ETL domain services in two forms. The plain
 * attributes, including the one for the LjEtlProdutosPrecosOn domain service, grant every request
 * unconditionally. The Auto attributes for the wProdutosPrecoLog and wProdutosPreco entities each
 * map one operation (Update, Create, Delete or Query) to a call to
 * BeltaroAutorization.ValidateAuthorization with the fixed scope "Beltaro.ETL9001.BO". That call
 * gets a header set from a LjEtlProdutosPrecosDomainService or, failing that, from
 * ServiceHelper.GetHttpHeaders. An Auto check can be run directly through its Authorize method,
 * which stores the given service on the instance first, so that service stays in effect for later
 * checks on the same instance.
 */
using System.Data.SqlClient;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn
{
	#region Autorizações

    /// <summary>
    /// Define a autorização da Entidade 'DomainService'.
    /// </summary>
	public class LjEtlProdutosPrecosOnDomainServiceCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Grants every request to the LjEtlProdutosPrecosOn domain service without looking at the
        /// principal, the context or any headers. Whatever per-entity attributes decide, this level
        /// never rejects.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

	#endregion
}

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
	#region Autorizações do Lote

    /// <summary>
    /// Define a autorização da Entidade 'wProdutosPrecoLog' na operação 'Atualizar'.
    /// </summary>
	public class wProdutosPrecoLogUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed for any principal and context. Unlike the Auto attribute below for the
        /// same operation, it calls no validator and reads no headers, so its result never depends
        /// on the request.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }


    /// <summary>
    /// Define a autorização da Entidade 'wProdutosPrecoLog' na operação 'Inserir'.
    /// </summary>
	public class wProdutosPrecoLogInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Insert counterpart: always Allowed, with both arguments ignored.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }


    /// <summary>
    /// Define a autorização da Entidade 'wProdutosPrecoLog' na operação 'Excluir'.
    /// </summary>
	public class wProdutosPrecoLogDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Delete counterpart: the result never varies with the request.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }


    /// <summary>
    /// Define a autorização da Entidade 'wProdutosPrecoLog' na operação 'Consultar'.
    /// </summary>
	public class wProdutosPrecoLogQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Query counterpart, which is likewise unconditional.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }


    /// <summary>
    /// Define a autorização da Entidade 'wProdutosPrecoLog' na operação 'Atualizar'.
    /// </summary>
	public class wProdutosPrecoLogUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Service whose Headers feed the check. It is set only by Authorize and stays in place
        /// after that call returns, so later framework calls on this instance reuse it instead of
        /// resolving one from their context.
        /// </summary>
        private LjEtlProdutosPrecosDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // Reached when no service is stored. It resolves one from the context's service
                // provider; a missing or differently typed entry leaves domainService null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
            }
            // Sends Update with the fixed scope string. If no service was found, the headers come
            // from ServiceHelper.GetHttpHeaders() instead of a service.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Lets code run the Update check directly, without an authorization context. The default
        /// null argument clears any previously stored service, which forces the fallback headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null, so the context branch never runs on this path.
            return IsAuthorized(null, null); 
        }
    }


    /// <summary>
    /// Define a autorização da Entidade 'wProdutosPrecoLog' na operação 'Inserir'.
    /// </summary>
	public class wProdutosPrecoLogInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// This field plays the same role as in the update attribute: once Authorize has stored a
        /// service, it overrides the context.
        /// </summary>
        private LjEtlProdutosPrecosDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
            }
            // Create is the operation kind for insertions. Example: Authorize(service) followed by
            // a framework check with a different context still validates against the first
            // service's Headers, because the field is non-null.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
        {
            _domainService = domainService;
            // The principal is ignored throughout, so passing null loses nothing.
            return IsAuthorized(null, null); 
        }
    }


    /// <summary>
    /// Define a autorização da Entidade 'wProdutosPrecoLog' na operação 'Excluir'.
    /// </summary>
	public class wProdutosPrecoLogDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Last service given to Authorize for delete checks; null means a service is resolved on
        /// each call.
        /// </summary>
        private LjEtlProdutosPrecosDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The lookup runs on every framework call while the field is null. Nothing writes
                // the resolved service back into the field.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
            }
            // Delete checks use the same scope string as every other Auto attribute, so these
            // attributes differ from each other only in the operation kind.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
        {
            // Overwrites the stored service unconditionally, even with null.
            _domainService = domainService;
            return IsAuthorized(null, null); 
        }
    }


    /// <summary>
    /// Define a autorização da Entidade 'wProdutosPrecoLog' na operação 'Consultar'.
    /// </summary>
	public class wProdutosPrecoLogQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Stored service for query checks, kept between calls.
        /// </summary>
        private LjEtlProdutosPrecosDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, as Authorize passes, short-circuits to null without calling
                // GetService.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
            }
            // Query is the kind sent. For example, with no service at all, the result rests solely
            // on ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
        {
            // Sets the field before delegating, so the check sees this argument rather than any
            // earlier one.
            _domainService = domainService;
            return IsAuthorized(null, null); 
        }
    }

	#endregion
}

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
	#region Autorizações do Lote

    /// <summary>
    /// Define a autorização da Entidade 'wProdutosPreco' na operação 'Atualizar'.
    /// </summary>
	public class wProdutosPrecosUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Always Allowed for updates on 'wProdutosPreco'; neither headers nor the validator are
        /// consulted.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }


    /// <summary>
    /// Define a autorização da Entidade 'wProdutosPreco' na operação 'Inserir'.
    /// </summary>
	public class wProdutosPrecosInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Insert variant, returning Allowed whatever the principal.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }


    /// <summary>
    /// Define a autorização da Entidade 'wProdutosPreco' na operação 'Excluir'.
    /// </summary>
	public class wProdutosPrecosDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Delete variant with the same fixed Allowed result.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }


    /// <summary>
    /// Define a autorização da Entidade 'wProdutosPreco' na operação 'Consultar'.
    /// </summary>
	public class wProdutosPrecosQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Query variant; no request data affects the outcome.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }


    /// <summary>
    /// Define a autorização da Entidade 'wProdutosPreco' na operação 'Atualizar'.
    /// </summary>
	public class wProdutosPrecosUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Per-instance service for update checks on 'wProdutosPreco'. It mirrors the log entity's
        /// field and stays set after Authorize returns.
        /// </summary>
        private LjEtlProdutosPrecosDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The context lookup is the second source of headers; the third and last is
                // ServiceHelper.GetHttpHeaders().
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
            }
            // Resolution order: stored service, then context service, then ServiceHelper headers.
            // The first source found supplies what is validated for Update.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
        {
            // Replacing the field here also changes what later context-driven checks on this
            // instance see.
            _domainService = domainService;
            return IsAuthorized(null, null); 
        }
    }


    /// <summary>
    /// Define a autorização da Entidade 'wProdutosPreco' na operação 'Inserir'.
    /// </summary>
	public class wProdutosPrecosInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service for insert checks between Authorize and any later call on this
        /// instance.
        /// </summary>
        private LjEtlProdutosPrecosDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
            }
            // Create kind with the shared scope string. The header source falls back in the same
            // order as for updates.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
        {
            _domainService = domainService;
            // The principal and context are both null, so only the service just stored or the
            // ServiceHelper headers decide.
            return IsAuthorized(null, null); 
        }
    }


    /// <summary>
    /// Define a autorização da Entidade 'wProdutosPreco' na operação 'Excluir'.
    /// </summary>
	public class wProdutosPrecosDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Stored service for delete checks on 'wProdutosPreco'.
        /// </summary>
        private LjEtlProdutosPrecosDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
            }
            // Delete kind. A service found in the context supplies its Headers; otherwise
            // ServiceHelper headers are used.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
        {
            _domainService = domainService;
            // Null principal and context mean that only the argument just stored, or the fallback,
            // decides the result.
            return IsAuthorized(null, null); 
        }
    }


    /// <summary>
    /// Define a autorização da Entidade 'wProdutosPreco' na operação 'Consultar'.
    /// </summary>
	public class wProdutosPrecosQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Service kept for query checks; it stays null until Authorize receives one.
        /// </summary>
        private LjEtlProdutosPrecosDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
            }
            // Query kind. Example: Authorize(null) on a new instance results in a check against
            // ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
        {
            _domainService = domainService;
            // Returns the validator's result to the caller unchanged.
            return IsAuthorized(null, null); 
        }
    }

	#endregion
}
