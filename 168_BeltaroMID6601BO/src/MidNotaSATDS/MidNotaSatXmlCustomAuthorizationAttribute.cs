/*
 * Authorization attributes cover update, insert, delete and query on MidNotaSatXml. The four
 * Custom attributes return Allowed without reading their arguments. The four Auto attributes each
 * send their operation type and a name string ending in MidNotaSatXml to
 * BeltaroAutorization.ValidateAuthorization. With that they send headers taken from a domain
 * service when one is present, or from ServiceHelper.GetHttpHeaders when none is. Authorize stores
 * the given service on the instance and then runs the same check with no principal or context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;

using Beltaro.Business.Tools;



namespace Beltaro.MID6601.BO.MidNotaSATDS
{
	/// <summary>
	/// Returns Allowed unconditionally; the principal and the context are never read.
	/// </summary>
	public class MidNotaSatXmlUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	public class MidNotaSatXmlInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	public class MidNotaSatXmlDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	public class MidNotaSatXmlQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	public class MidNotaSatXmlUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// The last Authorize call writes this field. IsAuthorized reads it but never writes it, so
		/// a context lookup never replaces a stored service.
		/// </summary>
		private MidNotaSATDSDomainService _domainService;

		/// <summary>
		/// The service given to Authorize is used when there is one; otherwise it is looked up
		/// from each call's context and not kept on the attribute instance.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			///[ValidacaoAutomatica - Antigo]
			var domainService = this._domainService;
			// Example: if the context's GetService returns null, domainService stays null and the
			// next step reads the headers from ServiceHelper.GetHttpHeaders().
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(MidNotaSATDSDomainService)) as MidNotaSATDSDomainService;

			// When a service is found, its Headers are used and the request headers are read only
			// if no service exists. The fixed false argument and the name string are the same in
			// all four Auto checks in this file.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaSATDS.MidNotaSatXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
			///[Fim ValidacaoAutomatica - Antigo]
		}

		/// <summary>
		/// Calling Authorize(svc) and then Authorize() makes the second call ignore svc, because
		/// the field is overwritten with null before the check.
		/// </summary>
		public AuthorizationResult Authorize(MidNotaSATDSDomainService domainService = null)
		{
			///[ValidacaoAutomatica - Novo]
			this._domainService = domainService;

			// Passing null for both arguments skips the context lookup, so the result depends only
			// on the stored service or the HTTP headers.
			return this.IsAuthorized(null, null);
			///[Fim ValidacaoAutomatica - Novo]
		}
	}
	public class MidNotaSatXmlInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidNotaSATDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			///[ValidacaoAutomatica - Antigo]
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(MidNotaSATDSDomainService)) as MidNotaSATDSDomainService;

			// Insert variant with AuthorizationType.Insert; the header choice works the same way.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaSATDS.MidNotaSatXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
			///[Fim ValidacaoAutomatica - Antigo]
		}

		public AuthorizationResult Authorize(MidNotaSATDSDomainService domainService = null)
		{
			///[ValidacaoAutomatica - Novo]
			this._domainService = domainService;

			return this.IsAuthorized(null, null);
			///[Fim ValidacaoAutomatica - Novo]
		}
	}
	public class MidNotaSatXmlDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidNotaSATDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			///[ValidacaoAutomatica - Antigo]
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(MidNotaSATDSDomainService)) as MidNotaSATDSDomainService;

			// Delete variant with AuthorizationType.Delete; the header choice works the same way.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaSATDS.MidNotaSatXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
			///[Fim ValidacaoAutomatica - Antigo]
		}

		public AuthorizationResult Authorize(MidNotaSATDSDomainService domainService = null)
		{
			///[ValidacaoAutomatica - Novo]
			this._domainService = domainService;

			return this.IsAuthorized(null, null);
			///[Fim ValidacaoAutomatica - Novo]
		}
	}
	public class MidNotaSatXmlQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidNotaSATDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			///[ValidacaoAutomatica - Antigo]
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(MidNotaSATDSDomainService)) as MidNotaSATDSDomainService;

			// Query variant with AuthorizationType.Query; the header choice works the same way.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaSATDS.MidNotaSatXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
			///[Fim ValidacaoAutomatica - Antigo]
		}

		public AuthorizationResult Authorize(MidNotaSATDSDomainService domainService = null)
		{
			///[ValidacaoAutomatica - Novo]
			this._domainService = domainService;

			return this.IsAuthorized(null, null);
			///[Fim ValidacaoAutomatica - Novo]
		}
	}
}
