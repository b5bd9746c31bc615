/*
 * Supplies an authorization attribute whose check admits every caller, and a service provider that
 * hands back one preset domain service object. The service must be created first and passed to the
 * provider's constructor; the two classes share no state.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using System.Data.Entity;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlCadastroItemFiscal
{
    // Defines a custom authorization attribute. You can integrate this 
    // attribute into the attribute chain, to enforce authorization using
    // custom code.

    public class LjEtlCadastroItemFiscalDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal,
                                                            AuthorizationContext authorizationContext)
        {
            // The principal and context are never read, so every request passes this check.
            return AuthorizationResult.Allowed;
        }
    }



    // This ServiceProvider class can be used by tests to construct DomainService 
    // instances.

    public class LjEtlCadastroItemFiscalServiceProvider : IServiceProvider
    {
        private LjEtlCadastroItemFiscalDomainService instance;

        public LjEtlCadastroItemFiscalServiceProvider(LjEtlCadastroItemFiscalDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so every requested type yields this same instance, or null
            // if null was passed in.
            return instance;
        }
    }

}
