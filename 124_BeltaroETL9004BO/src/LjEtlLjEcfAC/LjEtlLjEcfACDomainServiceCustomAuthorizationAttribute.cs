/*
 * Supplies an authorization attribute for the LjEtlLjEcfAC domain service that never blocks a
 * call.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Entity;
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC{
	/// <summary> 
	/// CustomAuthorizationAttribute - Classe para Autorização Custom
	/// </summary> 
	public class LjEtlLjEcfACDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute {
		/// <summary>
		/// Returns Allowed without reading the principal or the authorization context, for every
		/// caller.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}
}
