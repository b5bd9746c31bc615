/*
 * An authorization attribute for the TcsUsuarioDS domain service grants every call: IsAuthorized
 * ignores its principal and context and returns AuthorizationResult.Allowed.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using System.Data.Objects;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Newtonsoft.Json;
using System.Security.Claims;
using System.Data.SqlClient;

namespace Beltaro.MID6601.BO.TcsUsuarioDS
{
    public class TcsUsuarioDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Since nothing is read, a null principal or context still yields Allowed, and every
        /// evaluation gives the same result.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
