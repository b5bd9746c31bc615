/*
 * Declares an authorization attribute, usable repeatedly on any target, that grants access to
 * every principal regardless of context.
 */
namespace Beltaro.ETL9001.BO.LjEtlTabelaCodigoAjusteSped
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class LjEtlTabelaCodigoAjusteSpedDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Neither the principal nor the context is read, so this attribute never denies a call on
        /// whatever it decorates.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed; // Se refere as permissões de rede, logo não existe a necessidade de implementação de autorizção, todos os usuários poderão importar
        }
    }
}
