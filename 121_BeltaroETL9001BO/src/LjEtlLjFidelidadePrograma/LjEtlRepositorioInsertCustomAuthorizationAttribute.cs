namespace Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Principal;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;

    //WARNING!!! : This line of code will be deleted after the first build. After that
    //changes to this class will be ignored.

     public class LjEtlRepositorioInsertCustomAuthorizationAttribute : AuthorizationAttribute
     {
        /// <summary>
        /// Custom check for repository inserts; it currently allows every caller, so only the Auto
        /// attribute restricts access.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal
                                                            , AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
     }
}
