/*
 * Supplies authorization attributes for the LxLogLanranix entity, one per operation kind: update,
 * insert, delete and query. The four CustomAuthorization attributes return Allowed for every
 * request without reading the principal or the context. The four CustomAuthorizationAuto
 * attributes instead return the result of BeltaroAutorization.ValidateAuthorization, given the
 * operation type, the entity's full type name and a set of HTTP headers. The headers come from the
 * domain service when one is found, and otherwise from ServiceHelper.GetHttpHeaders(). An Auto
 * check runs in one of two ways: the framework calls IsAuthorized with a context, or Authorize
 * stores the domain service in a field and then calls IsAuthorized with null arguments.
 */
using System.ComponentModel.DataAnnotations;
using System.Security;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.ETL9002.BO.LjEtlLxLogLanranix;
using Beltaro.Tools;
using Beltaro.Business.Tools;


namespace Beltaro.ETL9002.BO.LjEtlLxLogLanranix
{
    /// <summary>
    /// Always grants updates; neither argument is read, so null for either is accepted.
    /// </summary>
    public class LxLogLanranixUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed; //Permissão padrão
        }
    }

    /// <summary>
    /// Always grants inserts, with the same unconditional result as the update attribute.
    /// </summary>
    public class LxLogLanranixInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed; //Permissão padrão
        }
    }

    /// <summary>
    /// Always grants deletes.
    /// </summary>
    public class LxLogLanranixDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed; //Permissão padrão
        }
    }

    /// <summary>
    /// Always grants queries.
    /// </summary>
    public class LxLogLanranixQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed; //Permissão padrão
        }
    }

    /// <summary>
    /// Authorization para validação de permissões de 'Editação' para a entidade <see cref="Beltaro.ETL9002.BO.LjEtlLxLogLanranix.LxLogLanranix"/>.
    /// </summary>
    public class LxLogLanranixUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize and read only when IsAuthorized gets a null context; it keeps
        /// its last value between calls on the same instance.
        /// </summary>
        private LjEtlLxLogLanranixDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A null context marks the direct Authorize path, so the stored service is used;
            // otherwise the service is resolved from the context, and the as cast gives null if
            // the returned object is not this type.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLxLogLanranixDomainService)) as LjEtlLxLogLanranixDomainService;
            
            // The entity is named by a literal string that must match its full type name. With no
            // domain service, for example after Authorize() with no argument, headers are read
            // from ServiceHelper.GetHttpHeaders() instead of domainService.Headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlLxLogLanranix.LxLogLanranix", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executa o processo de autorização.
        /// </summary>
        /// <param name="domainService">DomainService que disparou o evento de autorização.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(LjEtlLxLogLanranixDomainService domainService = null)
        {
            // Must be assigned before the call below, because IsAuthorized reads this field only
            // when its context is null.
            this._domainService = domainService;
            // Passing null for both arguments forces the field-based branch; the principal is
            // never used.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization para validação de permissões de 'Inclusão' para a entidade <see cref="Beltaro.ETL9002.BO.LjEtlLxLogLanranix.LxLogLanranix"/>.
    /// </summary>
    public class LxLogLanranixInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLxLogLanranixDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLxLogLanranixDomainService)) as LjEtlLxLogLanranixDomainService;
            
            // Same lookup as the update check; only AuthorizationType.Insert differs.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlLxLogLanranix.LxLogLanranix", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executa o processo de autorização.
        /// </summary>
        /// <param name="domainService">DomainService que disparou o evento de autorização.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(LjEtlLxLogLanranixDomainService domainService = null)
        {
            // Set before IsAuthorized, as in the update attribute.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization para validação de permissões de 'Exclusão' para a entidade <see cref="Beltaro.ETL9002.BO.LjEtlLxLogLanranix.LxLogLanranix"/>.
    /// </summary>
    public class LxLogLanranixDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLxLogLanranixDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLxLogLanranixDomainService)) as LjEtlLxLogLanranixDomainService;
            
            // Same lookup with AuthorizationType.Delete.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlLxLogLanranix.LxLogLanranix", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executa o processo de autorização.
        /// </summary>
        /// <param name="domainService">DomainService que disparou o evento de autorização.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(LjEtlLxLogLanranixDomainService domainService = null)
        {
            this._domainService = domainService;
            // Returns the delete check's result unchanged.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization para validação de permissões de 'Consulta' para a entidade <see cref="Beltaro.ETL9002.BO.LjEtlLxLogLanranix.LxLogLanranix"/>.
    /// </summary>
    public class LxLogLanranixQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same per-instance state as in the other Auto attributes.
        /// </summary>
        private LjEtlLxLogLanranixDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLxLogLanranixDomainService)) as LjEtlLxLogLanranixDomainService;
            
            // Same lookup with AuthorizationType.Query.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlLxLogLanranix.LxLogLanranix", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executa o processo de autorização.
        /// </summary>
        /// <param name="domainService">DomainService que disparou o evento de autorização.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(LjEtlLxLogLanranixDomainService domainService = null)
        {
            this._domainService = domainService;
            // A null context makes IsAuthorized use the service just stored above.
            return this.IsAuthorized(null, null);
        }

    }
}
