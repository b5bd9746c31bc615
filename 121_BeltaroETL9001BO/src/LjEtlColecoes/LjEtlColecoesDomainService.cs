/*
 * Supplies an authorization attribute that grants every request and a service provider that
 * returns one preset domain service instance for any requested type.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlColecoes
{
    public class LjEtlColecoesDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjEtlColecoesServiceProvider : IServiceProvider
    {
        private LjEtlColecoesDomainService instance;

        public LjEtlColecoesServiceProvider(LjEtlColecoesDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so a request for any type, even an unrelated one, gets this
            // same instance, or null if the constructor received null.
            return this.instance;
        }
    }
}
