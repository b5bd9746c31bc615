/*
 * Defines an authorization attribute for the LojaSaidas domain service whose IsAuthorized override
 * returns Allowed for any principal and authorization context, so placing it on an operation
 * refuses nothing by itself; the class is partial, so it can be extended in other files.
 */
using System;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using SolsaDex.EDM;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9503.EDM;
using Beltaro.POS9502.EDM;
using System.Transactions;
using System.Data.Objects.SqlClient;
using System.Linq.Expressions;


namespace Beltaro.ETL9004.BO.LorveRexLojaSaidas
{
    // Custom Authorization Attribute
    public partial class LorveRexLojaSaidasDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             return AuthorizationResult.Allowed;
        }
    }
}
