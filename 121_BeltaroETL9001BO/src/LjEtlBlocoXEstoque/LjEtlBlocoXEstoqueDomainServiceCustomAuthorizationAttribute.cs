/*
 * Supplies the authorization attribute for the LjEtlBlocoXEstoque domain service, whose check
 * returns the same result for every caller and operation.
 */
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Data.SqlClient;
using System.Data.EntityClient;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;


namespace Beltaro.ETL9001.BO.LjEtlBlocoXEstoque
{
    /// <summary>
    /// Classe de Authorization do DomainService LjEtlBlocoXEstoque
    /// </summary> 
    public class LjEtlBlocoXEstoqueDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Classe para implementar a autorização.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither the principal nor the authorization context is read, so every request
            // through this attribute gets Allowed whoever the user is.
            return AuthorizationResult.Allowed;
        }
    }   
}
