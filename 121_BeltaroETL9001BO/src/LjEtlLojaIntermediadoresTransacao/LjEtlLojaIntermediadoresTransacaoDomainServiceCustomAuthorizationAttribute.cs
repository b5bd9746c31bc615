/*
 * Grants every authorization request for the LjEtlLojaIntermediadoresTransacao domain service:
 * IsAuthorized returns Allowed without reading principal or context, so no header check runs.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq.Expressions;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Data.SqlClient;




namespace Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacao 
{
	public class LjEtlLojaIntermediadoresTransacaoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	
}
