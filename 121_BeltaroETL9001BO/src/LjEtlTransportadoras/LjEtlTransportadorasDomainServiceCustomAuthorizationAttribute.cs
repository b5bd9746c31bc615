/*
 * Defines a domain-service authorization attribute for the Transportadoras namespace whose check
 * grants access to every request without reading the principal or the authorization context.
 */
namespace Beltaro.ETL9001.BO.LjEtlTransportadoras
{
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using System.Transactions;
using Beltaro.Business.Tools;
using SolsaDex.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;

		#region Authorization Attributes
        public  class LjEtlTransportadorasDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
        {
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                // Returns Allowed for any principal, including a null or unauthenticated one, so
                // this attribute on its own never blocks a call.
                return AuthorizationResult.Allowed;
            }
        } // Fim do LjEtlTransportadorasDomainServiceCustomAuthorizationAttribute
        
		#endregion
}
