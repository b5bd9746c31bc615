/*
 * Declares an authorization attribute for the NotaConsumo domain service whose check returns
 * Allowed for every principal and context. It never blocks an operation it decorates.
 */
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security;
using System.Security.Cryptography;
using System.Resources;
using System.Data.Linq.SqlClient;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.MID6601.EDM;
using System.Web.Script.Serialization;
using System.Data.Objects.SqlClient;
using Beltaro.TCS0101_AUTORIZACAO.EDM;

namespace Beltaro.MID6601.BO.MidNotaConsumoDS
{
    /// <summary>
    /// Atributo de segurança aplicado na funcionalidade de consulta de entidades estendidas para o DomainService Servicos fornecidos NotaConsumos
    /// </summary>
    public class MidNotaConsumoDSDomainServiceCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Neither argument is read, so a null principal or a null context gives the same Allowed
        /// result.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
}
