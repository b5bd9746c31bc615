/*
 * Declares an authorization attribute for the LjEtlLgpdFinalidade domain service that grants every
 * request.
 */
#pragma warning disable RCFGEN101
#pragma warning disable RCFGEN999
#pragma warning disable RCFGENDERIVEDMETHOD

namespace Beltaro.ETL9001.BO.LjEtlLgpdFinalidade
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using SolsaDex.EDM;

    public class LjEtlLgpdFinalidadeDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Ignores the principal and context and always returns Allowed, so applying it places no
		/// restriction.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
				return AuthorizationResult.Allowed;
		}
	}
}
