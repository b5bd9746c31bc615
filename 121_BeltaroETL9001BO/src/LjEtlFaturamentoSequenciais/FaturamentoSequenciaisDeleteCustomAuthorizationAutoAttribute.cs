/*
 * Checks delete permission for LjEtlFaturamentoSequenciais by passing request headers to
 * BeltaroAutorization.ValidateAuthorization under the "Beltaro.ETL9001.BO" name. The headers come
 * from a domain service instance when one is found, and from ServiceHelper.GetHttpHeaders
 * otherwise. The instance is either handed to Authorize, which stores it in a field before calling
 * IsAuthorized, or resolved from the authorization context.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlFaturamentoSequenciais
{
    public class FaturamentoSequenciaisDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and kept on this attribute instance between calls; while it is
        /// non-null, IsAuthorized never asks the authorization context for a service.
        /// </summary>
        private LjEtlFaturamentoSequenciaisDomainService _domainService;

        /// <summary>
        /// Método para verificar se o usuário tem acesso para executar o delete na entidade LjEtlFaturamentoSequenciais
        /// </summary>
        /// <param name="principal">Usuário logado</param>
        /// <param name="authorizationContext">Em casos onde invocados pelo DomainService servirá para identificar a instância do serviço</param>
        /// <returns>Retorna se o usuário está autorizado para executar o metodo</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                // A null context, or a provider that returns nothing of type
                // LjEtlFaturamentoSequenciaisDomainService, leaves domainService null because of
                // the as cast.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlFaturamentoSequenciaisDomainService)) as LjEtlFaturamentoSequenciaisDomainService;
            }

            // With no service instance the headers fall back to ServiceHelper.GetHttpHeaders;
            // otherwise the instance's own Headers are used.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método para verificar se o usuário tem aceso a executar este método
        /// </summary>
        /// <param name="domainService">parâmetro que contêm a instância do serviço</param>
        /// <returns>Resultado da autorização caso authorizationResult.IsAuthorized = true o usuário tem acesso caso proprio authorizationResult será do tipo NotAuthorized</returns>
        public AuthorizationResult Authorize(LjEtlFaturamentoSequenciaisDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null, so the result depends only on the field just set, or on
            // ServiceHelper.GetHttpHeaders when no service was passed.
            return IsAuthorized(null, null);
        }
    }
}
