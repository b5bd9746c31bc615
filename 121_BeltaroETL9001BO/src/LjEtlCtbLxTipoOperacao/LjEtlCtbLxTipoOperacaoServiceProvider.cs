/*
 * Gives the domain service two hooks: an authorization attribute whose check admits every caller,
 * and a service provider that returns the one domain service instance it was built with for any
 * requested type.
 */
using System;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Data.Objects;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using SolsaDex.EDM;
using System.Data.Entity;
using System.Data.Objects.SqlClient;

namespace Beltaro.ETL9001.BO.LjEtlCtbLxTipoOperacao
{
    #region Custom AuthorizationAttribute
    public class LjEtlCtbLxTipoOperacaoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed without reading the principal or context, so every caller passes.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion


    #region Custom IServiceProvider

    public class LjEtlCtbLxTipoOperacaoServiceProvider : IServiceProvider
    {
        private LjEtlCtbLxTipoOperacaoDomainService instance;
        public LjEtlCtbLxTipoOperacaoServiceProvider(LjEtlCtbLxTipoOperacaoDomainService serviceInstance) { instance = serviceInstance; }

        /// <summary>
        /// Ignores serviceType, so every request gets the stored instance, or null if the
        /// constructor received null.
        /// </summary>
        public object GetService(Type serviceType) { return instance; }
    }

    #endregion
}
