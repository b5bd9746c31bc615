namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
	#region Automatic Code

	/// <summary>
	/// Plain update rule for cancelled purchase items. It grants every request and reads neither
	/// argument.
	/// </summary>
	public class ComprasProdCanceladaUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Plain insert rule for cancelled items. It is always allowed.
	/// </summary>
	public class ComprasProdCanceladaInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Plain delete rule for cancelled items. It is always allowed.
	/// </summary>
	public class ComprasProdCanceladaDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Plain query rule for cancelled items. It is always allowed.
	/// </summary>
	public class ComprasProdCanceladaQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Checked update rule for cancelled purchase items. It defers to the central check with
	/// UpdateCustomAuthorizationType.
	/// </summary>
	public class ComprasProdCanceladaUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// This is cached per instance. A value set by Authorize stops the context lookup on later
		/// calls.
		/// </summary>
		private LjEtlLojaComprasDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// The lookup is skipped once a service is cached, so the service first found or given
			// stays in use.
			if (_domainService == null)
			{
				// A null context or a service of a different type gives null, and null means the
				// request headers are used.
				_domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService);
			}
			// The key "Beltaro.ETL9001.BO" is the one the other entities of this service pass too.
			// It is not the entity's type name.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", (_domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		/// <summary>
		/// This runs the same check outside the RIA pipeline. A null argument resets the cache.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			// The principal and context are passed as null. Neither is needed once the service
			// field is set.
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Checked insert rule for cancelled items, using InsertCustomAuthorizationType.
	/// </summary>
	public class ComprasProdCanceladaInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private LjEtlLojaComprasDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			if (_domainService == null)
			{
				_domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService);
			}
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", (_domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Checked delete rule for cancelled items, using DeleteCustomAuthorizationType.
	/// </summary>
	public class ComprasProdCanceladaDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private LjEtlLojaComprasDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			if (_domainService == null)
			{
				_domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService);
			}
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", (_domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Checked query rule for cancelled items, using QueryCustomAuthorizationType.
	/// </summary>
	public class ComprasProdCanceladaQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private LjEtlLojaComprasDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			if (_domainService == null)
			{
				_domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService);
			}
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", (_domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	
	#endregion
}
