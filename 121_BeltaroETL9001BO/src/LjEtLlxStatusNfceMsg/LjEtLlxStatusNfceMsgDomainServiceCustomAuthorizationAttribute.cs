/*
 * Supplies an authorization attribute whose check ignores both the principal and the context and
 * always returns AuthorizationResult.Allowed, so any member carrying it passes authorization.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Data.Entity;
using Beltaro.ETL9001.BO;
using SolsaDex.EDM;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtLlxStatusNfceMsg
{
    public class LjEtLlxStatusNfceMsgDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // No headers or domain service are consulted here, unlike the Auto attributes that
            // call BeltaroAutorization.
            return AuthorizationResult.Allowed;
        }
    }

} // Beltaro.ETL9001.BO.LjEtLlxStatusNfceMsg
