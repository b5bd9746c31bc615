/*
 * Supplies an authorization attribute for domain service operations whose check lets every caller
 * through.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using VarChar = System.String;

namespace Beltaro.ETL9003.BO.Monitor
{
    public class MonitorDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither the principal nor the context is read, so any caller, signed in or not,
            // passes this attribute's check.
            return AuthorizationResult.Allowed;
        }
    }
}
