namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd
{
    /// <summary>
    ///Necessario implementar sempre, podendo ser modificado somente a segunda prop do metodo BeltaroAuthorizatin que sao os paramentros de ouput. pode informar 4 tipos de autorização: tudo, navegar, deletar e gravar
    /// </summary>
    public class WEtlPropClientesVarejoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Variavel privada usada caso tenha info names descricao definidas na implementacao
        /// </summary>
        private LjEtlClientesVarejoLgpdDomainService _domainService;

        /// <summary>
        /// Metodo que implementa regra de autorizacao, nao modificar o presente metodo.
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClientesVarejoLgpdDomainService)) as LjEtlClientesVarejoLgpdDomainService;

            // Headers come from the domain service when one is known, otherwise from the current
            // web call. The resource name must match the one used by the query check so both guard
            // the same permission.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd.WEtlLgpdClientesVarejo", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo publico para uso a nivel de aplicacao.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns></returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlClientesVarejoLgpdDomainService domainService = null)
        {
            // This overwrites any stored service, including with null, so a call without an
            // argument makes the check read the current web call's headers.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
