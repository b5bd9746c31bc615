/*
 * Defines authorization attributes for insert, update, delete and query operations on
 * MidLogHistoricoAlteracao. The four plain attributes allow every request. The four Auto
 * attributes pass the operation type, the fully qualified entity name and a set of HTTP headers to
 * BeltaroAutorization.ValidateAuthorization and return its result unchanged. The framework can
 * apply them with an AuthorizationContext, or other code can call Authorize, which stores a domain
 * service in a field before running the same check with null arguments.
 */
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Security.Principal;
using System.Web;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidLogHistoricoAlteracaoDS
{
    /// <summary>
    /// Ignores both the principal and the context and always returns Allowed, so this attribute
    /// never refuses an update.
    /// </summary>
    public class MidLogHistoricoAlteracaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            /* PROTECTED REGION ID(AuthorizationMessage_7f6161a8-00c2-43d7-8c9e-afe9a9f3c68e) ENABLED START */
            return AuthorizationResult.Allowed;
            /* PROTECTED REGION END */
        }
    }
    /// <summary>
    /// Same as the update attribute: always returns Allowed, here for inserts.
    /// </summary>
    public class MidLogHistoricoAlteracaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            /* PROTECTED REGION ID(AuthorizationMessage_2b7237b7-ccc9-47ad-9092-a793b9d4a593) ENABLED START */
            return AuthorizationResult.Allowed;
            /* PROTECTED REGION END */
        }
    }
    /// <summary>
    /// Same as the update attribute: always returns Allowed, here for deletes.
    /// </summary>
    public class MidLogHistoricoAlteracaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            /* PROTECTED REGION ID(AuthorizationMessage_ade11337-9de4-46b6-8e4b-e04d20b61ff0) ENABLED START */
            return AuthorizationResult.Allowed;
            /* PROTECTED REGION END */
        }
    }
    /// <summary>
    /// Same as the update attribute: always returns Allowed, here for queries.
    /// </summary>
    public class MidLogHistoricoAlteracaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            /* PROTECTED REGION ID(AuthorizationMessage_2e527311-ca1e-4406-94ff-20a283e93a5b) ENABLED START */
            return AuthorizationResult.Allowed;
            /* PROTECTED REGION END */
        }
    }
    /// <summary>
    /// Delegates the update check to the shared validator. The Insert, Delete and Query Auto
    /// attributes below repeat this logic and differ only in the AuthorizationType they pass.
    /// </summary>
    public class MidLogHistoricoAlteracaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize sets this field, and nothing clears it. It therefore stays in place for
        /// later IsAuthorized calls on the same instance and takes precedence over the context
        /// lookup.
        /// </summary>
        private MidLogHistoricoAlteracaoDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            /* PROTECTED REGION ID(AuthorizationMessage_219da343-095e-47ce-a4c8-9df08e616c81) ENABLED START */

            var domainService = _domainService;
            // When no service was stored, one is resolved from the context. With a null context,
            // as Authorize passes, the null-conditional gives null instead of throwing, and a
            // service of another type also becomes null through as.
            if(domainService == null)
                domainService = authorizationContext?.GetService(typeof(MidLogHistoricoAlteracaoDSDomainService)) as MidLogHistoricoAlteracaoDSDomainService;

            // Headers come from the domain service when one was found and its Headers is non-null.
            // Otherwise ServiceHelper supplies the current HTTP headers. The string names
            // MidLogHistoricoAlteracao for the validator.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidLogHistoricoAlteracaoDS.MidLogHistoricoAlteracao", domainService?.Headers ?? ServiceHelper.GetHttpHeaders(), false);
            /* PROTECTED REGION END */
        }

        /// <summary>
        ///     Funcao que permite que outras classes acessem o metodo de autorizacao
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns></returns>
        public AuthorizationResult Authorize(MidLogHistoricoAlteracaoDSDomainService domainService = null)
        {
            // The field must be assigned before IsAuthorized runs, because that method reads the
            // field rather than a parameter. Passing null means the context lookup also yields
            // null, so the HTTP headers are used.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    public class MidLogHistoricoAlteracaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidLogHistoricoAlteracaoDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            /* PROTECTED REGION ID(AuthorizationMessage_219da343-095e-47ce-a4c8-9df08e616c81) ENABLED START */

            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(MidLogHistoricoAlteracaoDSDomainService)) as MidLogHistoricoAlteracaoDSDomainService;

            // Same header fallback as the update variant, checked as an Insert.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidLogHistoricoAlteracaoDS.MidLogHistoricoAlteracao", domainService?.Headers ?? ServiceHelper.GetHttpHeaders(), false);
            /* PROTECTED REGION END */
        }

        /// <summary>
        ///     Funcao que permite que outras classes acessem o metodo de autorizacao
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns></returns>
        public AuthorizationResult Authorize(MidLogHistoricoAlteracaoDSDomainService domainService = null)
        {
            // Same order as the update variant: store the service first, then run the check.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    public class MidLogHistoricoAlteracaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidLogHistoricoAlteracaoDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            /* PROTECTED REGION ID(AuthorizationMessage_219da343-095e-47ce-a4c8-9df08e616c81) ENABLED START */

            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(MidLogHistoricoAlteracaoDSDomainService)) as MidLogHistoricoAlteracaoDSDomainService;

            // Same header fallback as the update variant, checked as a Delete.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidLogHistoricoAlteracaoDS.MidLogHistoricoAlteracao", domainService?.Headers ?? ServiceHelper.GetHttpHeaders(), false);
            /* PROTECTED REGION END */
        }

        /// <summary>
        ///     Funcao que permite que outras classes acessem o metodo de autorizacao
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns></returns>
        public AuthorizationResult Authorize(MidLogHistoricoAlteracaoDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    public class MidLogHistoricoAlteracaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidLogHistoricoAlteracaoDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            /* PROTECTED REGION ID(AuthorizationMessage_219da343-095e-47ce-a4c8-9df08e616c81) ENABLED START */

            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(MidLogHistoricoAlteracaoDSDomainService)) as MidLogHistoricoAlteracaoDSDomainService;

            // Same header fallback as the update variant, checked as a Query.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidLogHistoricoAlteracaoDS.MidLogHistoricoAlteracao", domainService?.Headers ?? ServiceHelper.GetHttpHeaders(), false);
            /* PROTECTED REGION END */
        }

        /// <summary>
        ///     Funcao que permite que outras classes acessem o metodo de autorizacao
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns></returns>
        public AuthorizationResult Authorize(MidLogHistoricoAlteracaoDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
