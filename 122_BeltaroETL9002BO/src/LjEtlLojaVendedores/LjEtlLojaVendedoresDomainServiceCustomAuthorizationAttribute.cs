/*
 * Lets every call to the LjEtlLojaVendedores service through: the attribute's override ignores the
 * principal and the context and returns Allowed.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.ETL9002.BO.LjEtlLojaVendedores;
using Beltaro.ETL9002.BO.ljEtlLojaVendaTrocaTicket;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendedores
{
    /// <summary>
    /// Because it derives from AuthorizationAttribute, the hosting framework runs IsAuthorized
    /// before each call it guards.
    /// </summary>
    public class LjEtlLojaVendedoresDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Obtém um valor que indica se a chamada do serviço LjEtlLojaVendedores é permitida.
        /// </summary>
        /// <returns>Retorna um valor AuthorizationResult que indica se a chamada é permitida.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always returns Allowed, so no call this attribute guards is ever denied.
            return AuthorizationResult.Allowed;
        }
    }

}
