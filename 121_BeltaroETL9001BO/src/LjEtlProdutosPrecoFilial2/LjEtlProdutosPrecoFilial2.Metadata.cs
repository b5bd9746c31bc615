/*
 * Defines authorization attributes for the WEtlProdutosPrecoFilial entity of a RIA Services domain
 * service. One grants every query unconditionally. The other four, one per operation type (update,
 * insert, delete, query), pass the check to BeltaroAutorization.ValidateAuthorization with the
 * entity's full name and a set of request headers. Those headers come from a domain service, taken
 * first from a field set by Authorize and then from the framework's authorization context; when
 * neither yields one, ServiceHelper.GetHttpHeaders supplies them. Authorize lets code run a check
 * directly, while the framework reaches IsAuthorized through the attribute base class.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2
{
    /// <summary>
    /// Autorização personalizada da operação de query de <c>WEtlProdutosPrecoFilial</c>; sempre permite o acesso.
    /// </summary>
    public class WEtlProdutosPrecoFilialQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Substitua este método para executar a autorização personalizada.
        /// </summary>
        /// <param name="principal">
        /// Contém informações sobre o usuário em nome de quem a solicitação está sendo executada.<br />
        /// Para saber mais: http://msdn.microsoft.com/pt-br/library/86df2ex8.aspx.
        /// </param>
        /// <param name="authorizationContext">
        /// Contém informações de estado de contexto para o atributo de autorização customizado.
        /// </param>
        /// <returns>
        /// Um resultado de autorização permitido/negado, incluindo os erros que causaram a falha de autorização.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither the principal nor the context is read, so this check passes for every caller
            // and never carries errors.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update permission custom authorization based on Beltaro autorization rule 
    /// </summary>
    public class WEtlProdutosPrecoFilialUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain Service which initated authorization
        /// </summary>
        private LjEtlProdutosPrecoFilial2DomainService _domainService;

        /// <summary>
        /// Beltaro custom authorization
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The field takes precedence over the context: it holds whatever was passed to the
            // most recent Authorize call on this instance, and it stays set after that call
            // returns.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Authorize passes a null context, so this lookup runs only when the framework
                // invokes the check; the as-cast leaves null if the context supplies no service or
                // one of another type, which sends the check to the fallback headers.
                if (authorizationContext != null)
                    domainService = authorizationContext.GetService(typeof(LjEtlProdutosPrecoFilial2DomainService)) as LjEtlProdutosPrecoFilial2DomainService;
            }

            // The entity name literal matches this namespace plus the entity class name, so
            // renaming either leaves it unchanged. Example: Authorize(service) sends
            // service.Headers; a framework call whose context holds no such service, with the
            // field still null, sends ServiceHelper.GetHttpHeaders().
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.WEtlProdutosPrecoFilial", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Try to authorize action
        /// </summary>
        /// <param name="domainService">Domain Service which initated authorization</param>
        /// <returns>Authorization is OK?</returns>
        public AuthorizationResult Authorize(LjEtlProdutosPrecoFilial2DomainService domainService = null)
        {
            // The field is how the service reaches IsAuthorized, whose signature has no slot for
            // it; calling Authorize() with no argument clears any earlier service, so the headers
            // fall back to ServiceHelper.GetHttpHeaders().
            _domainService = domainService;
            // Both arguments are null: the principal is never read here and the null context skips
            // the service lookup, so the result depends only on the stored service or the fallback
            // headers.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert permission custom authorization based on Beltaro autorization rule 
    /// </summary>
    public class WEtlProdutosPrecoFilialInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain Service which initated authorization
        /// </summary>
        private LjEtlProdutosPrecoFilial2DomainService _domainService;

        /// <summary>
        /// Beltaro custom authorization
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same resolution order as the update check: stored service, then the context's
            // service, then no service.
            var domainService = _domainService;
            if (domainService == null)
            {
                if (authorizationContext != null)
                    domainService = authorizationContext.GetService(typeof(LjEtlProdutosPrecoFilial2DomainService)) as LjEtlProdutosPrecoFilial2DomainService;
            }

            // Only AuthorizationType.Insert differs from the update check, so inserts are judged
            // by their own rule for the same entity name.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.WEtlProdutosPrecoFilial", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Try to authorize action
        /// </summary>
        /// <param name="domainService">Domain Service which initated authorization</param>
        /// <returns>Authorization is OK?</returns>
        public AuthorizationResult Authorize(LjEtlProdutosPrecoFilial2DomainService domainService = null)
        {
            // As with update, the passed service stays in the field, so a later framework call on
            // this same instance uses it instead of the context's service.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete permission custom authorization based on Beltaro autorization rule 
    /// </summary>
    public class WEtlProdutosPrecoFilialDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain Service which initated authorization
        /// </summary>
        private LjEtlProdutosPrecoFilial2DomainService _domainService;

        /// <summary>
        /// Beltaro custom authorization
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolves the service the same way as the update and insert checks before consulting
            // the delete rule.
            var domainService = _domainService;
            if (domainService == null)
            {
                if (authorizationContext != null)
                    domainService = authorizationContext.GetService(typeof(LjEtlProdutosPrecoFilial2DomainService)) as LjEtlProdutosPrecoFilial2DomainService;
            }

            // The AuthorizationResult from the rule check is returned unchanged, so any errors it
            // carries reach the caller as they are.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.WEtlProdutosPrecoFilial", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Try to authorize action
        /// </summary>
        /// <param name="domainService">Domain Service which initated authorization</param>
        /// <returns>Authorization is OK?</returns>
        public AuthorizationResult Authorize(LjEtlProdutosPrecoFilial2DomainService domainService = null)
        {
            // A null argument resets the field, so a delete check after an earlier
            // Authorize(service) no longer uses that service's headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query permission custom authorization based on Beltaro autorization rule 
    /// </summary>
    public class WEtlProdutosPrecoFilialQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain Service which initated authorization
        /// </summary>
        private LjEtlProdutosPrecoFilial2DomainService _domainService;

        /// <summary>
        /// Beltaro custom authorization
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolution order is identical to the other three auto attributes.
            var domainService = _domainService;
            if (domainService == null)
            {
                if (authorizationContext != null)
                    domainService = authorizationContext.GetService(typeof(LjEtlProdutosPrecoFilial2DomainService)) as LjEtlProdutosPrecoFilial2DomainService;
            }

            // Unlike the query attribute at the top of the file, which allows everything, this one
            // makes queries pass the Query rule for the same entity name.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.WEtlProdutosPrecoFilial", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Try to authorize action
        /// </summary>
        /// <param name="domainService">Domain Service which initated authorization</param>
        /// <returns>Authorization is OK?</returns>
        public AuthorizationResult Authorize(LjEtlProdutosPrecoFilial2DomainService domainService = null)
        {
            // Stores the service for IsAuthorized and then runs the query rule check with a null
            // principal and a null context.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
