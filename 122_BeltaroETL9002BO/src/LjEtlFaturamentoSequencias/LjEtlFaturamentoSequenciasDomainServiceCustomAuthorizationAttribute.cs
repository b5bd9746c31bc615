/*
 * Declares an authorization attribute for the LjEtlFaturamentoSequencias domain service whose
 * IsAuthorized returns Allowed for every principal and context, so an operation marked with it
 * never fails this check.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlClient;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9522.EDM;
using SolsaDex.EDM;

namespace Beltaro.ETL9002.BO.LjEtlFaturamentoSequencias
{
    public class LjEtlFaturamentoSequenciasDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither argument is inspected, so even a null principal is allowed.
            return AuthorizationResult.Allowed;
        }
    }
}
