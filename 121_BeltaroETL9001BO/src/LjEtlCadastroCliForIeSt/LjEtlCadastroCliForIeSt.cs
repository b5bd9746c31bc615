using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Business.Tools;

using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlCadastroCliForIeSt
{
	#region CadastroCliForIeSt

	/// <summary>
	/// Class used to define the authorization on the entity CadastroCliForIeSt for some operation.
	/// Can be used on Property ('Get', 'Set', 'ValueClone', 'Clone') or in Entity class ('Get', 'Set')
	/// The method 'IsAuthorized' should return 'AuthorizationResult.Allowed' when the access to entity member is allowed and 'new AuthorizationResult("Error Message")' if not.
	/// </summary>
	public class CadastroCliForIeStUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// To authorize or disallow this operation 'return AuthorizationResult.Allowed' or 'return new AuthorizationResult("Error Message")':
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Class used to define the authorization on the entity CadastroCliForIeSt for some operation.
	/// Can be used on Property ('Get', 'Set', 'ValueClone', 'Clone') or in Entity class ('Get', 'Set')
	/// The method 'IsAuthorized' should return 'AuthorizationResult.Allowed' when the access to entity member is allowed and 'new AuthorizationResult("Error Message")' if not.
	/// </summary>
	public class CadastroCliForIeStInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// To authorize or disallow this operation 'return AuthorizationResult.Allowed' or 'return new AuthorizationResult("Error Message")':
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Class used to define the authorization on the entity CadastroCliForIeSt for some operation.
	/// Can be used on Property ('Get', 'Set', 'ValueClone', 'Clone') or in Entity class ('Get', 'Set')
	/// The method 'IsAuthorized' should return 'AuthorizationResult.Allowed' when the access to entity member is allowed and 'new AuthorizationResult("Error Message")' if not.
	/// </summary>
	public class CadastroCliForIeStDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// To authorize or disallow this operation 'return AuthorizationResult.Allowed' or 'return new AuthorizationResult("Error Message")':
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Class used to define the authorization on the entity CadastroCliForIeSt for some operation.
	/// Can be used on Property ('Get', 'Set', 'ValueClone', 'Clone') or in Entity class ('Get', 'Set')
	/// The method 'IsAuthorized' should return 'AuthorizationResult.Allowed' when the access to entity member is allowed and 'new AuthorizationResult("Error Message")' if not.
	/// </summary>
	public class CadastroCliForIeStQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// To authorize or disallow this operation 'return AuthorizationResult.Allowed' or 'return new AuthorizationResult("Error Message")':
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Class used to define the automatic authorization on the entity CadastroCliForIeSt for some operation.
	/// Can be used on Property ('Get', 'Set', 'ValueClone', 'Clone') or in Entity class ('Get', 'Set')
	/// </summary>
	public class CadastroCliForIeStUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		#region Fields
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjEtlCadastroCliForIeStDomainService _domainService;
		#endregion

		#region Internal Methods
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			// A null context, or one without this service, leaves it null.
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCadastroCliForIeStDomainService)) as LjEtlCadastroCliForIeStDomainService;
			}
			// The permission key is the fully qualified entity name. Headers come from the domain
			// service when it is known, otherwise from the current HTTP request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, 
				"Beltaro.ETL9001.BO.LjEtlCadastroCliForIeSt.CadastroCliForIeSt",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// This is the entry point for code outside the attribute pipeline. With no principal or
		/// context passed, only the supplied service or the request headers decide the result.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlCadastroCliForIeStDomainService domainService = null)
		{
			// This overwrites any stored service. Passing null makes the check read the current
			// HTTP request headers.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
		#endregion
	}

	/// <summary>
	/// Class used to define the automatic authorization on the entity CadastroCliForIeSt for some operation.
	/// Can be used on Property ('Get', 'Set', 'ValueClone', 'Clone') or in Entity class ('Get', 'Set')
	/// </summary>
	public class CadastroCliForIeStInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		#region Fields
		private LjEtlCadastroCliForIeStDomainService _domainService;
		#endregion

		#region Internal Methods
		/// <summary>
		/// Same flow as the Update attribute, checked against AuthorizationType.Insert.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCadastroCliForIeStDomainService)) as LjEtlCadastroCliForIeStDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, 
				"Beltaro.ETL9001.BO.LjEtlCadastroCliForIeSt.CadastroCliForIeSt",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Replaces the stored service before checking. Null falls back to the request headers.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlCadastroCliForIeStDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
		#endregion
	}

	/// <summary>
	/// Class used to define the automatic authorization on the entity CadastroCliForIeSt for some operation.
	/// Can be used on Property ('Get', 'Set', 'ValueClone', 'Clone') or in Entity class ('Get', 'Set')
	/// </summary>
	public class CadastroCliForIeStDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		#region Fields
		private LjEtlCadastroCliForIeStDomainService _domainService;
		#endregion

		#region Internal Methods
		/// <summary>
		/// Same flow as the Update attribute, checked against AuthorizationType.Delete.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCadastroCliForIeStDomainService)) as LjEtlCadastroCliForIeStDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, 
				"Beltaro.ETL9001.BO.LjEtlCadastroCliForIeSt.CadastroCliForIeSt",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Replaces the stored service before checking. Null falls back to the request headers.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlCadastroCliForIeStDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
		#endregion
	}

	/// <summary>
	/// Class used to define the automatic authorization on the entity CadastroCliForIeSt for some operation.
	/// Can be used on Property ('Get', 'Set', 'ValueClone', 'Clone') or in Entity class ('Get', 'Set')
	/// </summary>
	public class CadastroCliForIeStQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		#region Fields
		private LjEtlCadastroCliForIeStDomainService _domainService;
		#endregion

		#region Internal Methods
		/// <summary>
		/// Same flow as the Update attribute, checked against AuthorizationType.Query.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCadastroCliForIeStDomainService)) as LjEtlCadastroCliForIeStDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, 
				"Beltaro.ETL9001.BO.LjEtlCadastroCliForIeSt.CadastroCliForIeSt",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Replaces the stored service before checking. Null falls back to the request headers.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlCadastroCliForIeStDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
		#endregion
	}

	#endregion
}
