/*
 * Supplies a domain-service authorization attribute for the LjEtlTabelasImposto namespace whose
 * check always returns Allowed.
 */
namespace Beltaro.ETL9004.BO.LjEtlTabelasImposto
{
	using System.Xml.Serialization; 
	using System.ServiceModel;
	using System.ServiceModel.Web;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ComponentModel.DataAnnotations;	
	using System.Data.Entity;
	using Beltaro.Data;
	using Beltaro.Business.Tools;
	using System.Web;
	using Beltaro.Tools;	

	public class LjEtlTabelasImpostoDomainServiceCustomAuthorizationAttribute: AuthorizationAttribute {
			/// <summary>
			/// Both the principal and the authorization context are ignored, so no user, role,
			/// header or null argument changes the result.
			/// </summary>
			protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
				return AuthorizationResult.Allowed;
			}
	}

    
}
