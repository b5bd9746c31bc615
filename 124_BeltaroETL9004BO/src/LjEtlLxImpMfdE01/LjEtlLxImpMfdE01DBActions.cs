/*
 * Provides eight authorization attributes for LjEtlLxImpMfdE01DomainService, one pair for each of
 * update, insert, delete and query. The Custom attributes return Allowed without reading the
 * principal or the context. The Auto attributes find a domain service and pass its Headers to
 * BeltaroAutorization.ValidateAuthorization, together with their operation type and a fixed module
 * string. They look for the service first in a field set by Authorize and then in the
 * authorization context. When neither has one, they use ServiceHelper.GetHttpHeaders(). Authorize
 * lets code run the check directly, outside the framework pipeline.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;

using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LjEtlLxImpMfdE01
{
    /// <summary>
    /// The RIA Services framework calls IsAuthorized. The result here is fixed and neither argument
    /// is read, so a null principal or context changes nothing.
    /// </summary>
    public class LxImpMfdE01UpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// O atributo sempre permite o acesso.
        /// </summary>
        /// <param name="principal">IPrincipal com as informações do usuário.</param>
        /// <param name="authorizationContext">AuthorizationContext com informações do contexto.</param>
        /// <returns>Indica se a autorização foi bem sucedida. </returns>
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Behaves the same as the update Custom attribute; only the class name differs.
    /// </summary>
    public class LxImpMfdE01InsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// O atributo sempre permite o acesso.
        /// </summary>
        /// <param name="principal">IPrincipal com as informações do usuário.</param>
        /// <param name="authorizationContext">AuthorizationContext com informações do contexto.</param>
        /// <returns>Indica se a autorização foi bem sucedida. </returns>
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Behaves the same as the update Custom attribute; only the class name differs.
    /// </summary>
    public class LxImpMfdE01DeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// O atributo sempre permite o acesso.
        /// </summary>
        /// <param name="principal">IPrincipal com as informações do usuário.</param>
        /// <param name="authorizationContext">AuthorizationContext com informações do contexto.</param>
        /// <returns>Indica se a autorização foi bem sucedida. </returns>
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Behaves the same as the update Custom attribute; only the class name differs.
    /// </summary>
    public class LxImpMfdE01QueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// O atributo sempre permite o acesso.
        /// </summary>
        /// <param name="principal">IPrincipal com as informações do usuário.</param>
        /// <param name="authorizationContext">AuthorizationContext com informações do contexto.</param>
        /// <returns>Indica se a autorização foi bem sucedida. </returns>
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Leaves the decision to BeltaroAutorization with AuthorizationType.Update. The attribute
    /// instance keeps the last domain service given to Authorize.
    /// </summary>
    public class LxImpMfdE01UpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize and kept after that call returns. A later call by the
        /// framework on the same instance therefore still uses this service, not the one in its own
        /// context.
        /// </summary>
        private LjEtlLxImpMfdE01DomainService _domainService;
        
        /// <summary>
        /// O atributo utiliza a classe BeltaroAutorization para realizar a validação de autorização no SiAcesso.
        /// </summary>
        /// <param name="principal">IPrincipal com as informações do usuário.</param>
        /// <param name="authorizationContext">AuthorizationContext com informações do contexto.</param>
        /// <returns>Indica se a autorização foi bem sucedida. </returns>
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The stored service comes before the context. The context is consulted only when the
            // field is null.
            var domainService = this._domainService;
            if ((domainService == null))
            {
                // The as-cast returns null without throwing in three cases: the context is null
                // (as Authorize passes it), GetService finds nothing, or GetService returns
                // another type.
                domainService = ((authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLxImpMfdE01DomainService))) as LjEtlLxImpMfdE01DomainService);
            }
            // Example: Authorize() with no argument stores null and passes a null context, so the
            // check receives ServiceHelper.GetHttpHeaders(). Authorize(service) sends
            // service.Headers instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO", ((domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }
        
        /// <summary>
        /// O atributo utiliza a classe BeltaroAutorization para realizar a validação de autorização no SiAcesso.
        /// </summary>
        /// <param name="domainService">DomainService da classe LjEtlLxImpMfdE01DomainService.</param>
        /// <returns>Resultado do atributo.</returns>
        public AuthorizationResult Authorize(LjEtlLxImpMfdE01DomainService domainService = null)
        {
            // Replaces any earlier stored service, even with null, so calling Authorize() clears
            // it.
            this._domainService = domainService;
            // Passes a null principal, which is never read, and a null context. Headers therefore
            // come only from the stored service or from the HTTP request.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Resolves the service the same way as the update Auto attribute, but checks
    /// AuthorizationType.Insert.
    /// </summary>
    public class LxImpMfdE01InsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and reused by later calls on this instance until Authorize runs
        /// again.
        /// </summary>
        private LjEtlLxImpMfdE01DomainService _domainService;
        
        /// <summary>
        /// O atributo utiliza a classe BeltaroAutorization para realizar a validação de autorização no SiAcesso.
        /// </summary>
        /// <param name="principal">IPrincipal com as informações do usuário.</param>
        /// <param name="authorizationContext">AuthorizationContext com informações do contexto.</param>
        /// <returns>Indica se a autorização foi bem sucedida. </returns>
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if ((domainService == null))
            {
                domainService = ((authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLxImpMfdE01DomainService))) as LjEtlLxImpMfdE01DomainService);
            }
            // Only the AuthorizationType.Insert argument differs from the update Auto attribute.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO", ((domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }
        
        /// <summary>
        /// O atributo utiliza a classe BeltaroAutorization para realizar a validação de autorização no SiAcesso.
        /// </summary>
        /// <param name="domainService">DomainService da classe LjEtlLxImpMfdE01DomainService.</param>
        /// <returns>Resultado do atributo.</returns>
        public AuthorizationResult Authorize(LjEtlLxImpMfdE01DomainService domainService = null)
        {
            // Overwrites any earlier stored service; a null argument clears it.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Resolves the service the same way as the update Auto attribute, but checks
    /// AuthorizationType.Delete.
    /// </summary>
    public class LxImpMfdE01DeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and reused by later calls on this instance until Authorize runs
        /// again.
        /// </summary>
        private LjEtlLxImpMfdE01DomainService _domainService;
        
        /// <summary>
        /// O atributo utiliza a classe BeltaroAutorization para realizar a validação de autorização no SiAcesso.
        /// </summary>
        /// <param name="principal">IPrincipal com as informações do usuário.</param>
        /// <param name="authorizationContext">AuthorizationContext com informações do contexto.</param>
        /// <returns>Indica se a autorização foi bem sucedida. </returns>
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if ((domainService == null))
            {
                domainService = ((authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLxImpMfdE01DomainService))) as LjEtlLxImpMfdE01DomainService);
            }
            // Only the AuthorizationType.Delete argument differs from the update Auto attribute.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO", ((domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }
        
        /// <summary>
        /// O atributo utiliza a classe BeltaroAutorization para realizar a validação de autorização no SiAcesso.
        /// </summary>
        /// <param name="domainService">DomainService da classe LjEtlLxImpMfdE01DomainService.</param>
        /// <returns>Resultado do atributo.</returns>
        public AuthorizationResult Authorize(LjEtlLxImpMfdE01DomainService domainService = null)
        {
            // Overwrites any earlier stored service; a null argument clears it.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Resolves the service the same way as the update Auto attribute, but checks
    /// AuthorizationType.Query.
    /// </summary>
    public class LxImpMfdE01QueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and reused by later calls on this instance until Authorize runs
        /// again.
        /// </summary>
        private LjEtlLxImpMfdE01DomainService _domainService;
        
        /// <summary>
        /// O atributo utiliza a classe BeltaroAutorization para realizar a validação de autorização no SiAcesso.
        /// </summary>
        /// <param name="principal">IPrincipal com as informações do usuário.</param>
        /// <param name="authorizationContext">AuthorizationContext com informações do contexto.</param>
        /// <returns>Indica se a autorização foi bem sucedida. </returns>
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if ((domainService == null))
            {
                domainService = ((authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLxImpMfdE01DomainService))) as LjEtlLxImpMfdE01DomainService);
            }
            // Only the AuthorizationType.Query argument differs from the update Auto attribute.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO", ((domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }
        
        /// <summary>
        /// O atributo utiliza a classe BeltaroAutorization para realizar a validação de autorização no SiAcesso.
        /// </summary>
        /// <param name="domainService">DomainService da classe LjEtlLxImpMfdE01DomainService.</param>
        /// <returns>Resultado do atributo.</returns>
        public AuthorizationResult Authorize(LjEtlLxImpMfdE01DomainService domainService = null)
        {
            // Overwrites any earlier stored service; a null argument clears it.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
