/*
 * Authorization attributes for the product-colors operations, in two kinds. The plain attributes
 * allow every request without looking at the principal or the context. Each Auto attribute passes
 * its operation type and the fixed name "Beltaro.ETL9001.BO" to
 * BeltaroAutorization.ValidateAuthorization, together with request headers. Those headers come
 * from a stored domain service first, then from a service found in the authorization context, and
 * otherwise from ServiceHelper.GetHttpHeaders(). Their Authorize method stores the domain service
 * in a field and then calls IsAuthorized with a null principal and a null context, so on that path
 * the field is the only source of a service.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using SolsaDex.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutoCores
{
    /// <summary>
    /// Classe de autorização para atualização
    /// </summary>
    public class ProdutoCoresUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed in every case; neither principal nor authorizationContext is read, so
        /// any update call under this attribute passes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização para Inserção
    /// </summary>
    public class ProdutoCoresInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Like the update variant, every insert request is allowed without inspecting either
        /// argument.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização para deleção
    /// </summary>
    public class ProdutoCoresDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Every delete request is allowed; neither argument is inspected.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização para consulta
    /// </summary>
    public class ProdutoCoresQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Every query request is allowed; neither argument is inspected.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe Autoatributo para Atualizar.
    /// A classe que utilizar esta atributo de autorização deve opcionalmente passar como parametro o domainService
    /// que será utilizado para obter header caso não seja possivel passar o contexto da requisição de autorização(AuthorizationContext)
    /// devido as entidades usadas serem Trackables.
    /// </summary>
    public class ProdutoCoresUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// Only Authorize sets this field, and nothing clears it. A service stored by one Authorize
        /// call stays on this attribute instance and takes priority over the context in later
        /// IsAuthorized calls, until Authorize is called again; passing null resets it.
        /// </summary>
        private LjEtlProdutoCoresDomainService _domainService;

        /// <summary>
        /// The principal is never used. The result depends only on the operation type and on which
        /// headers reach ValidateAuthorization: the stored field's headers, then the context
        /// service's headers, then ServiceHelper.GetHttpHeaders().
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // verifica se o atributo foi inicializado com o método ...Auto(LjEtlProdutoCoresDomainService domainService)
            // essa inicialização do atributo é necessária para quando a classe de autorização for usada para entidade Trackable.
            // caso foi passado o domaiservice ...DomainService.Headers será utilizado para autorizar pois neste caso não será possivel
            // pegar o header pelo contexto 
            var domainService = this._domainService;
            // Example: under Authorize() with no argument, both the field and the context are
            // null, so domainService stays null and the headers come from
            // ServiceHelper.GetHttpHeaders().
            if (domainService == null)
            {
                // verifica se o contexto não é null, se não recupera o domainservice para obter o header
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutoCoresDomainService)) as LjEtlProdutoCoresDomainService;
            }

            // carrega dll BeltaroAutorization para efetuar a autorizaçao 
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));

        }

        /// <summary>
        /// Lets code run the check directly instead of through the attribute pipeline. The optional
        /// domainService becomes the header source, and leaving it out falls back to ServiceHelper
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutoCoresDomainService domainService = null)
        {
            this._domainService = domainService;
            // Because the context is null, the GetService lookup is skipped, so the field set just
            // above alone decides the header source.
            return this.IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Classe Autoatributo para Inserir
    /// A classe que utilizar esta atributo de autorização deve opcionalmente passar como parametro o domainService
    /// que será utilizado para obter header caso não seja possivel passar o contexto da requisição de autorização(AuthorizationContext)
    /// devido as entidades usadas serem Trackables.
    /// </summary>
    public class ProdutoCoresInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// Same lifetime as in the update variant: set by Authorize, never cleared, and kept for
        /// later calls on this instance.
        /// </summary>
        private LjEtlProdutoCoresDomainService _domainService;

        /// <summary>
        /// Same header selection as the update variant; only AuthorizationType.Insert differs.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // verifica se o atributo foi inicializado com o método ...Auto(LjEtlProdutoCoresDomainService domainService)
            // essa inicialização do atributo é necessária para quando a classe de autorização for usada para entidade Trackable.
            // caso foi passado o domaiservice ...DomainService.Headers será utilizado para autorizar pois neste caso não será possivel
            // pegar o header pelo contexto 
            var domainService = this._domainService;
            if (domainService == null)
            {
                // verifica se o contexto não é null, se não recupera o domainservice para obter o header
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutoCoresDomainService)) as LjEtlProdutoCoresDomainService;
            }

            // carrega dll BeltaroAutorization para efetuar a autorizaçao 
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));

        }

        public AuthorizationResult Authorize(LjEtlProdutoCoresDomainService domainService = null)
        {
            this._domainService = domainService;
            // A null context skips the service lookup, so the stored field or ServiceHelper
            // headers decide the result.
            return this.IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Classe Autoatributo para Deletar
    /// A classe que utilizar esta atributo de autorização deve opcionalmente passar como parametro o domainService
    /// que será utilizado para obter header caso não seja possivel passar o contexto da requisição de autorização(AuthorizationContext)
    /// devido as entidades usadas serem Trackables.
    /// </summary>
    public class ProdutoCoresDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// Set by Authorize and kept on the instance until the next Authorize call replaces it.
        /// </summary>
        private LjEtlProdutoCoresDomainService _domainService;

        /// <summary>
        /// Same header selection as the other Auto attributes, with AuthorizationType.Delete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // verifica se o atributo foi inicializado com o método ...Auto(LjEtlProdutoCoresDomainService domainService)
            // essa inicialização do atributo é necessária para quando a classe de autorização for usada para entidade Trackable.
            // caso foi passado o domaiservice ...DomainService.Headers será utilizado para autorizar pois neste caso não será possivel
            // pegar o header pelo contexto 
            var domainService = this._domainService;
            if (domainService == null)
            {
                // verifica se o contexto não é null, se não recupera o domainservice para obter o header
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutoCoresDomainService)) as LjEtlProdutoCoresDomainService;
            }

            // carrega dll BeltaroAutorization para efetuar a autorizaçao 
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));

        }

        public AuthorizationResult Authorize(LjEtlProdutoCoresDomainService domainService = null)
        {
            this._domainService = domainService;
            // With a null context only the field just stored, or the ServiceHelper fallback,
            // supplies the headers.
            return this.IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Classe Autoatributo para Consultar
    /// A classe que utilizar esta atributo de autorização deve opcionalmente passar como parametro o domainService
    /// que será utilizado para obter header caso não seja possivel passar o contexto da requisição de autorização(AuthorizationContext)
    /// devido as entidades usadas serem Trackables.
    /// </summary>
    public class ProdutoCoresQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// Set by Authorize and kept on the instance until the next Authorize call replaces it.
        /// </summary>
        private LjEtlProdutoCoresDomainService _domainService;

        /// <summary>
        /// Same header selection as the other Auto attributes, with AuthorizationType.Query.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // verifica se o atributo foi inicializado com o método ...Auto(LjEtlProdutoCoresDomainService domainService)
            // essa inicialização do atributo é necessária para quando a classe de autorização for usada para entidade Trackable.
            // caso foi passado o domaiservice ...DomainService.Headers será utilizado para autorizar pois neste caso não será possivel
            // pegar o header pelo contexto 
            var domainService = this._domainService;
            if (domainService == null)
            {
                // verifica se o contexto não é null, se não recupera o domainservice para obter o header
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutoCoresDomainService)) as LjEtlProdutoCoresDomainService;
            }

            // carrega dll BeltaroAutorization para efetuar a autorizaçao 
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));

        }

        public AuthorizationResult Authorize(LjEtlProdutoCoresDomainService domainService = null)
        {
            this._domainService = domainService;
            // With a null context only the field just stored, or the ServiceHelper fallback,
            // supplies the headers.
            return this.IsAuthorized(null, null);
        }

    }
}
