namespace Beltaro.MID6601.BO.MidDownloadDS
{
    using MidDownload = Beltaro.MID6601.BO.MidNotaDownloadXmlDS.MidDownload;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Security;
    using Beltaro.Business.Tools;
    using System.Web;

    /// <summary>
    /// Atributo de autorizacao customizado para a classe de negocio 'MidDownload.BO'
    /// </summary>
    public class MidDownloadDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Metodo de referencia para intecepitar a requisicao do metodo de autorizacao do objeto 'MidDownloadMetadataType'
        /// </summary>
        /// <returns>Retorna um resultado se o usuario esta autorizado ou nao</returns> 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
