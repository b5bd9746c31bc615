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
    /// Classe generica de autorizacao do banco para : LojaAReceberCheques.Update 
    /// </summary>
    // Title: LojaAReceberCheques.Update
    public class LojaAReceberChequesUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Validates custom logic to determine if the current user can access the specified operation.
        /// </summary>
        /// <param name="principal">Security principal containing the current user</param>
        /// <param name="authorizationContext">Operation context</param>
        /// <returns>AuthorizationResult that indicates success or failure of authorization</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows; the real check is the Framework Auto attribute for Update.
            return AuthorizationResult.Allowed;
        }

    }


    /// <summary>
    /// Classe generica de autorizacao do banco para : LojaAReceberCheques.Insert 
    /// </summary>
    // Title: LojaAReceberCheques.Insert
    public class LojaAReceberChequesInsertCustomAuthorizationAttribute : AuthorizationAttribute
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
    /// Classe generica de autorizacao do banco para : LojaAReceberCheques.Delete 
    /// </summary>
    // Title: LojaAReceberCheques.Delete
    public class LojaAReceberChequesDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Validates custom logic to determine if the current user can access the specified operation.
        /// </summary>
        /// <param name="principal">Security principal containing the current user</param>
        /// <param name="authorizationContext">Operation context</param>
        /// <returns>AuthorizationResult that indicates success or failure of authorization</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows; Delete access rests on the Framework Auto attribute and the check
            // inside DeleteLojaAReceberCheques.
            return AuthorizationResult.Allowed;
        }

    }


    /// <summary>
    /// Classe generica de autorizacao do banco para : LojaAReceberCheques.Query 
    /// </summary>
    // Title: LojaAReceberCheques.Query
    public class LojaAReceberChequesQueryCustomAuthorizationAttribute : AuthorizationAttribute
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
    /// Classe generica de autorizacao do Framework para : LojaAReceberCheques.Update 
    /// </summary>
    // Title: LojaAReceberCheques.Update
    public class LojaAReceberChequesUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                // A null context, or one without this service, leaves it null.
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LjEtlLjAReceberChequesDomainService)) as Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LjEtlLjAReceberChequesDomainService;
            }
            // The entity name passed here is the key the permission service checks for this
            // operation type.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LojaAReceberCheques", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        /// <summary>
        /// Lets server code run the same check outside the attribute pipeline; a null domainService
        /// makes it read the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LjEtlLjAReceberChequesDomainService domainService = null)
        {
            _domainService = domainService;
            // Principal and context go in as null, so the decision rests only on the headers.
            return IsAuthorized(null, null);

        }
    }


    /// <summary>
    /// Classe generica de autorizacao do Framework para : LojaAReceberCheques.Insert 
    /// </summary>
    // Title: LojaAReceberCheques.Insert
    public class LojaAReceberChequesInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
            // Insert rights are checked for the LojaAReceberCheques entity key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LojaAReceberCheques", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        public AuthorizationResult Authorize(Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LjEtlLjAReceberChequesDomainService domainService = null)
        {
            _domainService = domainService;
            // Null principal and context; only the headers decide.
            return IsAuthorized(null, null);

        }
    }


    /// <summary>
    /// Classe generica de autorizacao do Framework para : LojaAReceberCheques.Delete 
    /// </summary>
    // Title: LojaAReceberCheques.Delete
    public class LojaAReceberChequesDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
            // Delete rights for LojaAReceberCheques; DeleteLojaAReceberCheques calls this through
            // Authorize(this).
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LojaAReceberCheques", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        public AuthorizationResult Authorize(Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LjEtlLjAReceberChequesDomainService domainService = null)
        {
            _domainService = domainService;
            // Returns the permission service's result unchanged; the caller throws on anything but
            // Allowed.
            return IsAuthorized(null, null);

        }
    }


    /// <summary>
    /// Classe generica de autorizacao do Framework para : LojaAReceberCheques.Query 
    /// </summary>
    // Title: LojaAReceberCheques.Query
    public class LojaAReceberChequesQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
            // Query rights are checked for the LojaAReceberCheques entity key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LojaAReceberCheques", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        public AuthorizationResult Authorize(Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LjEtlLjAReceberChequesDomainService domainService = null)
        {
            _domainService = domainService;
            // Null principal and context; only the headers decide.
            return IsAuthorized(null, null);

        }
    }
}
