/*
 * Decides access to the MegaEpcMov resource by passing a private authorization type, that resource
 * name and the request headers to BeltaroAutorization.ValidateAuthorization. The headers come from
 * a domain service when one is available, and otherwise from the current HTTP request.
 */
namespace Beltaro.ETL9004.BO.LjMsgRFIDL
{
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Principal;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;

    public class MegaEpcMovWsQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and kept afterwards, so later IsAuthorized calls on this instance use
        /// this service's headers without asking the context.
        /// </summary>
        private LjMsgRFIDLDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            LjMsgRFIDLDomainService domainService = _domainService;
            if(domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjMsgRFIDLDomainService)) as LjMsgRFIDLDomainService : null;
            }

            // When neither the field nor the context yields a service, as when Authorize is called
            // without an argument, the headers are read through ServiceHelper.GetHttpHeaders.
            return
                BeltaroAutorization.ValidateAuthorization((Beltaro.Tools.AuthorizationType)AuthorizationType.Private, @"Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMov", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Identifica se os dados passados representam alguma autorização
        /// </summary>
        /// <param name="domainService">Parâmetros do OperationContract</param>
        /// <returns> a existencia de autorização</returns>
        public AuthorizationResult Authorize(LjMsgRFIDLDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
