namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaConferencia
{
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Principal;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using System.Transactions;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Defines an authorization attribute that uses custom logic to determine whether to allow the currently logged in user
    /// to perform update operations on the LojaCaixaConferencia entity type.
    /// This attribute is a manual implementation example similar to the default generated implementation. 
    /// It will not be used unless applied to the corresponding DomainService Update method.
    /// </summary>
    public class LojaCaixaConferenciaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Determine whether the current user is authorized to invoke the containing DomainService method.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // This allows every caller regardless of principal or context, so applying it to
            // Update grants update access without any permission lookup.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Defines an authorization attribute that uses custom logic to determine whether to allow the currently logged in user
    /// to perform insert operations on the LojaCaixaConferencia entity type.
    /// This attribute is a manual implementation example similar to the default generated implementation. 
    /// It will not be used unless applied to the corresponding DomainService Insert method.
    /// </summary>
    public class LojaCaixaConferenciaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Determine whether the current user is authorized to invoke the containing DomainService method.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // This allows every caller regardless of principal or context, so applying it to
            // Insert grants insert access without any permission lookup.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Defines an authorization attribute that uses custom logic to determine whether to allow the currently logged in user
    /// to perform delete operations on the LojaCaixaConferencia entity type.
    /// This attribute is a manual implementation example similar to the default generated implementation. 
    /// It will not be used unless applied to the corresponding DomainService Delete method.
    /// </summary>
    public class LojaCaixaConferenciaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Determine whether the current user is authorized to invoke the containing DomainService method.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // This allows every caller regardless of principal or context, so applying it to
            // Delete grants delete access without any permission lookup.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Defines an authorization attribute that uses custom logic to determine whether to allow the currently logged in user
    /// to perform query operations on the LojaCaixaConferencia entity type.
    /// This attribute is a manual implementation example similar to the default generated implementation. 
    /// It will not be used unless applied to the corresponding DomainService Querys returning this entity type.
    /// </summary>
    public class LojaCaixaConferenciaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Determine whether the current user is authorized to invoke the containing DomainService method.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // This allows every caller regardless of principal or context, so applying it to
            // queries exposes every record of this entity type.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Defines an authorization attribute that uses custom logic to determine whether to allow the
    /// currently logged in user to perform update operations on the LojaCaixaConferencia entity type.
    /// </summary>
    public class LojaCaixaConferenciaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// This holds the domain service whose headers feed the permission check. Null means the
        /// current HTTP request headers are used instead.
        /// </summary>
        private LjEtlLojaCaixaConferenciaDomainService _domainService;

        /// <summary>
        /// Determine whether the current user is authorized to invoke the containing DomainService method.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaCaixaConferenciaDomainService)) as LjEtlLojaCaixaConferenciaDomainService;
            }

            // The permission checked is Modificar on the fully qualified entity name. The headers
            // come from the domain service when one is held, otherwise from the current HTTP
            // request through ServiceHelper. The string must match the name the shared checker
            // knows, or the check will target a different resource.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlLojaCaixaConferencia.LojaCaixaConferencia", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Explicitly invokes authorization checking.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaCaixaConferenciaDomainService domainService = null)
        {
            // This overwrites any service stored by an earlier check. Passing null clears it, so
            // the following check resolves headers from the HTTP request instead.
            this._domainService = domainService;
            // Both arguments are null because the check never reads the principal. With a null
            // context, only the service given here, or the request headers, can supply identity.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Defines an authorization attribute that uses custom logic to determine whether to allow the
    /// currently logged in user to perform insert operations on the LojaCaixaConferencia entity type.
    /// </summary>
    public class LojaCaixaConferenciaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaCaixaConferenciaDomainService _domainService;

        /// <summary>
        /// Determine whether the current user is authorized to invoke the containing DomainService method.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaCaixaConferenciaDomainService)) as LjEtlLojaCaixaConferenciaDomainService;
            }

            // Insert maps to Cadastrar on the same entity name, with the same header source rule:
            // domain service headers when a service is held, HTTP request headers otherwise.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlLojaCaixaConferencia.LojaCaixaConferencia", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Explicitly invokes authorization checking.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaCaixaConferenciaDomainService domainService = null)
        {
            // This replaces the stored service, and null forces the HTTP header fallback.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Defines an authorization attribute that uses custom logic to determine whether to allow the
    /// currently logged in user to perform delete operations on the LojaCaixaConferencia entity type.
    /// </summary>
    public class LojaCaixaConferenciaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaCaixaConferenciaDomainService _domainService;

        /// <summary>
        /// Determine whether the current user is authorized to invoke the containing DomainService method.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaCaixaConferenciaDomainService)) as LjEtlLojaCaixaConferenciaDomainService;
            }

            // Delete maps to Excluir on the same entity name. Headers fall back to the HTTP
            // request when no service is held.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlLojaCaixaConferencia.LojaCaixaConferencia", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Explicitly invokes authorization checking.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaCaixaConferenciaDomainService domainService = null)
        {
            // This replaces the stored service, and null forces the HTTP header fallback.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Defines an authorization attribute that uses custom logic to determine whether to allow the
    /// currently logged in user to perform query operations on the LojaCaixaConferencia entity type.
    /// </summary>
    public class LojaCaixaConferenciaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaCaixaConferenciaDomainService _domainService;

        /// <summary>
        /// Determine whether the current user is authorized to invoke the containing DomainService method.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaCaixaConferenciaDomainService)) as LjEtlLojaCaixaConferenciaDomainService;
            }

            // Query maps to Consultar on the same entity name. Headers fall back to the HTTP
            // request when no service is held.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlLojaCaixaConferencia.LojaCaixaConferencia", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Explicitly invokes authorization checking.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaCaixaConferenciaDomainService domainService = null)
        {
            // This replaces the stored service, and null forces the HTTP header fallback.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
