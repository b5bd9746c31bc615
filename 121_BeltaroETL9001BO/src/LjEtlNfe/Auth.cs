namespace Beltaro.ETL9001.BO.LjEtlNfe
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

#pragma warning disable 1591

    /// <summary>
    /// Authorization attribute for <see cref="LjEtlNfeDomainService.DeleteVwEtlControleSaldoSt"/> operation.
    /// </summary>
    public class VwEtlControleSaldoStDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verify if user is authorized to execute operation.
        /// </summary>
        /// <param name="principal">The user's information.</param>
        /// <param name="authorizationContext">The authorization context object provides operation's infomation.</param>
        /// <returns>An authorization result value that indicate whether user is authorized to execute operation.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every caller is allowed here, whatever the principal or context. The principal and
            // context are never read, so this attribute adds no restriction to the delete
            // operation.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Authorization attribute for <see cref="LjEtlNfeDomainService.QueryVwEtlControleSaldoSt"/> operation.
    /// </summary>
    public class VwEtlControleSaldoStQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verify if user is authorized to execute operation.
        /// </summary>
        /// <param name="principal">The user's information.</param>
        /// <param name="authorizationContext">The authorization context object provides operation's infomation.</param>
        /// <returns>An authorization result value that indicate whether user is authorized to execute operation.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every caller is allowed here, and neither argument is read, so this attribute adds
            // no restriction to the query operation.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Authorization attribute for <see cref="LjEtlNfeDomainService.UpdateVwEtlControleSaldoSt"/> operation.
    /// Do not modify or copy this attribute to avoid code generation conflicts.
    /// This attribute sample is applied to entity models by using meta data class (buddy class).
    /// </summary>
    public class VwEtlControleSaldoStUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlNfeDomainService _domainService;

        /// <summary>
        /// Verify if user is authorized to execute operation.
        /// </summary>
        /// <param name="principal">The user's information.</param>
        /// <param name="authorizationContext">The authorization context object provides operation's infomation.</param>
        /// <returns>An authorization result value that indicate whether user is authorized to execute operation.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext?.GetService(typeof(LjEtlNfeDomainService)) as LjEtlNfeDomainService;
            }

            // The decision rests wholly on the shared component. It receives the operation kind
            // (Update), the entity's full type name as a string, and the request headers. The
            // string must match the entity's namespace and name exactly, so renaming the entity
            // requires changing this literal. The principal argument is never passed on.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.Update,
                "Beltaro.ETL9001.BO.LjEtlNfe.VwEtlControleSaldoSt",
                domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Allows you to use this authorization class with InvokeOperation in a client context.
        /// </summary>
        /// <param name="domainService">An instance of the domain service class.</param>
        /// <returns>An authorization result value that indicates whether the user was authorized to execute the operation on the domain service class.</returns>
        public AuthorizationResult Authorize(LjEtlNfeDomainService domainService = null)
        {
            // This overwrites any service held from an earlier call. Passing null clears the
            // field, so the next check resolves headers through ServiceHelper instead.
            _domainService = domainService;
            // Null principal and context are passed on purpose. The check then relies only on the
            // service just set, or on the helper's HTTP headers when that service is null.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization attribute for <see cref="LjEtlNfeDomainService.InsertVwEtlControleSaldoSt"/> operation.
    /// Do not modify or copy this attribute to avoid code generation conflicts.
    /// This attribute sample is applied to entity models by using meta data class (buddy class).
    /// </summary>
    public class VwEtlControleSaldoStInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlNfeDomainService _domainService;

        /// <summary>
        /// Verify if user is authorized to execute operation.
        /// </summary>
        /// <param name="principal">The user's information.</param>
        /// <param name="authorizationContext">The authorization context object provides operation's infomation.</param>
        /// <returns>An authorization result value that indicate whether user is authorized to execute operation.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext?.GetService(typeof(LjEtlNfeDomainService)) as LjEtlNfeDomainService;
            }

            // The shared component decides, using the Insert kind, the entity's full type name and
            // the request headers. The literal must match the entity's real type name.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.Insert,
                "Beltaro.ETL9001.BO.LjEtlNfe.VwEtlControleSaldoSt",
                domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Allows you to use this authorization class with InvokeOperation in a client context.
        /// </summary>
        /// <param name="domainService">An instance of the domain service class.</param>
        /// <returns>An authorization result value that indicates whether the user was authorized to execute the operation on the domain service class.</returns>
        public AuthorizationResult Authorize(LjEtlNfeDomainService domainService = null)
        {
            // This replaces any held service. Null clears it, so the next check falls back to
            // ServiceHelper headers.
            _domainService = domainService;
            // The null principal and context make the check depend only on the service set above,
            // or on the helper headers.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization attribute for <see cref="LjEtlNfeDomainService.DeleteVwEtlControleSaldoSt"/> operation.
    /// Do not modify or copy this attribute to avoid code generation conflicts.
    /// To extend custom logic use IsAuthorized override in partial class <see cref="VwEtlControleSaldoStDeleteCustomAuthorizationAttribute"/>.
    /// This attribute sample is applied to entity models by using meta data class (buddy class).
    /// </summary>
    public class VwEtlControleSaldoStDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlNfeDomainService _domainService;

        /// <summary>
        /// Verify if user is authorized to execute operation.
        /// </summary>
        /// <param name="principal">The user's information.</param>
        /// <param name="authorizationContext">The authorization context object provides operation's infomation.</param>
        /// <returns>An authorization result value that indicate whether user is authorized to execute operation.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext?.GetService(typeof(LjEtlNfeDomainService)) as LjEtlNfeDomainService;
            }

            // The shared component decides for the Delete kind on this entity name, using the
            // request headers. The entity name literal must match the type exactly.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.Delete,
                "Beltaro.ETL9001.BO.LjEtlNfe.VwEtlControleSaldoSt",
                domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Allows you to use this authorization class with InvokeOperation in a client context.
        /// </summary>
        /// <param name="domainService">An instance of the domain service class.</param>
        /// <returns>An authorization result value that indicates whether the user was authorized to execute the operation on the domain service class.</returns>
        public AuthorizationResult Authorize(LjEtlNfeDomainService domainService = null)
        {
            // This replaces any held service. Null clears it and forces the helper-header
            // fallback.
            _domainService = domainService;
            // Principal and context are null here, so only the service set above or the helper
            // headers drive the result.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization attribute for <see cref="LjEtlNfeDomainService.QueryVwEtlControleSaldoSt"/> operation.
    /// Do not modify or copy this attribute to avoid code generation conflicts.
    /// To extend custom logic use IsAuthorized override in partial class <see cref="VwEtlControleSaldoStQueryCustomAuthorizationAttribute"/>.
    /// This attribute sample is applied to entity models by using meta data class (buddy class).
    /// </summary>
    public class VwEtlControleSaldoStQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlNfeDomainService _domainService;

        /// <summary>
        /// Verify if user is authorized to execute operation.
        /// </summary>
        /// <param name="principal">The user's information.</param>
        /// <param name="authorizationContext">The authorization context object provides operation's infomation.</param>
        /// <returns>An authorization result value that indicate whether user is authorized to execute operation.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext?.GetService(typeof(LjEtlNfeDomainService)) as LjEtlNfeDomainService;
            }

            // The shared component decides for the Query kind on this entity name. Headers come
            // from the held service when present, otherwise from ServiceHelper.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.Query,
                "Beltaro.ETL9001.BO.LjEtlNfe.VwEtlControleSaldoSt",
                domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Allows you to use this authorization class with InvokeOperation in a client context.
        /// </summary>
        /// <param name="domainService">An instance of the domain service class.</param>
        /// <returns>An authorization result value that indicates whether the user was authorized to execute the operation on the domain service class.</returns>
        public AuthorizationResult Authorize(LjEtlNfeDomainService domainService = null)
        {
            // This replaces any held service. Passing null clears it.
            _domainService = domainService;
            // The check then depends only on the service set above or on the helper headers,
            // because principal and context are null.
            return IsAuthorized(null, null);
        }
    }

#pragma warning restore 1591
}
