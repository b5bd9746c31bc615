/*
 * Holds two sets of Domain Services authorization attributes for update, insert, delete and query
 * operations. The four custom attributes answer every IsAuthorized call with
 * AuthorizationResult.Allowed without reading the principal or the context. The four Auto
 * attributes share one pattern. IsAuthorized picks a LjEtlLojaCaixaTiposDomainService, first from
 * the _domainService field and then from the authorization context. It passes that service's
 * Headers, or ServiceHelper.GetHttpHeaders() when no service is found, to
 * BeltaroAutorization.ValidateAuthorization together with the operation's AuthorizationType and
 * the module name "Beltaro.ETL9001.BO". Authorize lets code run that same check directly: it
 * stores a service in the field and then calls IsAuthorized with null arguments.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCaixaTipos
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;

    using Beltaro.Tools;

    using Beltaro.Business.Tools;

    #region LjEtlLojaCaixaTiposUpdateCustomAuthorization
    /// <summary>
    /// Atributo de Autorização indica que o metodo para atualização implementa codigo propio de autorização.
    /// Esse atributo substitui o atributo padrão.
    /// Quando utilizar esse atributo será necessário informar detro do código do método os parametros para autorização.
    /// O codigo de implemenatação do metodo deve ser acessado a partir do elemnto #region LjEtlLojaCaixaTiposUpdateCustomAuthorization.
    /// Não esqueça de importar o namespace Beltaro.Business.Tools e também terminar o metodo com Otherwise().
    /// SINTAXE DE EXEMPLO:
    /// BeltaroAutorization.Create()
    ///                  .ValidateAuthorization("Beltaro.ETL9001.BO", object headers)
    ///                  .ValidateAuthorization(AuthorizationType.Query, "Beltaro.Modelos", object headers)
    ///                  .Otherwise()
    ///                  .ThrowBeltaroException();
    /// </summary>
    public class LojaCaixaTiposUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region LjEtlLojaCaixaTiposUpdateCustomAuthorization

        /// <summary>
        /// The principal and context arguments are ignored, so the result does not depend on who
        /// calls or which update operation is being authorized.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // This is the only outcome the method can produce; no header lookup or
            // BeltaroAutorization call takes place.
            return AuthorizationResult.Allowed;
        }

        #endregion LjEtlLojaCaixaTiposUpdateCustomAuthorization
    }

    /// <summary>
    /// Atributo de Autorização indica que o metodo para inserção implementa codigo propio de autorização.
    /// Esse atributo substitui o atributo padrão.
    /// Quando utilizar esse atributo será necessário informar detro do código do método os parametros para autorização.
    /// O codigo de implemenatação do metodo deve ser acessado a partir do elemnto #region LjEtlLojaCaixaTiposInsertCustomAuthorization.
    /// Não esqueça de importar o namespace Beltaro.Business.Tools e também terminar o metodo com Otherwise().
    /// SINTAXE DE EXEMPLO:
    /// BeltaroAutorization.Create()
    ///                  .ValidateAuthorization("Beltaro.ETL9001.BO", object headers)
    ///                  .ValidateAuthorization(AuthorizationType.Query, "Beltaro.Modelos", object headers)
    ///                  .Otherwise()
    ///                  .ThrowBeltaroException();
    /// </summary>
    public class LojaCaixaTiposInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region LjEtlLojaCaixaTiposInsertCustomAuthorization

        /// <summary>
        /// This method has the same shape as the update variant: it ignores both arguments and
        /// reaches no authorization rule.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

        #endregion LjEtlLojaCaixaTiposInsertCustomAuthorization
    }

    /// <summary>
    /// Atributo de Autorização indica que o metodo para excluir implementa codigo propio de autorização.
    /// Esse atributo substitui o atributo padrão.
    /// Quando utilizar esse atributo será necessário informar detro do código do método os parametros para autorização.
    /// O codigo de implemenatação do metodo deve ser acessado a partir do elemnto #region LjEtlLojaCaixaTiposDeleteCustomAuthorization.
    /// Não esqueça de importar o namespace Beltaro.Business.Tools e também terminar o metodo com Otherwise().
    /// SINTAXE DE EXEMPLO:
    /// BeltaroAutorization.Create()
    ///                  .ValidateAuthorization("Beltaro.ETL9001.BO", object headers)
    ///                  .ValidateAuthorization(AuthorizationType.Query, "Beltaro.Modelos", object headers)
    ///                  .Otherwise()
    ///                  .ThrowBeltaroException();
    /// </summary>
    public class LojaCaixaTiposDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region LjEtlLojaCaixaTiposDeleteCustomAuthorization

        /// <summary>
        /// The delete hook also ignores principal and context and returns a fixed result.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

        #endregion LjEtlLojaCaixaTiposDeleteCustomAuthorization
    }

    /// <summary>
    /// Atributo de Autorização indica que o metodo para Consultar registros implementa codigo propio de autorização.
    /// Esse atributo substitui o atributo padrão.
    /// Quando utilizar esse atributo será necessário informar detro do código do método os parametros para autorização.
    /// O codigo de implemenatação do metodo deve ser acessado a partir do elemnto #region LjEtlLojaCaixaTiposQueryCustomAuthorization.
    /// Não esqueça de importar o namespace Beltaro.Business.Tools e também terminar o metodo com Otherwise().
    /// SINTAXE DE EXEMPLO:
    /// BeltaroAutorization.Create()
    ///                  .ValidateAuthorization("Beltaro.ETL9001.BO", object headers)
    ///                  .ValidateAuthorization(AuthorizationType.Query, "Beltaro.Modelos", object headers)
    ///                  .Otherwise()
    ///                  .ThrowBeltaroException();
    /// </summary>
    public class LojaCaixaTiposQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region LjEtlLojaCaixaTiposQueryCustomAuthorization

        /// <summary>
        /// The query hook likewise returns a fixed result and reads neither argument.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

        #endregion LjEtlLojaCaixaTiposQueryCustomAuthorization
    }
    #endregion LjEtlLojaCaixaTiposUpdateCustomAuthorization
    #region LjEtlLojaCaixaTiposUpdateCustomAuthorizationAuto

    /// <summary>
    /// Atributo de Autorização indica que o metodo para alteração implementa autorização padrão conforme cadastro na tela de autorização.
    /// Esse atributo substitui o atributo padrão.
    /// Em caso de atualização deste documento, será necessário alterar também o atributo nas classes abaixo:
    /// Beltaro.ETL9001.BO - LJ_ETL_LOJA_CAIXA_TIPOS.cs
    /// Beltaro.ETL9001 - LJ_ETL_LOJA_CAIXA_BO.cs    
    /// Em situações especiais é possível sobrescrever este método de autorização utilizando a opção CustomAuthorization.
    /// </summary>
    public class LojaCaixaTiposUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize writes this field, and nothing else clears it. After Authorize runs with
        /// a non-null service, later IsAuthorized calls on the same attribute instance use that
        /// service before looking at the context. This lasts until Authorize is called again; a
        /// call with no argument resets the field to null.
        /// </summary>
        LjEtlLojaCaixaTiposDomainService _domainService = null;
        /// <summary>
        /// Headers are chosen by precedence: the stored field first, then the service from
        /// authorizationContext, then the current HTTP headers. For example, if the framework calls
        /// with a context that provides the domain service and the field is null, that service's
        /// Headers are validated. If the call comes through Authorize() with no argument, both the
        /// field and the context are null, so GetHttpHeaders() is used.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Copying into a local keeps the fallback lookup below from overwriting the stored
            // field.
            var domainService = _domainService;
            // The null-conditional covers the null context that Authorize passes. A GetService
            // result of another type, or no result, also leaves domainService null because of the
            // as cast, which sends the check to the HTTP headers.
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaCaixaTiposDomainService)) as LjEtlLojaCaixaTiposDomainService;

            // The module name is fixed to "Beltaro.ETL9001.BO" and the type to Update.
            // ValidateAuthorization's result is returned unchanged, so its decision is exactly
            // what the caller receives.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// This is an entry point for callers outside the Domain Services pipeline. Passing the
        /// calling domain service makes its Headers the ones validated; omitting it falls back to
        /// the HTTP headers of the current request.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaCaixaTiposDomainService domainService = null)
        {
            // This must be assigned before IsAuthorized runs, because IsAuthorized has no
            // parameter for the service and, with a null context, reads it only from this field.
            _domainService = domainService;
            // Null principal and context are acceptable here because IsAuthorized never reads the
            // principal and guards the context with the null-conditional operator.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Atributo de Autorização indica que o metodo para inserção implementa autorização padrão conforme cadastro na tela de autorização.
    /// Esse atributo substitui o atributo padrão.
    /// Em caso de atualização deste documento, será necessário alterar também o atributo nas classes abaixo:
    /// Beltaro.ETL9001.BO - LJ_ETL_LOJA_CAIXA_TIPOS.cs
    /// Beltaro.ETL9001 - LJ_ETL_LOJA_CAIXA_BO.cs        
    /// Em situações especiais é possível sobrescrever este método de autorização utilizando a opção CustomAuthorization.
    /// </summary>
    public class LojaCaixaTiposInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// This field behaves like the update variant's: it is set only by Authorize and persists
        /// on this instance between calls.
        /// </summary>
        LjEtlLojaCaixaTiposDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaCaixaTiposDomainService)) as LjEtlLojaCaixaTiposDomainService;

            // The only difference from the update check is that AuthorizationType.Insert is sent
            // with the same module name and header selection.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The service is stored first and IsAuthorized(null, null) is called second; reversing
        /// that order would validate whatever service an earlier call left in the field.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaCaixaTiposDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Atributo de Autorização indica que o metodo para exclusão implementa autorização padrão conforme cadastro na tela de autorização.
    /// Esse atributo substitui o atributo padrão.
    /// Em caso de atualização deste documento, será necessário alterar também o atributo nas classes abaixo:
    /// Beltaro.ETL9001.BO - LJ_ETL_LOJA_CAIXA_TIPOS.cs
    /// Beltaro.ETL9001 - LJ_ETL_LOJA_CAIXA_BO.cs            
    /// Em situações especiais é possível sobrescrever este método de autorização utilizando a opção CustomAuthorization.
    /// </summary>
    public class LojaCaixaTiposDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// This field is written only by Authorize below and then takes priority over any service
        /// in the authorization context.
        /// </summary>
        LjEtlLojaCaixaTiposDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaCaixaTiposDomainService)) as LjEtlLojaCaixaTiposDomainService;

            // This check sends AuthorizationType.Delete. When neither the field nor the context
            // yields a LjEtlLojaCaixaTiposDomainService, the request's HTTP headers are validated
            // instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Calling this without an argument clears any previously stored service, so only the
        /// current HTTP headers are checked.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaCaixaTiposDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Atributo de Autorização indica que o metodo para consulta implementa autorização padrão conforme cadastro na tela de autorização.
    /// Esse atributo substitui o atributo padrão.
    /// Em caso de atualização deste documento, será necessário alterar também o atributo nas classes abaixo:
    /// Beltaro.ETL9001.BO - LJ_ETL_LOJA_CAIXA_TIPOS.cs
    /// Beltaro.ETL9001 - LJ_ETL_LOJA_CAIXA_BO.cs            
    /// Em situações especiais é possível sobrescrever este método de autorização utilizando a opção CustomAuthorization.
    /// </summary>
    public class LojaCaixaTiposQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// As in the other Auto attributes, a service stored here wins over the context's service
        /// on every later call to this instance.
        /// </summary>
        LjEtlLojaCaixaTiposDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaCaixaTiposDomainService)) as LjEtlLojaCaixaTiposDomainService;

            // This check sends AuthorizationType.Query; the header choice follows the same field,
            // context, HTTP precedence as the other three operations.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The result of ValidateAuthorization is returned as-is, so callers should inspect the
        /// AuthorizationResult rather than expect an exception from this method.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaCaixaTiposDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    #endregion LjEtlLojaCaixaTiposUpdateCustomAuthorizationAuto
}
