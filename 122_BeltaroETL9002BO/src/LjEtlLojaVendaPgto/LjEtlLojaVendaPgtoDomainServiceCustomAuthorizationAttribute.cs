/*
 * Defines an authorization attribute for the LjEtlLojaVendaPgto domain service whose check ignores
 * the principal and context and returns Allowed on every call.
 */
using Beltaro.Business.Tools;
using SolsaDex.EDM;
using Beltaro.Tools;
using System.Web;
using System.Data.Entity;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    /// <summary>
    /// Classe de regras customizadas
    /// </summary>
    public class LjEtlLojaVendaPgtoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Override de authorization
        /// </summary>
        /// <returns>Retorna autorizacao</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // No headers are read and ValidateAuthorization is not called, unlike the Auto
            // attributes, so every caller passes this check.
            return AuthorizationResult.Allowed;
        }
    }
}
