/*
 * Checks query access for the fixed key "Beltaro.ETL9003.BO.Monitor.Filtro" by passing HTTP
 * headers to BeltaroAutorization.ValidateAuthorization. The framework calls IsAuthorized with a
 * context, or code calls Authorize, which stores a domain service and runs the same check with no
 * principal or context. Headers come from the MonitorDomainService when one is found, otherwise
 * from ServiceHelper.GetHttpHeaders.
 */
namespace Beltaro.ETL9003.BO.Monitor
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;

    using SolsaDex.EDM;

    /// <summary>
    /// Classe utilizada à parte à geração de código do Lince.
    /// </summary>
    public class MonitorDetalhesQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize sets this field, and it stays set afterwards. Every later IsAuthorized
        /// call on this instance uses it before asking the context; storing null brings the context
        /// lookup back.
        /// </summary>
        private MonitorDomainService _domainService;

        /// <summary>
        /// Método de FilterType.Authorization (FilterDescriptor do DomainService).
        /// </summary>
        /// <param name="principal">IPrincipal</param>
        /// <param name="authorizationContext">AuthorizationContext</param>
        /// <returns>AuthorizationResult</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService;
            }

            return domainService == null
                       ? BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9003.BO.Monitor.Filtro", ServiceHelper.GetHttpHeaders())
                       : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9003.BO.Monitor.Filtro", domainService.Headers);

        }

        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
