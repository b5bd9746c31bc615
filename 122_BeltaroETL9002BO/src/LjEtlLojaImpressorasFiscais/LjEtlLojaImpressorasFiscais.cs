/*
 * Eight WCF RIA Services authorization attributes, one for each of query, insert, update and
 * delete under the LjImpressoraFiscalConfig and LojaImpressorasFiscais names. Each overrides
 * IsAuthorized to return AuthorizationResult.Allowed without reading the principal or the context.
 * Wherever one is applied, the framework's authorization check for that operation passes. They
 * share no state and need no call order.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9002.BO.LjEtlLojaImpressorasFiscais
{
    /// <summary>
    /// The framework evaluates this update attribute before running the operation it marks, and the
    /// override below alone decides the outcome.
    /// </summary>
    public class LjImpressoraFiscalConfigUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Reads neither argument, so even a null or unauthenticated principal gets Allowed and the
        /// marked operation proceeds.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LjImpressoraFiscalConfigInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// The delete counterpart gives the same outcome, so this attribute never blocks a deletion.
    /// </summary>
    public class LjImpressoraFiscalConfigDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// The query counterpart returns Allowed to every caller.
    /// </summary>
    public class LjImpressoraFiscalConfigQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The LojaImpressorasFiscais attributes repeat the same four-operation pattern with the same
    /// behaviour, and editing one set leaves the other unchanged.
    /// </summary>
    public class LojaImpressorasFiscaisUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LojaImpressorasFiscaisInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LojaImpressorasFiscaisDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// As with the rest, the query result never depends on who calls.
    /// </summary>
    public class LojaImpressorasFiscaisQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
