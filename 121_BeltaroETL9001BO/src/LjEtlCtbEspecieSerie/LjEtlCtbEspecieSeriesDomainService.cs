/*
 * Supplies an authorization attribute that admits every caller and a service provider that returns
 * one domain-service instance, whatever type is asked for. The provider only returns the instance
 * its constructor was given.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using SolsaDex.EDM;


using System.Data.Common;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlCtbEspecieSerie
{
    public class LjEtlCtbEspecieSerieDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every principal and context yields Allowed, because neither argument is read.
            return AuthorizationResult.Allowed;            
        }  
    }

    public class LjEtlCtbEspecieSerieServiceProvider : IServiceProvider
    {
    private LjEtlCtbEspecieSerieDomainService instance = null;

       public LjEtlCtbEspecieSerieServiceProvider(LjEtlCtbEspecieSerieDomainService serviceInstance)
       {
       this.instance = serviceInstance;
       }

       public Object GetService(Type serviceType)
       {
           // serviceType is ignored, so every request returns the same instance, which is null if
           // the constructor received null.
           return this.instance;
       }
    }
}
