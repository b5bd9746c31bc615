using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.MID6600.BO.DadosPdvDS;
using System.Runtime.Serialization;


namespace Beltaro.MID6600.BO.DadosPdvDS 
{

	/// <summary>
	/// Grants update on RetencaoTributos to every caller; the principal and context are ignored and
	/// no permission lookup is made.
	/// </summary>
	public class RetencaoTributosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

	/// <summary>
	/// Insert counterpart; the result is Allowed for any principal and context.
	/// </summary>
	public class RetencaoTributosInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
            return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Delete counterpart; it returns Allowed without reading headers or the domain service.
	/// </summary>
	public class RetencaoTributosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
            return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Query counterpart; every call is answered with Allowed.
	/// </summary>
	public class RetencaoTributosQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
            return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Update permission check for the "Beltaro.MID6600.BO.DadosPdvDS.RetencaoTributos" key. As
	/// with the CreditoPresumido attributes, only request headers decide the outcome; the principal
	/// is not read.
	/// </summary>
	public class RetencaoTributosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		DadosPdvDSDomainService _domainService;

		/// <summary>
		/// The same pattern is repeated below for Incluir, Excluir and Consultar; only the
		/// AuthorizationType differs.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;

			// Falls back to the current HTTP request headers when no DadosPdvDSDomainService is
			// available. This happens when the context is null or does not provide one.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.RetencaoTributos", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Lets code outside the framework run the same check. A null argument resets the stored
		/// service, so the headers come from the HTTP request.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			// Assigning even null here replaces the service kept from an earlier call.
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class RetencaoTributosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		DadosPdvDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)

				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;


			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.RetencaoTributos", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class RetencaoTributosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		DadosPdvDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.RetencaoTributos", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class RetencaoTributosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		DadosPdvDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.RetencaoTributos", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
}
