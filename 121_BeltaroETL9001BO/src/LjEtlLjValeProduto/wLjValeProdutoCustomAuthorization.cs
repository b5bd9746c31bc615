using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLjValeProduto
{
	/// <summary>
	/// Allows every query of the product vouchers' view; the principal and context are not consulted.
	/// </summary>
	public class wLjValeProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// The product vouchers' view query check, through the shared authorization component, as CtbAvisoLancamento's.
	/// </summary>
	public class wLjValeProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLjValeProdutoDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjValeProdutoDomainService)) as LjEtlLjValeProdutoDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlLjValeProduto.wLjValeProduto",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlLjValeProdutoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
