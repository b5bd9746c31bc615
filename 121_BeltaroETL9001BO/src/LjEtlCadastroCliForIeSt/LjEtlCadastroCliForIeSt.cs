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
		/// The service is kept on the attribute instance, so one resolved once is reused by later
		/// checks on that instance unless Authorize replaces it.
		/// </summary>
		private LjEtlCadastroCliForIeStDomainService _domainService;
		#endregion

		#region Internal Methods
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Resolve the domain service from the framework context only on the first check. With
			// no context the field stays null.
			if (_domainService == null)
			{
				_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCadastroCliForIeStDomainService)) as LjEtlCadastroCliForIeStDomainService;
			}
			// The permission key is the fully qualified entity name. Headers come from the domain
			// service when it is known, otherwise from the current HTTP request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, 
				"Beltaro.ETL9001.BO.LjEtlCadastroCliForIeSt.CadastroCliForIeSt",
				_domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		/// <summary>
		/// This is the entry point for code outside the attribute pipeline. With no principal or
		/// context passed, only the supplied service or the request headers decide the result.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlCadastroCliForIeStDomainService domainService = null)
		{
			// This overwrites any cached service. Passing null makes the check read the current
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
			if (_domainService == null)
			{
				_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCadastroCliForIeStDomainService)) as LjEtlCadastroCliForIeStDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, 
				"Beltaro.ETL9001.BO.LjEtlCadastroCliForIeSt.CadastroCliForIeSt",
				_domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		/// <summary>
		/// Replaces the cached service before checking. Null falls back to the request headers.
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
			if (_domainService == null)
			{
				_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCadastroCliForIeStDomainService)) as LjEtlCadastroCliForIeStDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, 
				"Beltaro.ETL9001.BO.LjEtlCadastroCliForIeSt.CadastroCliForIeSt",
				_domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		/// <summary>
		/// Replaces the cached service before checking. Null falls back to the request headers.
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
			if (_domainService == null)
			{
				_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCadastroCliForIeStDomainService)) as LjEtlCadastroCliForIeStDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, 
				"Beltaro.ETL9001.BO.LjEtlCadastroCliForIeSt.CadastroCliForIeSt",
				_domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		/// <summary>
		/// Replaces the cached service before checking. Null falls back to the request headers.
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
