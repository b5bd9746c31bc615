/*
 * Exposes one domain service instance through IServiceProvider and defines an authorization
 * attribute whose check admits every caller.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

namespace Beltaro.ETL9001.BO.LjEtlClienteVarDocumentoTipo
{

    public class LjEtlClienteVarDocumentoTipoServiceProvider : IServiceProvider
    {
        private LjEtlClienteVarDocumentoTipoDomainService instance;
        public LjEtlClienteVarDocumentoTipoServiceProvider(LjEtlClienteVarDocumentoTipoDomainService serviceInstance)
        {
            instance = serviceInstance;
        }
        /// <summary>
        /// Ignores serviceType, so any requested type gets the instance passed to the constructor,
        /// or null if null was passed.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return instance;
        }
    }

    /// <summary>
    /// Exemplo de atributo de autorização customizada.
    /// </summary>
    public class LjEtlClienteVarDocumentoTipoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed whatever the principal or context, so this attribute restricts no
        /// caller.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

}
