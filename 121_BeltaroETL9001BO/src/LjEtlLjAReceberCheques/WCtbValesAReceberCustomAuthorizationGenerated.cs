using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.ETL9001.BO;
using System.Security.Principal;
using Beltaro.Tools;
namespace Beltaro.ETL9001.BO.LjEtlLjAReceberCheques
{
    /// <summary>
    /// Classe generica de autorizacao do banco para : WCtbValesAReceber.Update 
    /// </summary>
    // Title: WCtbValesAReceber.Update
    public class WCtbValesAReceberUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Validates custom logic to determine if the current user can access the specified operation.
        /// </summary>
        /// <param name="principal">Security principal containing the current user</param>
        /// <param name="authorizationContext">Operation context</param>
        /// <returns>AuthorizationResult that indicates success or failure of authorization</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows; Update access for WCtbValesAReceber rests on its Framework Auto
            // attribute.
            return AuthorizationResult.Allowed;
        }

    }


    /// <summary>
    /// Classe generica de autorizacao do banco para : WCtbValesAReceber.Insert 
    /// </summary>
    // Title: WCtbValesAReceber.Insert
    public class WCtbValesAReceberInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Validates custom logic to determine if the current user can access the specified operation.
        /// </summary>
        /// <param name="principal">Security principal containing the current user</param>
        /// <param name="authorizationContext">Operation context</param>
        /// <returns>AuthorizationResult that indicates success or failure of authorization</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows; Insert access rests on the Framework Auto attribute.
            return AuthorizationResult.Allowed;
        }

    }


    /// <summary>
    /// Classe generica de autorizacao do banco para : WCtbValesAReceber.Delete 
    /// </summary>
    // Title: WCtbValesAReceber.Delete
    public class WCtbValesAReceberDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Validates custom logic to determine if the current user can access the specified operation.
        /// </summary>
        /// <param name="principal">Security principal containing the current user</param>
        /// <param name="authorizationContext">Operation context</param>
        /// <returns>AuthorizationResult that indicates success or failure of authorization</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows; Delete access rests on the Framework Auto attribute.
            return AuthorizationResult.Allowed;
        }

    }


    /// <summary>
    /// Classe generica de autorizacao do banco para : WCtbValesAReceber.Query 
    /// </summary>
    // Title: WCtbValesAReceber.Query
    public class WCtbValesAReceberQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Validates custom logic to determine if the current user can access the specified operation.
        /// </summary>
        /// <param name="principal">Security principal containing the current user</param>
        /// <param name="authorizationContext">Operation context</param>
        /// <returns>AuthorizationResult that indicates success or failure of authorization</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows; Query access rests on the Framework Auto attribute.
            return AuthorizationResult.Allowed;
        }

    }


    /// <summary>
    /// Classe generica de autorizacao do Framework para : WCtbValesAReceber.Update 
    /// </summary>
    // Title: WCtbValesAReceber.Update
    public class WCtbValesAReceberUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LjEtlLjAReceberChequesDomainService _domainService;

        /// <summary>
        /// Validates custom logic to determine if the current user can access the specified operation.
        /// </summary>
        /// <param name="principal">Security principal containing the current user</param>
        /// <param name="authorizationContext">Operation context</param>
        /// <returns>AuthorizationResult that indicates success or failure of authorization</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Este método é utilizado como suporte para o tratamento dos Code Blocks de autorização
            //e não deve ser alterado

            var domainService = _domainService;
            if(domainService == null)
            {
                // The type looked up is the LojaAReceberCheques domain service, which is also the
                // service that handles WCtbValesAReceber.
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LjEtlLjAReceberChequesDomainService)) as Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LjEtlLjAReceberChequesDomainService;
            }
            // Uses the WCtbValesAReceber entity key, so its permissions are separate from
            // LojaAReceberCheques.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.WCtbValesAReceber", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        /// <summary>
        /// A null domainService makes the check read the current HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LjEtlLjAReceberChequesDomainService domainService = null)
        {
            _domainService = domainService;
            // Principal and context go in as null, so only the headers decide.
            return IsAuthorized(null, null);

        }
    }


    /// <summary>
    /// Classe generica de autorizacao do Framework para : WCtbValesAReceber.Insert 
    /// </summary>
    // Title: WCtbValesAReceber.Insert
    public class WCtbValesAReceberInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LjEtlLjAReceberChequesDomainService _domainService;

        /// <summary>
        /// Validates custom logic to determine if the current user can access the specified operation.
        /// </summary>
        /// <param name="principal">Security principal containing the current user</param>
        /// <param name="authorizationContext">Operation context</param>
        /// <returns>AuthorizationResult that indicates success or failure of authorization</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Este método é utilizado como suporte para o tratamento dos Code Blocks de autorização
            //e não deve ser alterado

            var domainService = _domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LjEtlLjAReceberChequesDomainService)) as Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LjEtlLjAReceberChequesDomainService;
            }
            // Insert rights are checked for the WCtbValesAReceber entity key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.WCtbValesAReceber", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        public AuthorizationResult Authorize(Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LjEtlLjAReceberChequesDomainService domainService = null)
        {
            _domainService = domainService;
            // Null principal and context; only the headers decide.
            return IsAuthorized(null, null);

        }
    }


    /// <summary>
    /// Classe generica de autorizacao do Framework para : WCtbValesAReceber.Delete 
    /// </summary>
    // Title: WCtbValesAReceber.Delete
    public class WCtbValesAReceberDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LjEtlLjAReceberChequesDomainService _domainService;

        /// <summary>
        /// Validates custom logic to determine if the current user can access the specified operation.
        /// </summary>
        /// <param name="principal">Security principal containing the current user</param>
        /// <param name="authorizationContext">Operation context</param>
        /// <returns>AuthorizationResult that indicates success or failure of authorization</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Este método é utilizado como suporte para o tratamento dos Code Blocks de autorização
            //e não deve ser alterado

            var domainService = _domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LjEtlLjAReceberChequesDomainService)) as Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LjEtlLjAReceberChequesDomainService;
            }
            // Delete rights are checked for the WCtbValesAReceber entity key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.WCtbValesAReceber", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        public AuthorizationResult Authorize(Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LjEtlLjAReceberChequesDomainService domainService = null)
        {
            _domainService = domainService;
            // Null principal and context; only the headers decide.
            return IsAuthorized(null, null);

        }
    }


    /// <summary>
    /// Classe generica de autorizacao do Framework para : WCtbValesAReceber.Query 
    /// </summary>
    // Title: WCtbValesAReceber.Query
    public class WCtbValesAReceberQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LjEtlLjAReceberChequesDomainService _domainService;

        /// <summary>
        /// Validates custom logic to determine if the current user can access the specified operation.
        /// </summary>
        /// <param name="principal">Security principal containing the current user</param>
        /// <param name="authorizationContext">Operation context</param>
        /// <returns>AuthorizationResult that indicates success or failure of authorization</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Este método é utilizado como suporte para o tratamento dos Code Blocks de autorização
            //e não deve ser alterado

            var domainService = _domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LjEtlLjAReceberChequesDomainService)) as Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LjEtlLjAReceberChequesDomainService;
            }
            // Query rights are checked for the WCtbValesAReceber entity key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.WCtbValesAReceber", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        public AuthorizationResult Authorize(Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LjEtlLjAReceberChequesDomainService domainService = null)
        {
            _domainService = domainService;
            // Null principal and context; only the headers decide.
            return IsAuthorized(null, null);

        }
    }
}
