/*
 * Declares one authorization attribute for the LjEtlLxImpMfdE21 domain service. Its IsAuthorized
 * returns Allowed for every call without reading the principal or the authorization context, so
 * any operation it marks passes this check.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Common.CommandTrees;
using System.Linq.Expressions;
using Beltaro.Data;
using BeltaroTools = Beltaro.Tools;
using BeltaroServices = Beltaro.Tools.ServiceHelper;
using BeltaroAut = Beltaro.Business.Tools.BeltaroAutorization;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LjEtlLxImpMfdE21
{
    #region Custom Authorization Attributes
    public class LjEtlLxImpMfdE21DomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Both arguments are ignored, so null input still yields Allowed.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    #endregion
}
