namespace Beltaro.MID6601.BO.MidNotaNfcRejDS
{
    using Beltaro.MID6601.EDM;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Objects;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Web;
    using System.Web.Security;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Resources.Localization;
    using Beltaro.Tools;

    /// <summary>
    /// Classe de atributo customizado para Autorização.
    /// </summary>
    public class MidNotaNfcRejDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Lógica de autorização customizada.
        /// </summary>
        /// <param name="principal">Objeto Principal para validação.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Resultado positivo de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
