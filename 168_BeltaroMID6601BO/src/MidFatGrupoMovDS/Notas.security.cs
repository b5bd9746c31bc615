using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web.DomainServices;
using Beltaro.Business.Base;
using Beltaro.Linq;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.EDM.Implementation;
using Beltaro.MID6601.BO.Interfaces;
using Beltaro.MID6601.BO.Implementation;
using Beltaro.MID6601.EDM_RO;
using Beltaro.MID6601.EDM.Model;
using System.Web.Ria;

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
