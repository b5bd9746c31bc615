/*
 * Defines authorization attributes for the domain service's update, insert, delete and query
 * operations, in two kinds. The four plain attributes grant every request without looking at the
 * caller. The four Auto attributes pass their operation type, a fixed module name and a set of
 * request headers to the shared ValidateAuthorization helper. The headers come from the first of
 * these that is available: a domain service stored by Authorize, one resolved from the
 * authorization context, or ServiceHelper.GetHttpHeaders(). The Auto classes differ only in their
 * AuthorizationType constant, so any change to one must be repeated in the other three.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlTributIcms
{
    #region Update

    /// <summary>
    /// Classe para criar um atributo pronto para uso sobrescrevendo o método IsAuthorized, para validar a autorização do usuário
    /// atual.
    /// Exemplo: Decorar um método do Domain Service com este atributo
    /// </summary>
    public class TributIcmsUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método responsável por verificar se o usuário está autorizado
        /// </summary>
        /// <param name="principal">Principal</param>
        /// <param name="authorizationContext">Contexto</param>
        /// <returns>Retornar AuthorizationResult.Allowed caso o usuário esteja autorizado ou new AuthorizationResult("Motivo") caso esteja sem autorização</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants access for any principal and context, including null ones, without reading
            // either, so an update method decorated with this attribute is never refused by it.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Insert

    /// <summary>
    /// Classe para criar um atributo pronto para uso sobrescrevendo o método IsAuthorized, para validar a autorização do usuário
    /// atual.
    /// Exemplo: Decorar um método do Domain Service com este atributo
    /// </summary>
    public class TributIcmsInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método responsável por verificar se o usuário está autorizado
        /// </summary>
        /// <param name="principal">Principal</param>
        /// <param name="authorizationContext">Contexto</param>
        /// <returns>Retornar AuthorizationResult.Allowed caso o usuário esteja autorizado ou new AuthorizationResult("Motivo") caso esteja sem autorização</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Unconditionally allowed, like the update variant: neither the principal nor the
            // context is examined, so insert methods carrying this attribute are not restricted by
            // it.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Delete

    /// <summary>
    /// Classe para criar um atributo pronto para uso sobrescrevendo o método IsAuthorized, para validar a autorização do usuário
    /// atual.
    /// Exemplo: Decorar um método do Domain Service com este atributo
    /// </summary>
    public class TributIcmsDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método responsável por verificar se o usuário está autorizado
        /// </summary>
        /// <param name="principal">Principal</param>
        /// <param name="authorizationContext">Contexto</param>
        /// <returns>Retornar AuthorizationResult.Allowed caso o usuário esteja autorizado ou new AuthorizationResult("Motivo") caso esteja sem autorização</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every caller; delete methods decorated with this attribute get
            // no access check from it.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Query

    /// <summary>
    /// Classe para criar um atributo pronto para uso sobrescrevendo o método IsAuthorized, para validar a autorização do usuário
    /// atual.
    /// Exemplo: Decorar um método do Domain Service com este atributo
    /// </summary>
    public class TributIcmsQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método responsável por verificar se o usuário está autorizado
        /// </summary>
        /// <param name="principal">Principal</param>
        /// <param name="authorizationContext">Contexto</param>
        /// <returns>Retornar AuthorizationResult.Allowed caso o usuário esteja autorizado ou new AuthorizationResult("Motivo") caso esteja sem autorização</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Query methods marked with this attribute are always allowed, because neither
            // argument is read before returning.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Update

    /// <summary>
    /// Atributo pronto para uso sobrescrevendo o método IsAuthorized, para validar a autorização do usuário
    /// atual.
    /// Exemplo: 
    /// [TributIcmsUpdateCustomAuthorizationAuto()] public void Update(){}
    /// Ou
    /// public void Update()
    /// {
    ///     TributIcmsUpdateCustomAuthorizationAuto auth = new TributIcmsUpdateCustomAuthorizationAuto();
    ///     var authorizationResult = auth.Authorize(this);
    /// }
    /// </summary>
    public class TributIcmsUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the domain service handed to Authorize, and stays null when the framework invokes
        /// the attribute on its own. Nothing in this class resets it except another Authorize call.
        /// A service stored by one call therefore stays in effect for later checks on the same
        /// attribute instance, and it takes priority over the context lookup.
        /// </summary>
        private LjEtlTributIcmsDomainService _domainService = null;

        /// <summary>
        /// Método responsável por verificar se o usuário está autorizado
        /// </summary>
        /// <param name="principal">Principal</param>
        /// <param name="authorizationContext">Contexto</param>
        /// <returns>Retornar AuthorizationResult.Allowed caso o usuário esteja autorizado ou new AuthorizationResult("Motivo") caso esteja sem autorização</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Copies the field into a local so the context lookup below fills only the local and
            // never writes a resolved service back into the stored field.
            var domainService = _domainService;
            // The context is consulted only when no service was supplied through Authorize.
            if (domainService == null)
            {
                // Asks the context's service provider for the domain service. The as-cast yields
                // null if nothing or a different type comes back. A null context, which is always
                // the case on the Authorize path, skips the lookup entirely.
                domainService = (authorizationContext != null) ? (authorizationContext.GetService(typeof(LjEtlTributIcmsDomainService))) as LjEtlTributIcmsDomainService : null;
            }

            // Sends the Update operation type and the fixed module name to the shared validator,
            // and returns its result unchanged. The headers come from the resolved service when
            // one exists, otherwise from ServiceHelper.GetHttpHeaders(). For example, Authorize()
            // with no argument leaves both the field and the context null, so the fallback headers
            // decide the result.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Método para ser usado para forçar a validação da autorização. Usado em casos onde a autorização não foi injetado automaticamente
        /// </summary>
        /// <param name="domainService">Domain Service</param>
        /// <returns>Retornar AuthorizationResult.Allowed caso o usuário esteja autorizado ou new AuthorizationResult("Motivo") caso esteja sem autorização</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlTributIcmsDomainService domainService = null)
        {
            // Must be assigned before IsAuthorized runs, because that method reads the field.
            // Passing null, which is the default, clears any service stored by an earlier call.
            _domainService = domainService;
            // Both arguments are null. IsAuthorized never reads the principal, and the null
            // context skips the service lookup, so the outcome rests only on the stored service or
            // the fallback headers.
            return IsAuthorized(null, null);
        }
    }
    
    #endregion

    #region Insert

    /// <summary>
    /// Atributo pronto para uso sobrescrevendo o método IsAuthorized, para validar a autorização do usuário
    /// atual.
    /// Exemplo: 
    /// [TributIcmsInsertCustomAuthorizationAuto()] public void Update(){}
    /// Ou
    /// public void Update()
    /// {
    ///     TributIcmsInsertCustomAuthorizationAuto auth = new TributIcmsInsertCustomAuthorizationAuto();
    ///     var authorizationResult = auth.Authorize(this);
    /// }
    /// </summary>
    public class TributIcmsInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Stored by Authorize and read by IsAuthorized. It persists on the instance between calls,
        /// so a previously supplied service is reused until the next Authorize replaces it.
        /// </summary>
        private LjEtlTributIcmsDomainService _domainService = null;

        /// <summary>
        /// Método responsável por verificar se o usuário está autorizado
        /// </summary>
        /// <param name="principal">Principal</param>
        /// <param name="authorizationContext">Contexto</param>
        /// <returns>Retornar AuthorizationResult.Allowed caso o usuário esteja autorizado ou new AuthorizationResult("Motivo") caso esteja sem autorização</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A local copy keeps the context-resolved service from being cached in the field.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Resolves the service from the context only when one exists; otherwise the local
                // stays null and the fallback headers are used.
                domainService = (authorizationContext != null) ? (authorizationContext.GetService(typeof(LjEtlTributIcmsDomainService))) as LjEtlTributIcmsDomainService : null;
            }

            // Same flow as the update variant, but validated as an Insert operation against the
            // fixed module name.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Método para ser usado para forçar a validação da autorização. Usado em casos onde a autorização não foi injetado automaticamente
        /// </summary>
        /// <param name="domainService">Domain Service</param>
        /// <returns>Retornar AuthorizationResult.Allowed caso o usuário esteja autorizado ou new AuthorizationResult("Motivo") caso esteja sem autorização</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlTributIcmsDomainService domainService = null)
        {
            // Overwrites any earlier value, including with null.
            _domainService = domainService;
            // The null context means no lookup happens, so either the supplied service's headers
            // or ServiceHelper.GetHttpHeaders() are checked.
            return IsAuthorized(null, null);
        }
    }

    #endregion

    #region Delete

    /// <summary>
    /// Atributo pronto para uso sobrescrevendo o método IsAuthorized, para validar a autorização do usuário
    /// atual.
    /// Exemplo: 
    /// [TributIcmsDeleteCustomAuthorizationAuto()] public void Update(){}
    /// Ou
    /// public void Update()
    /// {
    ///     TributIcmsDeleteCustomAuthorizationAuto auth = new TributIcmsDeleteCustomAuthorizationAuto();
    ///     var authorizationResult = auth.Authorize(this);
    /// }
    /// </summary>
    public class TributIcmsDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain service given to Authorize. It remains set on this attribute instance for later
        /// checks until it is replaced.
        /// </summary>
        private LjEtlTributIcmsDomainService _domainService = null;

        /// <summary>
        /// Método responsável por verificar se o usuário está autorizado
        /// </summary>
        /// <param name="principal">Principal</param>
        /// <param name="authorizationContext">Contexto</param>
        /// <returns>Retornar AuthorizationResult.Allowed caso o usuário esteja autorizado ou new AuthorizationResult("Motivo") caso esteja sem autorização</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Reads the stored service into a local so the field is not changed by the lookup
            // below.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Falls back to the context's service provider; a missing or mistyped result
                // becomes null through the as-cast.
                domainService = (authorizationContext != null) ? (authorizationContext.GetService(typeof(LjEtlTributIcmsDomainService))) as LjEtlTributIcmsDomainService : null;
            }

            // Validates as a Delete operation, preferring the resolved service's headers over the
            // ServiceHelper fallback.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Método para ser usado para forçar a validação da autorização. Usado em casos onde a autorização não foi injetado automaticamente
        /// </summary>
        /// <param name="domainService">Domain Service</param>
        /// <returns>Retornar AuthorizationResult.Allowed caso o usuário esteja autorizado ou new AuthorizationResult("Motivo") caso esteja sem autorização</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlTributIcmsDomainService domainService = null)
        {
            // Sets the service that the following IsAuthorized call will prefer; null clears it.
            _domainService = domainService;
            // Runs the same check the framework would, with no principal and no context.
            return IsAuthorized(null, null);
        }
    }

    #endregion

    #region Query

    /// <summary>
    /// Atributo pronto para uso sobrescrevendo o método IsAuthorized, para validar a autorização do usuário
    /// atual.
    /// Exemplo: 
    /// [TributIcmsQueryCustomAuthorizationAuto()] public void Update(){}
    /// Ou
    /// public void Update()
    /// {
    ///     TributIcmsQueryCustomAuthorizationAuto auth = new TributIcmsQueryCustomAuthorizationAuto();
    ///     var authorizationResult = auth.Authorize(this);
    /// }
    /// </summary>
    public class TributIcmsQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service supplied through Authorize. It is kept across calls on the same instance and
        /// takes precedence over any service found in the context.
        /// </summary>
        private LjEtlTributIcmsDomainService _domainService = null;

        /// <summary>
        /// Método responsável por verificar se o usuário está autorizado
        /// </summary>
        /// <param name="principal">Principal</param>
        /// <param name="authorizationContext">Contexto</param>
        /// <returns>Retornar AuthorizationResult.Allowed caso o usuário esteja autorizado ou new AuthorizationResult("Motivo") caso esteja sem autorização</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Works on a local so a context-resolved service is used for this call only.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Looks up the domain service only when a context is present, as it is when the
                // framework calls the attribute.
                domainService = (authorizationContext != null) ? (authorizationContext.GetService(typeof(LjEtlTributIcmsDomainService))) as LjEtlTributIcmsDomainService : null;
            }

            // Validates as a Query operation with the same header choice: the resolved service's
            // Headers if available, otherwise ServiceHelper.GetHttpHeaders().
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Método para ser usado para forçar a validação da autorização. Usado em casos onde a autorização não foi injetado automaticamente
        /// </summary>
        /// <param name="domainService">Domain Service</param>
        /// <returns>Retornar AuthorizationResult.Allowed caso o usuário esteja autorizado ou new AuthorizationResult("Motivo") caso esteja sem autorização</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlTributIcmsDomainService domainService = null)
        {
            // Replaces whatever service an earlier call stored.
            _domainService = domainService;
            // Evaluates with null principal and context, so only the stored service or the
            // fallback headers affect the result.
            return IsAuthorized(null, null);
        }
    }

    #endregion
}
