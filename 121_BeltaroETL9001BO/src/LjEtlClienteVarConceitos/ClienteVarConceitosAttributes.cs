/*
 * Provides eight authorization attributes for the LjEtlClienteVarConceitos business object, one
 * for each operation type (update, insert, delete, query) in two families. The plain attributes
 * return AuthorizationResult.Allowed without looking at the principal or the context. The Auto
 * attributes pass their operation type, the fixed module name "Beltaro.ETL9001.BO" and a set of
 * headers to BeltaroAutorization.ValidateAuthorization, and return its result. They look for a
 * LjEtlClienteVarConceitosDomainService first in the field filled by Authorize, then in the
 * authorization context, and use its Headers; with no service they use
 * ServiceHelper.GetHttpHeaders. Authorize lets code run the check directly by storing the service
 * and calling IsAuthorized with null arguments.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlClienteVarConceitos
{
    /// <summary>
    ///  Classe para validar a autenticacao da operacao  update para o BO LjEtlClienteVarConceitos
    /// </summary>
    public class ClienteVarConceitosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Metodo que efetua a validacao da autenticacao para a operacao update no BO LjEtlClienteVarConceitos
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    ///  Classe para validar a autenticacao da operacao  insert para o BO LjEtlClienteVarConceitos
    /// </summary>
    public class ClienteVarConceitosInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Metodo que efetua a validacao da autenticacao para a operacao insert no BO LjEtlClienteVarConceitos
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {     
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    ///  Classe para validar a autenticacao da operacao  delete para o BO LjEtlClienteVarConceitos
    /// </summary>
    public class ClienteVarConceitosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Metodo que efetua a validacao da autenticacao para a operacao delete no BO LjEtlClienteVarConceitos
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {       
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    ///  Classe para validar a autenticacao da operacao  query para o BO LjEtlClienteVarConceitos
    /// </summary>
    public class ClienteVarConceitosQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Metodo que efetua a validacao da autenticacao para a operacao query no BO LjEtlClienteVarConceitos
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    ///  Classe para validar a autenticacao da operacao  update  para o BO LjEtlClienteVarConceitos
    /// </summary>
    public class ClienteVarConceitosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Guarda o DomainService para utilizacao nos metodos da classe.
        /// </summary>
        private LjEtlClienteVarConceitosDomainService _domainService;

        /// <summary>
        /// Metodo que efetua a validacao da autenticacao para a operacao update no BO LjEtlClienteVarConceitos
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service stored by an earlier Authorize call takes precedence over the context.
            // The field is never cleared after the check, so a later call on the same instance
            // keeps using it until Authorize is called again.
            var domainService = _domainService;
            if (domainService == null)
            {
                // This lookup runs only when no service was stored. A null context, as passed by
                // Authorize, skips it. The as-cast gives null when the context returns no service
                // or one of another type, so all these cases reach the header fallback below.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClienteVarConceitosDomainService)) as LjEtlClienteVarConceitosDomainService;
            }

            // The headers come from the service when one was found and from
            // ServiceHelper.GetHttpHeaders otherwise. The operation type is fixed for each class,
            // so this attribute always sends AuthorizationType.Update.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo responsavel por efetuar a validacao para a operacao update, para o BO LjEtlClienteVarConceitos
        /// </summary>
        /// <param name="domainService">Service a ser utilizado na validacao da operacao.</param>
        /// <returns>Retorna AuthorizationResult.Allowed caso a operacao esteja autenticada.</returns>
        public AuthorizationResult Authorize(LjEtlClienteVarConceitosDomainService domainService = null)
        {
            // The field must be set before the call, because IsAuthorized receives null for both
            // arguments and can reach the service only through it. Passing null, the default,
            // overwrites any earlier service, so the check falls back to
            // ServiceHelper.GetHttpHeaders.
            _domainService = domainService;
            // The principal is never read, and the null context skips the context lookup, so the
            // result depends only on the stored service or the fallback headers.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    ///  Classe para validar a autenticacao da operacao  insert  para o BO LjEtlClienteVarConceitos
    /// </summary>
    public class ClienteVarConceitosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Guarda o DomainService para utilizacao nos metodos da classe.
        /// </summary>
        private LjEtlClienteVarConceitosDomainService _domainService;

        /// <summary>
        /// Metodo que efetua a validacao da autenticacao para a operacao insert no BO LjEtlClienteVarConceitos
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The resolution order matches the update attribute: stored field first, then the
            // context, then the header fallback.
            var domainService = _domainService;
            if (domainService == null)
            {
                // The context is asked for the LjEtlClienteVarConceitosDomainService type itself,
                // so a service registered under another type is not found here.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClienteVarConceitosDomainService)) as LjEtlClienteVarConceitosDomainService;
            }

            // This check matches the update check except that it sends AuthorizationType.Insert,
            // so each operation needs its own matching attribute.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo responsavel por efetuar a validacao para a operacao insert, para o BO LjEtlClienteVarConceitos
        /// </summary>
        /// <param name="domainService">Service a ser utilizado na validacao da operacao.</param>
        /// <returns>Retorna AuthorizationResult.Allowed caso a operacao esteja autenticada.</returns>
        public AuthorizationResult Authorize(LjEtlClienteVarConceitosDomainService domainService = null)
        {
            // Example: Authorize(service) stores service, and IsAuthorized(null, null) then sends
            // service.Headers with Insert; Authorize() with no argument sends
            // ServiceHelper.GetHttpHeaders instead.
            _domainService = domainService;
            // The caller gets back whatever ValidateAuthorization returns; this method adds no
            // check of its own.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    ///  Classe para validar a autenticacao da operacao  delete  para o BO LjEtlClienteVarConceitos
    /// </summary>
    public class ClienteVarConceitosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Guarda o DomainService para utilizacao nos metodos da classe.
        /// </summary>
        private LjEtlClienteVarConceitosDomainService _domainService;

        /// <summary>
        /// Metodo que efetua a validacao da autenticacao para a operacao delete no BO LjEtlClienteVarConceitos
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Here, as in the other Auto attributes, a stored service is used even when the
            // context could supply a different one.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClienteVarConceitosDomainService)) as LjEtlClienteVarConceitosDomainService;
            }

            // AuthorizationType.Delete is the only value that differs from the insert and update
            // checks; the module name and the header choice are the same.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo responsavel por efetuar a validacao para a operacao delete, para o BO LjEtlClienteVarConceitos
        /// </summary>
        /// <param name="domainService">Service a ser utilizado na validacao da operacao.</param>
        /// <returns>Retorna AuthorizationResult.Allowed caso a operacao esteja autenticada.</returns>
        public AuthorizationResult Authorize(LjEtlClienteVarConceitosDomainService domainService = null)
        {
            // Because the service is kept in an instance field, two callers sharing one attribute
            // instance can see each other's service if their calls interleave.
            _domainService = domainService;
            // Null arguments send resolution straight to the stored field, or to
            // ServiceHelper.GetHttpHeaders when the field is null.
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    ///  Classe para validar a autenticacao da operacao  query  para o BO LjEtlClienteVarConceitos
    /// </summary>
    public class ClienteVarConceitosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Guarda o DomainService para utilizacao nos metodos da classe.
        /// </summary>
        private LjEtlClienteVarConceitosDomainService _domainService;

        /// <summary>
        /// Metodo que efetua a validacao da autenticacao para a operacao query no BO LjEtlClienteVarConceitos
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A query check resolves its service in the same order as the other operations, so a
            // service passed for a write check on a shared instance is still used here.
            var domainService = _domainService;
            if (domainService == null)
            {
                // When the context yields a service, its Headers are used instead of
                // ServiceHelper.GetHttpHeaders.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClienteVarConceitosDomainService)) as LjEtlClienteVarConceitosDomainService;
            }

            // AuthorizationType.Query is sent with the same module name, so a read is checked
            // under the same module as the writes but with its own operation type.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo responsavel por efetuar a validacao para a operacao query, para o BO LjEtlClienteVarConceitos
        /// </summary>
        /// <param name="domainService">Service a ser utilizado na validacao da operacao.</param>
        /// <returns>Retorna AuthorizationResult.Allowed caso a operacao esteja autenticada.</returns>
        public AuthorizationResult Authorize(LjEtlClienteVarConceitosDomainService domainService = null)
        {
            // Calling Authorize with a service and then without one resets the field to null, so
            // the second call checks against ServiceHelper.GetHttpHeaders.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
