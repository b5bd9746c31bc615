/*
 * Authorization attributes for the ProdutosNve update, insert, delete and query operations. The
 * four manual attributes grant every request. The four Auto attributes pick a header source and
 * pass it, with their operation type and a fixed entity name, to
 * BeltaroAutorization.ValidateAuthorization. Headers come from a domain service given to
 * Authorize, otherwise from the service the authorization context resolves, otherwise from
 * ServiceHelper.GetHttpHeaders(). Authorize lets other services run the same check without a
 * framework context. The Auto classes are identical except for the AuthorizationType they pass.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Security;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.ETL9001.BO.LjEtlProdutosNve;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlProdutosNve
{
    // Este arquivo contém as classes de autorização responsáveis por controlar o acesso do usuário as operações do serviço.
    // Para as classes auto geradas, o método Authorize espera uma instancia da classe de domínio para leitura do HttpHeaders.
    
    /// <summary>
    ///  A classe de autorização responsável por controlar o acesso do usuário a operação Update do serviço ( Método implementado manualmente pelo usuário )
    /// </summary>
    public class ProdutosNveUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Neither the principal nor the context is read, so every Update call guarded by this
        /// attribute gets Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    ///  A classe de autorização responsável por controlar o acesso do usuário a operação Insert do serviço ( Método implementado manualmente pelo usuário )
    /// </summary>
    public class ProdutosNveInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Like the manual Update attribute, this returns Allowed for every Insert call without
        /// looking at its arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    ///  A classe de autorização responsável por controlar o acesso do usuário a operação Delete do serviço ( Método implementado manualmente pelo usuário )
    /// </summary>
    public class ProdutosNveDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Delete calls guarded by this attribute are always allowed, whatever principal or context
        /// arrives.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    ///  A classe de autorização responsável por controlar o acesso do usuário a operação Select do serviço ( Método implementado manualmente pelo usuário )
    /// </summary>
    public class ProdutosNveQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Query calls guarded by this attribute are always allowed; the principal and context are
        /// never read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    ///  A classe de autorização responsável por controlar o acesso do usuário a operação Update do serviço ( Método gerado automaticamente )
    /// </summary>
    public class ProdutosNveUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize sets this field, and it keeps its value between calls on the same
        /// attribute instance. While it is non-null, it takes precedence over whatever service the
        /// authorization context could supply.
        /// </summary>
        private LjEtlProdutosNveDomainService _domainService;

        /// <summary>
        /// The principal is never read; the result depends only on the headers chosen here and on
        /// ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The `as` cast yields null when there is no context or the resolved service is
                // not a LjEtlProdutosNveDomainService. In both cases the call falls back to the
                // current request's headers through ServiceHelper.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosNveDomainService)) as LjEtlProdutosNveDomainService;
            }

            // The fixed entity name identifies ProdutosNve, so the same headers can get different
            // results for Update, Insert, Delete and Query.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlProdutosNve.ProdutosNve", domainService == null ? ServiceHelper.GetHttpHeaders() : (domainService.Headers));
        }

        /// <summary>
        /// Método implementado para uso externo por outros serviços. Permite determinar a autorização, passando alguns parametros inbtegrados ao HttpHeaders
        /// </summary>
        /// <param name="domainService">Instância do serviço de domínio cujos Http Headers serão utilizados na validação</param>
        /// <returns>Retorna uma instancia de AuthorizationResult indicando se o usuário possui ou não permissão para executar a operação</returns>
        public AuthorizationResult Authorize(LjEtlProdutosNveDomainService domainService = null)
        {
            // Each call overwrites the stored service. Passing nothing clears an earlier instance,
            // so the check falls back to the context or the request headers.
            _domainService = domainService;

            // Passing null for both arguments works because IsAuthorized checks the context for
            // null before using it and never reads the principal.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    ///  A classe de autorização responsável por controlar o acesso do usuário a operação Insert do serviço ( Método gerado automaticamente )
    /// </summary>
    public class ProdutosNveInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and kept until the next Authorize call on this instance; when non-null,
        /// it takes precedence over the context's service.
        /// </summary>
        private LjEtlProdutosNveDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // A missing context or a service of another type leaves this null, which selects
                // ServiceHelper.GetHttpHeaders() below.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosNveDomainService)) as LjEtlProdutosNveDomainService;
            }

            // AuthorizationType.Insert is the only difference from the Update variant; the entity
            // name and the header fallback order are the same.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlProdutosNve.ProdutosNve", domainService == null ? ServiceHelper.GetHttpHeaders() : (domainService.Headers));
        }

        /// <summary>
        /// Método implementado para uso externo por outros serviços. Permite determinar a autorização, passando alguns parametros inbtegrados ao HttpHeaders
        /// </summary>
        /// <param name="domainService">Instância do serviço de domínio cujos Http Headers serão utilizados na validação</param>
        /// <returns>Retorna uma instancia de AuthorizationResult indicando se o usuário possui ou não permissão para executar a operação</returns>
        public AuthorizationResult Authorize(LjEtlProdutosNveDomainService domainService = null)
        {
            // Overwrites any earlier service, so a null argument resets the lookup to the context
            // or the request headers.
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    ///  A classe de autorização responsável por controlar o acesso do usuário a operação Delete do serviço ( Método gerado automaticamente )
    /// </summary>
    public class ProdutosNveDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosNveDomainService _domainService;

        /// <summary>
        /// Resolves headers in the same order as the Update variant: stored service, then the
        /// context's service, then the current request.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosNveDomainService)) as LjEtlProdutosNveDomainService;
            }

            // The Delete check is made against the same fixed entity name as the other operations.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlProdutosNve.ProdutosNve", domainService == null ? ServiceHelper.GetHttpHeaders() : (domainService.Headers));
        }

        /// <summary>
        /// Método implementado para uso externo por outros serviços. Permite determinar a autorização, passando alguns parametros inbtegrados ao HttpHeaders
        /// </summary>
        /// <param name="domainService">Instância do serviço de domínio cujos Http Headers serão utilizados na validação</param>
        /// <returns>Retorna uma instancia de AuthorizationResult indicando se o usuário possui ou não permissão para executar a operação</returns>
        public AuthorizationResult Authorize(LjEtlProdutosNveDomainService domainService = null)
        {
            // Stores the service for IsAuthorized to read. The value persists on this instance
            // until the next Authorize call replaces it.
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    ///  A classe de autorização responsável por controlar o acesso do usuário a operação Select do serviço ( Método gerado automaticamente )
    /// </summary>
    public class ProdutosNveQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosNveDomainService _domainService;

        /// <summary>
        /// Principal unused; the headers chosen here are the only per-call input to
        /// ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosNveDomainService)) as LjEtlProdutosNveDomainService;
            }

            // Query is the read operation; whether it is allowed is decided in
            // ValidateAuthorization from these headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlProdutosNve.ProdutosNve", domainService == null ? ServiceHelper.GetHttpHeaders() : (domainService.Headers));
        }

        /// <summary>
        /// Método implementado para uso externo por outros serviços. Permite determinar a autorização, passando alguns parametros inbtegrados ao HttpHeaders
        /// </summary>
        /// <param name="domainService">Instância do serviço de domínio cujos Http Headers serão utilizados na validação</param>
        /// <returns>Retorna uma instancia de AuthorizationResult indicando se o usuário possui ou não permissão para executar a operação</returns>
        public AuthorizationResult Authorize(LjEtlProdutosNveDomainService domainService = null)
        {
            // Passing no service makes the check read the headers of the HTTP request being
            // handled, through ServiceHelper.
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }
}
