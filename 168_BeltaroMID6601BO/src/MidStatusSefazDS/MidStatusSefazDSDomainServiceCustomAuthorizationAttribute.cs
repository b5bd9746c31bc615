/*
 * Declares an authorization attribute for the MidStatusSefazDS domain service whose check returns
 * Allowed on every call, without reading the principal or the authorization context.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO.MidStatusSefazDS;
using Beltaro.Resources.Localization;
using Beltaro.Tools;


// OPEN: Insira aqui quaisquer outros 'using' statements necessários
// CLOSE


namespace Beltaro.MID6601.BO.MidStatusSefazDS
{
    // ID FOR REGIONS: CODE_GENERATION_REGION_1 A CODE_GENERATION_REGION_3
    public class MidStatusSefazDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Applying this attribute adds no restriction, since the override ignores both arguments
        /// and null values give Allowed too.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
