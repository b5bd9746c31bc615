using Beltaro.Business.Tools;
using SolsaDex.EDM;
using Beltaro.Tools;
using System.Web;
using System.Data.Entity;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaNaoFinalizada
{
    /// <summary>
    /// Classe de regras customizadas
    /// </summary>
    public class LjEtlLojaVendaNaoFinalizadaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Override de authorization
        /// </summary>
        /// <returns>Retorna autorizacao</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Update on unfinished sales is always allowed here, whatever the principal or
            // context, so no header check or shared checker call happens for this rule.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de regras customizadas
    /// </summary>
    public class LjEtlLojaVendaNaoFinalizadaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Override de authorization
        /// </summary>
        /// <returns>Retorna autorizacao</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Insert is always allowed; attaching this rule never blocks creating an unfinished
            // sale record.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de regras customizadas
    /// </summary>
    public class LjEtlLojaVendaNaoFinalizadaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Override de authorization
        /// </summary>
        /// <returns>Retorna autorizacao</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Delete is always allowed; any stricter check must come from another attribute on the
            // same operation.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de regras customizadas
    /// </summary>
    public class LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Override de authorization
        /// </summary>
        /// <returns>Retorna autorizacao</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Query is always allowed, so reading unfinished sales through this rule needs no
            // headers.
            return AuthorizationResult.Allowed;
        }
    }
}
