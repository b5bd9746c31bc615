namespace Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Principal;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;

    //The authorization logic should be placed in the
    //file "LjEtlRepositorioInsertCustomAuthorization.cs"

     /// <summary>
     /// Autorização personalizada
     /// </summary>
     public class LjEtlRepositorioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
     {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        LjEtlLjFidelidadeProgramaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal
                                                            , AuthorizationContext authorizationContext)
        {
            // A service given through Authorize wins; otherwise it is looked up from the
            // authorization context.
            var domainService = _domainService;
            if(domainService.IsNull())
            {
                domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjEtlLjFidelidadeProgramaDomainService)) as LjEtlLjFidelidadeProgramaDomainService;
            }

            // Headers come from the domain service when one is known, otherwise from the current
            // HTTP request; the Insert right is checked for this module name.
            return  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders():domainService.Headers);
        }

        /// <summary>
        /// Valida a autorização, passando o domainService como parametro
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLjFidelidadeProgramaDomainService domainService = null)
        {
            // Stores the caller's service so IsAuthorized can read its Headers while both
            // arguments are null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
     }
}
