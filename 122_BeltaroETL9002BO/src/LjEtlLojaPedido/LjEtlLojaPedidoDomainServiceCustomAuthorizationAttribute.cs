/*
 * Defines one authorization attribute for the LjEtlLojaPedido domain service, which returns
 * Allowed for every principal and context. Any operation it decorates therefore always passes this
 * check.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
	using System.ComponentModel.DataAnnotations;
	using System.Data.Objects;
	using System.Data.Objects.DataClasses;
	using System.Data.Objects.SqlClient;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.Tools;
	using POS9503 = Beltaro.POS9503.EDM.POS9503;
	using POS9508 = Beltaro.POS9508.EDM.POS9508;
	using POS9531 = Beltaro.POS9531.EDM.POS9531;
	using POS9522 = Beltaro.POS9522.EDM.POS9522;
	using ETL = SolsaDex.EDM.ETL;
	
    public class LjEtlLojaPedidoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Neither argument is read, so anonymous and authenticated callers get the same result.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}



}
