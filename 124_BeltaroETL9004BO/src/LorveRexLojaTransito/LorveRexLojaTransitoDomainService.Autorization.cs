/*
 * Declares one authorization attribute for the LorveRexLojaTransito domain service. Its
 * IsAuthorized returns Allowed for every principal and context, without reading headers or calling
 * BeltaroAutorization.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.EntityClient;
using System.Xml.Serialization;
using System.Data.Objects;
using System.Data.SqlClient;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using SolsaDex.EDM;
using System.Data.Metadata.Edm;
using System.Collections.Concurrent;
using System.Linq.Expressions;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransito
{
    #region "definicao de atributos de autorizacao temporarios"
    public class LorveRexLojaTransitoDomainServiceCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // No null checks are needed here because neither argument is read.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion
}
