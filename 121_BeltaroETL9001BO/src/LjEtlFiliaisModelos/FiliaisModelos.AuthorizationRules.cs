/*
 * Defines authorization attributes for the FiliaisModelos update, insert, delete and query
 * operations, in two forms. The four plain attributes allow every call without looking at the
 * principal or the context. The four Auto attributes pass their operation type, a fixed full type
 * name and a set of request headers to BeltaroAutorization.ValidateAuthorization. The headers come
 * from a LjEtlFiliaisModelosDomainService when one is stored or found in the authorization
 * context, and otherwise from ServiceHelper.GetHttpHeaders(). Each Auto attribute's public
 * Authorize method stores the service it is given and then runs the same check, so code can call
 * the check itself; apart from the AuthorizationType value, the four Auto classes are identical.
 */
namespace Beltaro.ETL9001.BO.LjEtlFiliaisModelos
{
    #region Usings
    
    using Beltaro.Tools;
    using System.Security;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ComponentModel.DataAnnotations;

    #endregion
    
    #region FiliaisModelos
    
    /// <summary>
    /// Returns Allowed for any principal and context, null included, so an operation marked with
    /// this attribute passes with no check here.
    /// </summary>
    public class FiliaisModelosUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Same unconditional Allowed result as the update attribute, for inserts.
    /// </summary>
    public class FiliaisModelosInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Same unconditional Allowed result, for deletes.
    /// </summary>
    public class FiliaisModelosDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Same unconditional Allowed result, for queries.
    /// </summary>
    public class FiliaisModelosQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Unlike the plain update attribute, the result here comes from ValidateAuthorization and not
    /// from a constant.
    /// </summary>
    public class FiliaisModelosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Only Authorize assigns this field, and it keeps the last value given, null included, for
        /// later checks on this same instance.
        /// </summary>
        private LjEtlFiliaisModelosDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlFiliaisModelosDomainService)) as LjEtlFiliaisModelosDomainService;
            }
            // When no service is found, for example after Authorize() with no argument, the
            // headers come from ServiceHelper.GetHttpHeaders(), and ValidateAuthorization's result
            // is returned unchanged.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlFiliaisModelos.FiliaisModelos", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Lets code call the check directly; a null argument clears any stored service so the
        /// current HTTP headers are used.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlFiliaisModelosDomainService domainService = null)
        {
            // The field is overwritten before the check, so a service passed in an earlier call is
            // not reused when this call passes null.
            this._domainService = domainService;
            // Both arguments are null, so the stored service or the HTTP headers alone decide the
            // result; the principal is never consulted.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Same lookup order as the update Auto attribute, but it passes AuthorizationType.Insert.
    /// </summary>
    public class FiliaisModelosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private LjEtlFiliaisModelosDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlFiliaisModelosDomainService)) as LjEtlFiliaisModelosDomainService;
            }
            // The same type name string is used in all four Auto attributes, so only the
            // AuthorizationType tells them apart.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlFiliaisModelos.FiliaisModelos", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlFiliaisModelosDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Same lookup order as the update Auto attribute, but it passes AuthorizationType.Delete.
    /// </summary>
    public class FiliaisModelosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private LjEtlFiliaisModelosDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlFiliaisModelosDomainService)) as LjEtlFiliaisModelosDomainService;
            }
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlFiliaisModelos.FiliaisModelos", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlFiliaisModelosDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Same lookup order as the update Auto attribute, but it passes AuthorizationType.Query.
    /// </summary>
    public class FiliaisModelosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private LjEtlFiliaisModelosDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlFiliaisModelosDomainService)) as LjEtlFiliaisModelosDomainService;
            }
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlFiliaisModelos.FiliaisModelos", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlFiliaisModelosDomainService domainService = null)
        {
            // As in the other Auto attributes, the given service or null replaces any stored one,
            // and then the check runs with a null principal and a null context.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    #endregion
}
