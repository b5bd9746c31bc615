/*
 * Declares one authorization attribute per operation on MidNotaNfs (update, insert, delete,
 * query), each handing the decision to BeltaroAutorization.ValidateAuthorization with its own
 * AuthorizationType and the fixed entity name. The decision is driven by headers, not by the
 * principal. The headers come from a MidNotaNFSDomainService when one is found, otherwise from
 * ServiceHelper.GetHttpHeaders(). A service is found in one of two ways. It is either handed to
 * the public Authorize method, which caches it in a field and then runs the check with null
 * arguments, or resolved from the AuthorizationContext when the framework calls IsAuthorized
 * itself.
 */
namespace Beltaro.MID6601.BO.MidNotaNFS
{
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Business.Tools;
    using System.Security.Principal;
    using Beltaro.Tools;

    /// <summary>
    /// Classe que define a autorização do perfil de update
    /// </summary>
    public class MidNotaNfsUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {  
        /// <summary>
        /// Set only by Authorize and never reset elsewhere, so after one Authorize call this
        /// instance keeps using that service, even when the framework later supplies a context.
        /// </summary>
        private MidNotaNFSDomainService _domainService;

        /// <summary>
        /// Substitui a lógica de autorização padrão que não depende de usuários.  
        /// </summary>
        /// <param name="principal">"IPrincipal"</param>
        /// <param name="authorizationContext">"AuthorizationContext"</param>
        /// <returns>"AuthorizationResult"</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A service stored by Authorize takes precedence over the one in the context.
            var domainService = _domainService;
            if (domainService == null)
            {
              // A null context, as passed by Authorize, or a context that yields no
              // MidNotaNFSDomainService leaves the service null.
              domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNFSDomainService)) as MidNotaNFSDomainService;
            }
          // With no service found, for example Authorize() called with no argument, the headers
          // come from ServiceHelper.GetHttpHeaders() instead of domainService.Headers.
          return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaNFS.MidNotaNfs", 
              domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que valida a a autorização
        /// </summary>
        /// <param name="domainService">O domainService</param>
        /// <returns>"AutorizationResult"</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidNotaNFSDomainService domainService = null)
        {
	        // Passing null clears any service cached by an earlier call, so the check then falls
	        // back to the ServiceHelper headers.
	        _domainService = domainService;
	        // Null principal and context are acceptable here because IsAuthorized reads the
	        // context only after a null check and never reads the principal.
	        return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Classe que define a autorização do perfil de insert
    /// </summary>
    public class MidNotaNfsInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {  
        private MidNotaNFSDomainService _domainService;

        /// <summary>
        /// Substitui a lógica de autorização padrão que não depende de usuários.  
        /// </summary>
        /// <param name="principal">"IPrincipal"</param>
        /// <param name="authorizationContext">"AuthorizationContext"</param>
        /// <returns>"AuthorizationResult"</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
              domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNFSDomainService)) as MidNotaNFSDomainService;
            }
          // Same flow as the update attribute, but with AuthorizationType.Insert; the cached
          // service, then the context, then ServiceHelper supply the headers.
          return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaNFS.MidNotaNfs", 
              domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que valida a a autorização
        /// </summary>
        /// <param name="domainService">O domainService</param>
        /// <returns>"AutorizationResult"</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidNotaNFSDomainService domainService = null)
        {
	        _domainService = domainService;
	        return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Classe que define a autorização do perfil de delete
    /// </summary>
    public class MidNotaNfsDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {  
        private MidNotaNFSDomainService _domainService;

        /// <summary>
        /// Substitui a lógica de autorização padrão que não depende de usuários.  
        /// </summary>
        /// <param name="principal">"IPrincipal"</param>
        /// <param name="authorizationContext">"AuthorizationContext"</param>
        /// <returns>"AuthorizationResult"</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
              domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNFSDomainService)) as MidNotaNFSDomainService;
            }
          // Same flow with AuthorizationType.Delete; the header source is chosen in the same order
          // as for update and insert.
          return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaNFS.MidNotaNfs", 
              domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que valida a a autorização
        /// </summary>
        /// <param name="domainService">O domainService</param>
        /// <returns>"AutorizationResult"</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidNotaNFSDomainService domainService = null)
        {
	        _domainService = domainService;
	        return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Classe que define a autorização do perfil de query
    /// </summary>
    public class MidNotaNfsQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {  
        private MidNotaNFSDomainService _domainService;

        /// <summary>
        /// Substitui a lógica de autorização padrão que não depende de usuários.  
        /// </summary>
        /// <param name="principal">"IPrincipal"</param>
        /// <param name="authorizationContext">"AuthorizationContext"</param>
        /// <returns>"AuthorizationResult"</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
              domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNFSDomainService)) as MidNotaNFSDomainService;
            }
          // Same flow with AuthorizationType.Query, so reads of MidNotaNfs are decided by the same
          // header-based validation as writes.
          return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaNFS.MidNotaNfs", 
              domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que valida a a autorização
        /// </summary>
        /// <param name="domainService">O domainService</param>
        /// <returns>"AutorizationResult"</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidNotaNFSDomainService domainService = null)
        {
	        _domainService = domainService;
	        return IsAuthorized(null, null);
        }
    }
}
