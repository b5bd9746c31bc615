/*
 * Declares one authorization attribute for LjEtlLojaFormasPgtoDomainService whose check allows
 * every call, without reading the principal or the context or running any header validation.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlLojaFormasPgto
{
	#region LjEtlLojaFormasPgtoDomainService

	#region LjEtlLojaFormasPgtoDomainServiceCustomAuthorizationAttribute
	public class LjEtlLojaFormasPgtoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed even for a null principal or a null context.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }
	}
	#endregion

	#endregion
}
