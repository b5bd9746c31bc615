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
	/// Authorizes insert of attendance items. The domain service is cached on the instance, so once
	/// one is set it is reused on later calls.
	/// </summary>
	public class LjvAtendimentoItemVendedorInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private LjvEtlAtendimentoDomainService _domainService = null;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// Resolve the domain service only when none is cached yet; a null context leaves it
			// null and headers are then taken from the current HTTP request.
			if ((object)this._domainService == null)
				this._domainService = (authorizationContext == null ? (LjvEtlAtendimentoDomainService)null : authorizationContext.GetService(typeof (LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService);

			// A secure domain service skips the permission check entirely; otherwise the insert
			// right on the LjvAtendimento resource is validated against the service headers, or
			// the request headers when there is no service.
			return (this._domainService == null || !this._domainService.IsSecure ? (BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers)) : System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed);
		}

		/// <summary>
		/// Direct entry point outside the attribute pipeline. Passing null clears any cached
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
			if ((object)this._domainService == null)
				this._domainService = (authorizationContext == null ? (LjvEtlAtendimentoDomainService)null : authorizationContext.GetService(typeof (LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService);

			// Skipped for a secure service; otherwise the delete right is validated with service
			// or request headers.
			return (this._domainService == null || !this._domainService.IsSecure ? (BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers)) : System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed);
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
			if ((object)this._domainService == null)
				this._domainService = (authorizationContext == null ? (LjvEtlAtendimentoDomainService)null : authorizationContext.GetService(typeof (LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService);

			// Skipped for a secure service; otherwise the query right is validated with service or
			// request headers.
			return (this._domainService == null || !this._domainService.IsSecure ? (BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers)) : System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null,  null);
		}
	}
}
