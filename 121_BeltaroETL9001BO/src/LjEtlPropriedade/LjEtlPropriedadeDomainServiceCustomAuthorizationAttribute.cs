/*
 * An authorization attribute for WCF RIA domain services whose check grants access to every
 * caller.
 */
namespace Beltaro.ETL9001.BO.LjEtlPropriedade
{
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Business.Tools;
    using BeltaroDataBase;
    using global::Beltaro.Data;
    using global::Beltaro.Tools;

    public class LjEtlPropriedadeDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The framework calls this before running a decorated operation. Neither the principal nor
        /// the authorization context is read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every request is allowed, including those with an anonymous or unauthenticated
            // principal.
            return AuthorizationResult.Allowed;
        }
    }
}
