namespace Beltaro.ETL9001.BO.LjEtlNfe
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

#pragma warning disable 1591

	/// <summary>
	/// Authorization attribute for <see cref="LjEtlNfeDomainService.UpdateVwEtlControleSaldoStUf"/> operation.
	/// </summary>
	public class VwEtlControleSaldoStUfUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verify if user is authorized to execute operation.
        /// </summary>
        /// <param name="principal">The user's information.</param>
        /// <param name="authorizationContext">The authorization context object provides operation's infomation.</param>
        /// <returns>An authorization result value that indicate whether user is authorized to execute operation.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every caller is allowed, and neither argument is read, so this adds no restriction
            // to the update operation.
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// Authorization attribute for <see cref="LjEtlNfeDomainService.InsertVwEtlControleSaldoStUf"/> operation.
	/// </summary>
	public class VwEtlControleSaldoStUfInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verify if user is authorized to execute operation.
        /// </summary>
        /// <param name="principal">The user's information.</param>
        /// <param name="authorizationContext">The authorization context object provides operation's infomation.</param>
        /// <returns>An authorization result value that indicate whether user is authorized to execute operation.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every caller is allowed, and neither argument is read, so this adds no restriction
            // to the insert operation.
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// Authorization attribute for <see cref="LjEtlNfeDomainService.DeleteVwEtlControleSaldoStUf"/> operation.
	/// </summary>
	public class VwEtlControleSaldoStUfDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verify if user is authorized to execute operation.
        /// </summary>
        /// <param name="principal">The user's information.</param>
        /// <param name="authorizationContext">The authorization context object provides operation's infomation.</param>
        /// <returns>An authorization result value that indicate whether user is authorized to execute operation.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every caller is allowed, and neither argument is read, so this adds no restriction
            // to the delete operation.
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// Authorization attribute for <see cref="LjEtlNfeDomainService.QueryVwEtlControleSaldoStUf"/> operation.
	/// </summary>
	public class VwEtlControleSaldoStUfQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verify if user is authorized to execute operation.
        /// </summary>
        /// <param name="principal">The user's information.</param>
        /// <param name="authorizationContext">The authorization context object provides operation's infomation.</param>
        /// <returns>An authorization result value that indicate whether user is authorized to execute operation.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every caller is allowed, and neither argument is read, so this adds no restriction
            // to the query operation.
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// Authorization attribute for <see cref="LjEtlNfeDomainService.UpdateVwEtlControleSaldoStUf"/> operation.
	/// Do not modify or copy this attribute to avoid code generation conflicts.
	/// To extend custom logic use IsAuthorized override in partial class <see cref="VwEtlControleSaldoStUfUpdateCustomAuthorizationAttribute"/>.
	/// This attribute sample is applied to entity models by using meta data class (buddy class).
	/// </summary>
	public class VwEtlControleSaldoStUfUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

			// The shared component decides for the Update kind on the UF entity's full type name.
			// The literal must match that type's namespace and name exactly. Headers come from the
			// held service, or from ServiceHelper when none is held.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
				Beltaro.Tools.AuthorizationType.Update,
				"Beltaro.ETL9001.BO.LjEtlNfe.VwEtlControleSaldoStUf",
				domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Allows you to use this authorization class with InvokeOperation in a client context.
		/// </summary>
		/// <param name="domainService">An instance of the domain service class.</param>
		/// <returns>An authorization result value that indicates whether the user was authorized to execute the operation on the domain service class.</returns>
		public AuthorizationResult Authorize(LjEtlNfeDomainService domainService = null)
		{
			// This overwrites any held service. Passing null clears it, so the next check reads
			// headers through ServiceHelper.
			_domainService = domainService;

			// Null principal and context are passed on purpose. Only the service set above, or the
			// helper headers, then affect the result.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Authorization attribute for <see cref="LjEtlNfeDomainService.InsertVwEtlControleSaldoStUf"/> operation.
	/// Do not modify or copy this attribute to avoid code generation conflicts.
	/// To extend custom logic use IsAuthorized override in partial class <see cref="VwEtlControleSaldoStUfInsertCustomAuthorizationAttribute"/>.
	/// This attribute sample is applied to entity models by using meta data class (buddy class).
	/// </summary>
	public class VwEtlControleSaldoStUfInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

			// The shared component decides for the Insert kind on the UF entity name. The literal
			// must stay in step with the entity's real type name.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
				Beltaro.Tools.AuthorizationType.Insert,
				"Beltaro.ETL9001.BO.LjEtlNfe.VwEtlControleSaldoStUf",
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

			// With null principal and context, only the service set above or the helper headers
			// determine the outcome.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Authorization attribute for <see cref="LjEtlNfeDomainService.DeleteVwEtlControleSaldoStUf"/> operation.
	/// Do not modify or copy this attribute to avoid code generation conflicts.
	/// To extend custom logic use IsAuthorized override in partial class <see cref="VwEtlControleSaldoStUfDeleteCustomAuthorizationAttribute"/>.
	/// This attribute sample is applied to entity models by using meta data class (buddy class).
	/// </summary>
	public class VwEtlControleSaldoStUfDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

			// The shared component decides for the Delete kind on the UF entity name, using
			// headers from the held service or from ServiceHelper.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
				Beltaro.Tools.AuthorizationType.Delete,
				"Beltaro.ETL9001.BO.LjEtlNfe.VwEtlControleSaldoStUf",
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

			// Principal and context are null, so only the service set above or the helper headers
			// matter.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Authorization attribute for <see cref="LjEtlNfeDomainService.QueryVwEtlControleSaldoStUf"/> operation.
	/// Do not modify or copy this attribute to avoid code generation conflicts.
	/// To extend custom logic use IsAuthorized override in partial class <see cref="VwEtlControleSaldoStUfQueryCustomAuthorizationAttribute"/>.
	/// This attribute sample is applied to entity models by using meta data class (buddy class).
	/// </summary>
	public class VwEtlControleSaldoStUfQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

			// The shared component decides for the Query kind on the UF entity name. The literal
			// must match the entity type exactly.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
				Beltaro.Tools.AuthorizationType.Query,
				"Beltaro.ETL9001.BO.LjEtlNfe.VwEtlControleSaldoStUf",
				domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Allows you to use this authorization class with InvokeOperation in a client context.
		/// </summary>
		/// <param name="domainService">An instance of the domain service class.</param>
		/// <returns>An authorization result value that indicates whether the user was authorized to execute the operation on the domain service class.</returns>
		public AuthorizationResult Authorize(LjEtlNfeDomainService domainService = null)
		{
			// This replaces any held service. Null clears it, so ServiceHelper supplies the
			// headers.
			_domainService = domainService;

			// The null principal and context restrict the check to the service set above or the
			// helper headers.
			return IsAuthorized(null, null);
		}
	}

#pragma warning restore 1591
}
