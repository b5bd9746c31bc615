/*
 * Declares a single authorization attribute for the tax-rate table item domain service that makes
 * no check of its own.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using Beltaro.Business.Tools;


    public class LjEtlTabelaAliquotaImpostoItemDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Ignores both arguments and returns Allowed, so any operation marked with this attribute
        /// passes authorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
           return AuthorizationResult.Allowed;    
        }
    }     
}

#pragma warning restore 1591
