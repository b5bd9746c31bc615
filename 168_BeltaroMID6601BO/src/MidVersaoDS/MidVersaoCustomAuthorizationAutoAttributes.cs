using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Objects;
using System.Web;
using System.Reflection.Emit;
using System.ServiceModel;
namespace Beltaro.MID6601.BO.MidVersaoDS
{
	/// <summary>
	/// Authorizes deletion of MidVersao records by the caller's headers; it can run as an attribute
	/// or be invoked directly through Authorize.
	/// </summary>
	public class MidVersaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidVersaoDSDomainService _domainService;

		/// <summary>
		/// When no domain service is set or found, the check falls back to the headers of the
		/// current HTTP request.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Se o DomainService não foi passado, buscar instancia.
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidVersaoDSDomainService)) as MidVersaoDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidVersaoDS.MidVersao", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
		}

		/// <summary>
		/// Replaces any stored service; passing null makes the next check look it up again or use
		/// the HTTP headers.
		/// </summary>
		public AuthorizationResult Authorize(MidVersaoDSDomainService domainService = null)
		{
			//Atribuir instancia, se houver.
			_domainService = domainService;
			// Null principal and context are passed because the decision rests only on the
			// resolved headers.
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Same lookup and fallback as the delete check, but validates query permission.
	/// </summary>
	public class MidVersaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidVersaoDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Se o DomainService não foi passado, buscar instancia.
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidVersaoDSDomainService)) as MidVersaoDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidVersaoDS.MidVersao", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
		}

		/// <summary>
		/// Passing null clears the stored service before the check runs.
		/// </summary>
		public AuthorizationResult Authorize(MidVersaoDSDomainService domainService = null)
		{
			//Atribuir instancia, se houver.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
