/*
 * Defines a class-level authorization attribute for a domain service, whose check grants access to
 * every caller whatever the principal or context.
 */
using System;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.EDM;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using SolsaDex.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
	#region Atributos

	/// <summary>
	/// AllowMultiple=false lets only one instance of this attribute decorate a given class.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple=false)]
	public class LorveRexLojaPedidoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute 
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed unconditionally, so principal and authorizationContext are never
			// read.
			return AuthorizationResult.Allowed;
		}
	}

	#endregion

}
