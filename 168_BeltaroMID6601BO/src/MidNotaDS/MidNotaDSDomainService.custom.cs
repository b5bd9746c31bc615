/*
 * Authorization attribute for the MidNotaDS domain service that grants every request and never
 * consults the principal, the context or any permission store.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaDS
{
	/// <summary>
	/// Atributo customizado de autorização do serviço da entidade MidNotaDS.
	/// Por padrão, todas as operações são permitidas.
	/// </summary>
	public class MidNotaDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Verifica se o usuário possui autorização para utilizar o serviço.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed even when principal or authorizationContext is null, so any
			// operation marked with this attribute is never refused here.
			return AuthorizationResult.Allowed;
		}
	}
}
