/*
 * Defines two families of authorization attributes for the LojaVendaTrocaTicket entity, with one
 * attribute per operation (update, insert, delete, query). The plain attributes grant every
 * request without looking at their arguments. The Auto attributes delegate to
 * BeltaroAutorization.ValidateAuthorization, passing their operation type, the entity's full type
 * name and a set of headers. The headers come from a domain service, taken first from the field
 * filled by Authorize, then from the authorization context, and otherwise from
 * ServiceHelper.GetHttpHeaders. Authorize lets code run a check directly: it stores the service
 * and then calls the protected IsAuthorized with no principal and no context.
 */
namespace Beltaro.ETL9001.BO.ljEtlLojaVendaTrocaTicket
{
    /// <summary>
    /// Classe de autorização para operação de atualização.
    /// </summary>
    public class LojaVendaTrocaTicketUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Validação de permissão de acesso para atualização.
        /// </summary>
        /// <param name="principal">Objeto Principal.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Descrição da autorização.</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Returns Allowed for any principal and context, including null ones, so this
            // attribute never refuses an update call.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização para operação de Inclusão.
    /// </summary>
    public class LojaVendaTrocaTicketInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Validação de permissão de acesso para inclusão.
        /// </summary>
        /// <param name="principal">Objeto Principal.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Descrição da autorização.</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Gives the same unconditional result as the update attribute, and reads nothing about
            // the caller or the inserted entity.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização para operação de Exclusão.
    /// </summary>
    public class LojaVendaTrocaTicketDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Validação de permissão de acesso para exclusão.
        /// </summary>
        /// <param name="principal">Objeto Principal.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Descrição da autorização.</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Deletion is granted in every case; the principal and context arguments go unused.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Classe de autorização para operação de consulta.
    /// </summary>
    public class LojaVendaTrocaTicketQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Validação de permissão de acesso para para consulta.
        /// </summary>
        /// <param name="principal">Objeto Principal.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Descrição da autorização.</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
           // Queries are granted unconditionally; unlike the Query Auto attribute below, this
           // check sends no headers anywhere.
           return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização para operação de atualização automática.
    /// </summary>
    public class LojaVendaTrocaTicketUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Domain service stored by Authorize. Nothing here clears it, so it stays in use for later
        /// IsAuthorized calls on this instance until Authorize is called again, possibly with null.
        /// </summary>
        private ljEtlLojaVendaTrocaTicketDomainService _domainService;

        /// <summary>
        /// Validação de permissão de acesso para atualização.
        /// </summary>
        /// <param name="principal">Objeto Principal.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Descrição da autorização.</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The stored service takes precedence over the context: when Authorize supplied one,
            // the context is not consulted at all.
            var domainService = this._domainService;
            if (domainService == null)
            {
                // Authorize passes a null context, so this guard keeps GetService from being
                // called on null; the as cast yields null instead of throwing when the context
                // holds no service of this type.
                domainService = authorizationContext == null ? null :
                    authorizationContext.GetService(typeof(ljEtlLojaVendaTrocaTicketDomainService)) as ljEtlLojaVendaTrocaTicketDomainService;
            }
            // Sends the Update operation type and the entity's fully qualified type name. The name
            // is a literal string, so it must be edited by hand if the class is renamed or moved.
            // The headers fall back to ServiceHelper.GetHttpHeaders only when neither the field
            // nor the context gave a service, and whatever ValidateAuthorization returns is passed
            // back unchanged.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO.ljEtlLojaVendaTrocaTicket.LojaVendaTrocaTicket",
                domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo de autorização automatica que recebe um serviço de domínio e realiza a consulta no motor de autenticação para confirmar se o usuário logado possui permissão para executar o serviço especificado.
        /// </summary>
        /// <param name="domainService">Serviço de domínio que terá a permissão consultada, caso não seja informado, será utilizado os header configurados no web.config, caso contrário, será realizado a consulta através do objeto System.ServiceModel.Web.WebOperationContext.Current.
        /// Isso pode ocorrer em serviços REST ou ODATA.</param>
        /// <returns>Retorna o System.ComponentModel.DataAnnotations.AuthorizationResult informando se o serviço está ou não autorizado para o usuário logado.</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ljEtlLojaVendaTrocaTicketDomainService domainService = null)
        {
            // The field must be set before the call below, because IsAuthorized receives no
            // context and would otherwise find no service; passing null resets it, so the headers
            // then come from ServiceHelper.GetHttpHeaders.
            this._domainService = domainService;
            // Principal and context are both null, so the only inputs that reach the check are the
            // stored service and the fixed Update operation type.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização para operação de inclusão automática.
    /// </summary>
    public class LojaVendaTrocaTicketInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Plays the same role as the update Auto attribute's field: it holds the service last
        /// given to Authorize and is read by every later IsAuthorized call.
        /// </summary>
        private ljEtlLojaVendaTrocaTicketDomainService _domainService;

        /// <summary>
        /// Validação de permissão de acesso para inclusão.
        /// </summary>
        /// <param name="principal">Objeto Principal.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Descrição da autorização.</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // For example, Authorize(service) makes this local the given service and skips the
            // lookup, while Authorize() leaves it null, and with the null context the lookup also
            // gives null.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null :
                    authorizationContext.GetService(typeof(ljEtlLojaVendaTrocaTicketDomainService)) as ljEtlLojaVendaTrocaTicketDomainService;
            }
            // Only the operation type differs from the update check: Insert is sent with the same
            // entity name and the same choice of headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO.ljEtlLojaVendaTrocaTicket.LojaVendaTrocaTicket",
                domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo de autorização automatica que recebe um serviço de domínio e realiza a consulta no motor de autenticação para confirmar se o usuário logado possui permissão para executar o serviço especificado.
        /// </summary>
        /// <param name="domainService">Serviço de domínio que terá a permissão consultada, caso não seja informado, será utilizado os header configurados no web.config, caso contrário, será realizado a consulta através do objeto System.ServiceModel.Web.WebOperationContext.Current.
        /// Isso pode ocorrer em serviços REST ou ODATA.</param>
        /// <returns>Retorna o System.ComponentModel.DataAnnotations.AuthorizationResult informando se o serviço está ou não autorizado para o usuário logado.</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ljEtlLojaVendaTrocaTicketDomainService domainService = null)
        {
            // Overwrites any service stored by an earlier call, so each Authorize call decides the
            // header source for itself.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização para operação de exclusão automática.
    /// </summary>
    public class LojaVendaTrocaTicketDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Shared between Authorize and IsAuthorized for the delete check; when the framework calls
        /// IsAuthorized with a context after Authorize has set this, the context's service is
        /// ignored.
        /// </summary>
        private ljEtlLojaVendaTrocaTicketDomainService _domainService;

        /// <summary>
        /// Validação de permissão de acesso para exclusão.
        /// </summary>
        /// <param name="principal">Objeto Principal.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Descrição da autorização.</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                // When the attribute runs through the framework with no earlier Authorize call,
                // the domain service is resolved from the context, so its Headers are used instead
                // of the fallback.
                domainService = authorizationContext == null ? null :
                    authorizationContext.GetService(typeof(ljEtlLojaVendaTrocaTicketDomainService)) as ljEtlLojaVendaTrocaTicketDomainService;
            }
            // Delete is the operation type here; a null domain service at this point means the
            // headers come from ServiceHelper.GetHttpHeaders.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO.ljEtlLojaVendaTrocaTicket.LojaVendaTrocaTicket",
                domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo de autorização automatica que recebe um serviço de domínio e realiza a consulta no motor de autenticação para confirmar se o usuário logado possui permissão para executar o serviço especificado.
        /// </summary>
        /// <param name="domainService">Serviço de domínio que terá a permissão consultada, caso não seja informado, será utilizado os header configurados no web.config, caso contrário, será realizado a consulta através do objeto System.ServiceModel.Web.WebOperationContext.Current.
        /// Isso pode ocorrer em serviços REST ou ODATA.</param>
        /// <returns>Retorna o System.ComponentModel.DataAnnotations.AuthorizationResult informando se o serviço está ou não autorizado para o usuário logado.</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ljEtlLojaVendaTrocaTicketDomainService domainService = null)
        {
            // Stores the service, then runs the check synchronously and returns the same result
            // object that IsAuthorized yields.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização para operação de consulta automática.
    /// </summary>
    public class LojaVendaTrocaTicketQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Service remembered from the last Authorize call for the query check; it stays null until
        /// Authorize receives a non-null argument.
        /// </summary>
        private ljEtlLojaVendaTrocaTicketDomainService _domainService;
        /// <summary>
        /// Validação de permissão de acesso para consulta.
        /// </summary>
        /// <param name="principal">Objeto Principal.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Descrição da autorização.</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Headers are taken from the stored service, else from the context's service, else
            // from the helper; the first non-null service decides.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null :
                    authorizationContext.GetService(typeof(ljEtlLojaVendaTrocaTicketDomainService)) as ljEtlLojaVendaTrocaTicketDomainService;
            }
            // Sends Query with the same entity name, so the query, insert, update and delete
            // checks differ only in this operation type argument.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO.ljEtlLojaVendaTrocaTicket.LojaVendaTrocaTicket",
                domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo de autorização automatica que recebe um serviço de domínio e realiza a consulta no motor de autenticação para confirmar se o usuário logado possui permissão para executar o serviço especificado.
        /// </summary>
        /// <param name="domainService">Serviço de domínio que terá a permissão consultada, caso não seja informado, será utilizado os header configurados no web.config, caso contrário, será realizado a consulta através do objeto System.ServiceModel.Web.WebOperationContext.Current.
        /// Isso pode ocorrer em serviços REST ou ODATA.</param>
        /// <returns>Retorna o System.ComponentModel.DataAnnotations.AuthorizationResult informando se o serviço está ou não autorizado para o usuário logado.</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ljEtlLojaVendaTrocaTicketDomainService domainService = null)
        {
            // Called with no argument, the default null clears any earlier service, and the check
            // then depends only on ServiceHelper.GetHttpHeaders.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
