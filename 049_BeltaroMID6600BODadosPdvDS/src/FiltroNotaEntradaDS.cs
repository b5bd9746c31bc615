/*
 * Update and insert authorization attributes for FiltroNotaEntrada, each overriding IsAuthorized
 * to return Allowed without reading the principal or the authorization context.
 */
using System.Web;
using System.Web.Security;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.SqlClient;
using System.Data.Common;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.MID6600.BO.DadosPdvDS {
	public class FiltroNotaEntradaUpdateCustomAuthorizationAttribute : AuthorizationAttribute {

		/// <summary>
		/// No headers are read and BeltaroAutorization is never called, so every principal and
		/// context pass this check.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	public class FiltroNotaEntradaInsertCustomAuthorizationAttribute : AuthorizationAttribute {

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}
}
