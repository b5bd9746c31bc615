using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaMotivoDesconto
{
	public class LojaMotivosDescontoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Once set, this instance is reused on later calls, because IsAuthorized only looks it up
		/// when it is null.
		/// </summary>
		private LjEtlLojaMotivoDescontoDomainService _domainService;
        
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			if (_domainService == null)
			{
				_domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjEtlLojaMotivoDescontoDomainService)) as LjEtlLojaMotivoDescontoDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO",  _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		/// <summary>
		/// Lets code check insert rights directly; passing null clears any earlier service so the
		/// HTTP headers are used.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLojaMotivoDescontoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
}
