/*
 * Four RIA Services authorization attributes, one each for update, insert, delete and query
 * operations. The framework calls IsAuthorized before running an operation that carries one of
 * them. Every override here returns Allowed without reading the principal or the context, so the
 * result never depends on who calls.
 */
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Web.Security;
using System.Security.Principal;
using Beltaro.TCS0101.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.EntityFramework;

namespace Beltaro.TCS0101.BO.DocMultimidia
{
    public class DocMultimidiaTabelaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allowed is returned for any principal, signed in or not, so the update goes ahead.
            return AuthorizationResult.Allowed;
        }
    }

    public class DocMultimidiaTabelaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The result is the same for every caller of the insert.
            return AuthorizationResult.Allowed;
        }
    }

    public class DocMultimidiaTabelaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Delete is granted unconditionally.
            return AuthorizationResult.Allowed;
        }
    }

    public class DocMultimidiaTabelaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries are granted unconditionally.
            return AuthorizationResult.Allowed;
        }
    }
}
