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
			if(this._domainService == null)
			{
				this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService)) as MidFatGrupoMovDSDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO." + "MidFatGrupoMovDS" + "." + "Notas", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers, false);
		}

		private MidFatGrupoMovDSDomainService _domainService;
		public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class NotasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			if(this._domainService == null)
			{
				this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService)) as MidFatGrupoMovDSDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO." + "MidFatGrupoMovDS" + "." + "Notas", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers, false);
		}

		private MidFatGrupoMovDSDomainService _domainService;
		public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
}
