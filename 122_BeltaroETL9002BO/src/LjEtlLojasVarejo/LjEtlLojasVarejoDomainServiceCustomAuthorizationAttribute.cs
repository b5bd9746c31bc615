/*
 * Supplies an authorization attribute for the LjEtlLojasVarejo domain service that grants access
 * without looking at the principal, the context or any headers.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Security.Principal;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojasVarejo
{
    /// <summary>
    /// CustomAuthorization da Classe ou Método LjEtlLojasVarejoDomainService do Domínio LjEtlLojasVarejo
    /// </summary>
    public class LjEtlLojasVarejoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
      protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
      {
        // Allowed is returned unconditionally, so this attribute never blocks a call.
        return AuthorizationResult.Allowed;
      }
    }
}
