/*
 * Authorization attribute for the LojaTransitoEntradas domain service that lets every request
 * through.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Entity;
using Beltaro.Business.Tools;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    #region LorveRexLojaTransitoEntradasDomainServiceCustomAuthorizationAttribute

    public class LorveRexLojaTransitoEntradasDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region IsAuthorized

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The result is Allowed even when the principal or context is null, and no headers are
            // read, so this attribute adds no restriction of its own.
            return AuthorizationResult.Allowed;
        }

        #endregion
    }

    #endregion
}
