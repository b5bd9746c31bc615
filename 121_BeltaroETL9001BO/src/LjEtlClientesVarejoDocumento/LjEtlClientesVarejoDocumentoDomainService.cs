/*
 * Supplies two helpers for the domain service: an authorization attribute whose check returns
 * Allowed for any principal and context, and a service provider that wraps one domain service
 * instance and hands it back from every lookup.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Transactions;
using Beltaro.POS9502.EDM;
using System.Resources;
using System.Data.SqlTypes;
using SolsaDex.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoDocumento
{
    public class LjEtlClientesVarejoDocumentoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjEtlClientesVarejoDocumentoServiceProvider : System.IServiceProvider
    {
        LjEtlClientesVarejoDocumentoDomainService instance;
        /// <summary>
        /// Stores the given instance as is, so a null argument is kept and later returned by
        /// GetService.
        /// </summary>
        public LjEtlClientesVarejoDocumentoServiceProvider(LjEtlClientesVarejoDocumentoDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        /// <summary>
        /// Ignores serviceType, so every requested type yields the same wrapped domain service
        /// object.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
}
