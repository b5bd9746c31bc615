#region Using directives

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

using SolsaDex.BM;
using Beltaro.Tools;
using SolsaDex.BV;
using Beltaro.LinqExtensions;
using Beltaro.Business.Tools;

#endregion

namespace SolsaDex.BV.LjvEtlAtendimento
{
	/// <summary>
	/// Authorizes insert of attendance items. The service given to Authorize is used when there is
	/// one; otherwise it is looked up from each call's context and not kept on the attribute
	/// instance.
	/// </summary>
	public class LjvAtendimentoItemVendedorInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private LjvEtlAtendimentoDomainService _domainService = null;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if ((object)domainService == null)
				domainService = (authorizationContext == null ? (LjvEtlAtendimentoDomainService)null : authorizationContext.GetService(typeof (LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService);

			// A secure domain service skips the permission check entirely; otherwise the insert
			// right on the LjvAtendimento resource is validated against the service headers, or
			// the request headers when there is no service.
			return (domainService == null || !domainService.IsSecure ? (BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers)) : System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed);
		}

		/// <summary>
		/// Direct entry point outside the attribute pipeline. Passing null clears any stored
		/// service, so the check falls back to HTTP request headers.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
		{
			this._domainService = domainService;
			// Principal and context are null here, so only the service just assigned decides the
			// path taken.
			return this.IsAuthorized(null,  null);
		}
	}

	/// <summary>
	/// Same logic as the insert check, but validates the delete right on the same resource.
	/// </summary>
	public class LjvAtendimentoItemVendedorDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private LjvEtlAtendimentoDomainService _domainService = null;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if ((object)domainService == null)
				domainService = (authorizationContext == null ? (LjvEtlAtendimentoDomainService)null : authorizationContext.GetService(typeof (LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService);

			// Skipped for a secure service; otherwise the delete right is validated with service
			// or request headers.
			return (domainService == null || !domainService.IsSecure ? (BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers)) : System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null,  null);
		}
	}

	/// <summary>
	/// Same logic as the insert check, but validates the query right on the same resource.
	/// </summary>
	public class LjvAtendimentoItemVendedorQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private LjvEtlAtendimentoDomainService _domainService = null;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if ((object)domainService == null)
				domainService = (authorizationContext == null ? (LjvEtlAtendimentoDomainService)null : authorizationContext.GetService(typeof (LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService);

			// Skipped for a secure service; otherwise the query right is validated with service or
			// request headers.
			return (domainService == null || !domainService.IsSecure ? (BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers)) : System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null,  null);
		}
	}
}
