using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaMotivoDesconto
{
	public class LojaMotivosDescontoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjEtlLojaMotivoDescontoDomainService _domainService;
        
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjEtlLojaMotivoDescontoDomainService)) as LjEtlLojaMotivoDescontoDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO",  domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Lets code check query rights directly; passing null clears any earlier service so the
		/// HTTP headers are used.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLojaMotivoDescontoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
}
