namespace Beltaro.ETL9001.BO.LjEtlCestNcm
{
    public class CestNcmInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        LjEtlCestNcmDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null? authorizationContext.GetService(typeof(LjEtlCestNcmDomainService)) as LjEtlCestNcmDomainService : null);
            }
            // Insert is checked against the entity name string. The domain service's headers win,
            // and the current web request's headers are used only when no service was found.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlCestNcm.CestNcm", (domainService != null? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders()));
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCestNcmDomainService domainService = default(LjEtlCestNcmDomainService))
        {
            // This overwrites any held service, even with null. With a null context, the check
            // then falls back to the web request headers.
            this._domainService = domainService;
            return this.IsAuthorized(default(System.Security.Principal.IPrincipal), default(System.ComponentModel.DataAnnotations.AuthorizationContext));
        }
    }
}
