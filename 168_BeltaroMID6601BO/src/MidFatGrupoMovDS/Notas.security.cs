/*
 * Two attributes control delete and query access to Notas. Each takes its domain service either
 * from Authorize or from the authorization context. It passes that service's headers, or the
 * current HTTP headers when no service is found, to BeltaroAutorization.ValidateAuthorization.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.MID6601.EDM;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.MID6601.BO.MidFatGrupoMovDS
{
	public class NotasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			// A service stored by Authorize wins; the context lookup runs only when none was
			// stored.
			if(domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService)) as MidFatGrupoMovDSDomainService;
			}
			// The resource key always evaluates to "Beltaro.MID6601.BO.MidFatGrupoMovDS.Notas".
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO." + "MidFatGrupoMovDS" + "." + "Notas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Each Authorize call overwrites this, including with null, and the value persists for
		/// later IsAuthorized calls.
		/// </summary>
		private MidFatGrupoMovDSDomainService _domainService;
		public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null)
		{
			this._domainService = domainService;
			// The context is null here, so a null service falls back to
			// ServiceHelper.GetHttpHeaders.
			return this.IsAuthorized(null, null);
		}
	}

	public class NotasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if(domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService)) as MidFatGrupoMovDSDomainService;
			}
			// Same flow as the delete check, but validated as AuthorizationType.Query.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO." + "MidFatGrupoMovDS" + "." + "Notas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		private MidFatGrupoMovDSDomainService _domainService;
		public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
}
