/*
 * Defines an authorization attribute that can be placed, more than once, on classes, methods or
 * fields of a domain service. Its check grants every request and reads neither the principal nor
 * the authorization context.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using SolsaDex.EDM;
using Beltaro.Tools;
using System.Data.Entity;

namespace Beltaro.ETL9001.BO.LjEtlLojaConserto
{
	#region Custom Authorization

	/// <summary>
	/// The LjEtlLojaConsertoDomainServiceCustomAuthorization class defines the 'entityLjEtlLojaConsertoCustomAuthorization' custom authorization methods that apply to the 'LjEtlLojaConserto' Entity domain operations.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Field, AllowMultiple = true)]
	public class LjEtlLojaConsertoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// This custom authorization code is placed into the DomainService methods Submit, Update, Insert, UpdateCollection, InsertCollection and/or Delete (depending on the Submit option configured).
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Neither argument is read, so the result is Allowed for any principal, authenticated
			// or not, and for any operation or context. Further conditions would have to be added
			// here.
			return AuthorizationResult.Allowed;
		}

	}
	#endregion

}
