namespace Beltaro.ETL9001.BO.LjEtlLojaCicloConserto
{
	#region Automatic Code

	/// <summary>
	/// Plain update rule for repair cycles. It always returns Allowed and never reads the principal
	/// or the context. The checked version is
	/// LojaCicloConsertoUpdateCustomAuthorizationAutoAttribute.
	/// </summary>
	public class LojaCicloConsertoUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Plain insert rule. It grants every request, just as the plain update rule does.
	/// </summary>
	public class LojaCicloConsertoInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Plain delete rule. Any caller may delete, since nothing is checked.
	/// </summary>
	public class LojaCicloConsertoDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Plain query rule. Reading repair cycles is always allowed.
	/// </summary>
	public class LojaCicloConsertoQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Checked update rule. The decision is left to the central check, which gets the
	/// LojaCicloConserto entity name and the caller's request headers.
	/// </summary>
	public class LojaCicloConsertoUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// This is kept between calls on the same instance. Once it is set, later calls skip the
		/// context lookup and reuse it. Authorize overwrites it.
		/// </summary>
		private LjEtlLojaCicloConsertoDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// The lookup runs only when nothing is cached, so a service already stored here wins
			// over the one in the context.
			if (_domainService == null)
			{
				// If the context is null, or it holds no service of this type, the field stays
				// null. The "as" cast returns null instead of throwing.
				_domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlLojaCicloConsertoDomainService)) as LjEtlLojaCicloConsertoDomainService);
			}
			// Headers come from the domain service when one is known. Otherwise they come from the
			// current HTTP request. The resource key here is the entity's full type name.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlLojaCicloConserto.LojaCicloConserto", (_domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		/// <summary>
		/// This lets code outside the RIA pipeline run the same check. Passing null, which is the
		/// default, also clears any cached service.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaCicloConsertoDomainService domainService = null)
		{
			_domainService = domainService;
			// The principal is never read. The null context skips the lookup, so a null service
			// means the request headers are used.
			return this.IsAuthorized(null, null);
		}
	}

	public class LojaCicloConsertoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private LjEtlLojaCicloConsertoDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			if (_domainService == null)
			{
				_domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlLojaCicloConsertoDomainService)) as LjEtlLojaCicloConsertoDomainService);
			}
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlLojaCicloConserto.LojaCicloConserto", (_domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaCicloConsertoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class LojaCicloConsertoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private LjEtlLojaCicloConsertoDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			if (_domainService == null)
			{
				_domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlLojaCicloConsertoDomainService)) as LjEtlLojaCicloConsertoDomainService);
			}
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlLojaCicloConserto.LojaCicloConserto", (_domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaCicloConsertoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class LojaCicloConsertoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private LjEtlLojaCicloConsertoDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			if (_domainService == null)
			{
				_domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlLojaCicloConsertoDomainService)) as LjEtlLojaCicloConsertoDomainService);
			}
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlLojaCicloConserto.LojaCicloConserto", (_domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaCicloConsertoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	
	#endregion
}
