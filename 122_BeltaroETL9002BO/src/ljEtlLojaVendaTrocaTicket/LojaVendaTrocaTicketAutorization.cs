/*
 * Defines two kinds of authorization attributes for the LojaVendaTrocaTicket operations: update,
 * insert, delete and query. The first four attributes return Allowed for every call. The four
 * "Auto" attributes pass the operation type, the fixed type-name string and a set of HTTP headers
 * to BeltaroAutorization.ValidateAuthorization and return its result unchanged. They take the
 * headers from a ljEtlLojaVendaTrocaTicketDomainService when they can get one, either stored
 * through Authorize or resolved from the AuthorizationContext, and otherwise from
 * ServiceHelper.GetHttpHeaders(). The four Auto classes differ only in the AuthorizationType they
 * send.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.ETL9002.BO.ljEtlLojaVendaTrocaTicket;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.ljEtlLojaVendaTrocaTicket
{    
        /// <summary>
        /// Atributo de autorização para o método LojaVendaTrocaTicket_Update.
        /// </summary>
        public class LojaVendaTrocaTicketUpdateCustomAuthorizationAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Obtém um valor que indica se a chamada do método LojaVendaTrocaTicket_Update é permitida.
            /// </summary>
            /// <returns>Retorna um valor AuthorizationResult que indica se a chamada é permitida.</returns>
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                    // Ignores both arguments and always returns Allowed, so the update operation
                    // is never refused by this attribute.
                    return AuthorizationResult.Allowed;
            }
        }

        /// <summary>
        /// Atributo de autorização para o método LojaVendaTrocaTicket_Insert.
        /// </summary>
        public class LojaVendaTrocaTicketInsertCustomAuthorizationAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Obtém um valor que indica se a chamada do método LojaVendaTrocaTicket_Insert é permitida.
            /// </summary>
            /// <returns>Retorna um valor AuthorizationResult que indica se a chamada é permitida.</returns>
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                    // Returns Allowed for every insert call, whatever principal or context it
                    // gets.
                    return AuthorizationResult.Allowed;
            }
        }

        /// <summary>
        /// Atributo de autorização para o método LojaVendaTrocaTicket_Delete.
        /// </summary>
        public class LojaVendaTrocaTicketDeleteCustomAuthorizationAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Obtém um valor que indica se a chamada do método LojaVendaTrocaTicket_Delete é permitida.
            /// </summary>
            /// <returns>Retorna um valor AuthorizationResult que indica se a chamada é permitida.</returns>
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                    // Returns Allowed for every delete call, whatever principal or context it
                    // gets.
                    return AuthorizationResult.Allowed;
            }
        }

        /// <summary>
        /// Atributo de autorização para o método LojaVendaTrocaTicket_Query.
        /// </summary>
        public class LojaVendaTrocaTicketQueryCustomAuthorizationAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Obtém um valor que indica se a chamada do método LojaVendaTrocaTicket_Query é permitida.
            /// </summary>
            /// <returns>Retorna um valor AuthorizationResult que indica se a chamada é permitida.</returns>
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                    // Returns Allowed for every query call; only the Auto variant below consults
                    // BeltaroAutorization.
                    return AuthorizationResult.Allowed;
            }
        }

        /// <summary>
        /// Atributo de autorização customizado igualmente é possível customizar as mensagens para usuários.
        /// </summary>
        public class LojaVendaTrocaTicketUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Holds the domain service last passed to Authorize. It stays on this attribute
            /// instance until the next Authorize call overwrites it, so a later IsAuthorized on the
            /// same instance reuses it.
            /// </summary>
            ljEtlLojaVendaTrocaTicketDomainService _domainService = null;
            /// <summary>
            /// Headers come from the first source available: the stored service, then the service
            /// resolved from the context, then ServiceHelper.GetHttpHeaders().
            /// </summary>
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                // Pegando instancia da classe
                // Necessário para recupera informações de login do usuario autenticado
                // obs: validá-lo pois a propriedade só será preenchida quando é feito uso do atributo Authorize(ljEtlLojaVendaTrocaTicketDomainService)
                var domainService = _domainService;
                // When nothing was stored, asks the context for the service; the "as" cast gives
                // null if the context returns nothing or another type, and a null context skips
                // the lookup entirely.
                if (domainService == null)
                    domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ljEtlLojaVendaTrocaTicketDomainService)) as ljEtlLojaVendaTrocaTicketDomainService : null;
                
                // Chamando metodo de validação e retornando resposta
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                    "Beltaro.ETL9002.BO.ljEtlLojaVendaTrocaTicket.LojaVendaTrocaTicket", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
            }

            /// <summary>
            /// Lets code check the update permission directly, outside the framework pipeline,
            /// optionally with the domain service whose Headers should be used.
            /// </summary>
            public AuthorizationResult Authorize(ljEtlLojaVendaTrocaTicketDomainService domainService = null)
            {
                // Must be set before the call below, because IsAuthorized gets a null context and
                // can only find a service through this field; passing null clears a service stored
                // earlier.
                _domainService = domainService;
                // Example: Authorize() with no argument stores null, the null context skips the
                // lookup, and the headers come from ServiceHelper.GetHttpHeaders().
                return this.IsAuthorized(null, null);
            }
        }
        /// <summary>
        /// Atributo de autorização customizado igualmente é possível customizar as mensagens para usuários.
        /// </summary>
        public class LojaVendaTrocaTicketInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Same role as in the update variant: the service stored by the last Authorize call.
            /// </summary>
            ljEtlLojaVendaTrocaTicketDomainService _domainService = null;
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                // Pegando instancia da classe
                // Necessário para recupera informações de login do usuario autenticado
                // obs: validá-lo pois a propriedade só será preenchida quando é feito uso do atributo Authorize(ljEtlLojaVendaTrocaTicketDomainService)
                var domainService = _domainService;
                // Same fallback order: stored service first, then the context lookup, which yields
                // null without a context.
                if (domainService == null)
                    domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ljEtlLojaVendaTrocaTicketDomainService)) as ljEtlLojaVendaTrocaTicketDomainService : null;
                
                // Chamando metodo de validação e retornando resposta
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
                    "Beltaro.ETL9002.BO.ljEtlLojaVendaTrocaTicket.LojaVendaTrocaTicket", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
            }

            /// <summary>
            /// Direct entry point for the insert check, outside the framework pipeline.
            /// </summary>
            public AuthorizationResult Authorize(ljEtlLojaVendaTrocaTicketDomainService domainService = null)
            {
                _domainService = domainService;
                // The null context means only the field just set, or ServiceHelper, can supply the
                // headers.
                return this.IsAuthorized(null, null);
            }
        }
        /// <summary>
        /// Atributo de autorização customizado igualmente é possível customizar as mensagens para usuários.
        /// </summary>
        public class LojaVendaTrocaTicketDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Service stored by the last Authorize call, reused until it is replaced.
            /// </summary>
            ljEtlLojaVendaTrocaTicketDomainService _domainService = null;
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                // Pegando instancia da classe
                // Necessário para recupera informações de login do usuario autenticado
                // obs: validá-lo pois a propriedade só será preenchida quando é feito uso do atributo Authorize(ljEtlLojaVendaTrocaTicketDomainService)
                var domainService = _domainService;
                // Resolves the service from the context only when none was stored and a context
                // exists.
                if (domainService == null)
                    domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ljEtlLojaVendaTrocaTicketDomainService)) as ljEtlLojaVendaTrocaTicketDomainService : null;
                
                // Chamando metodo de validação e retornando resposta
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                    "Beltaro.ETL9002.BO.ljEtlLojaVendaTrocaTicket.LojaVendaTrocaTicket", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
            }

            /// <summary>
            /// Direct entry point for the delete check; the default null argument falls through to
            /// ServiceHelper's headers.
            /// </summary>
            public AuthorizationResult Authorize(ljEtlLojaVendaTrocaTicketDomainService domainService = null)
            {
                _domainService = domainService;
                // Runs the same path the framework would, but with no principal and no context.
                return this.IsAuthorized(null, null);
            }
        }
        /// <summary>
        /// Atributo de autorização customizado igualmente é possível customizar as mensagens para usuários.
        /// </summary>
        public class LojaVendaTrocaTicketQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Service stored by the last Authorize call; it stays on the instance between
            /// evaluations.
            /// </summary>
            ljEtlLojaVendaTrocaTicketDomainService _domainService = null;
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                // Pegando instancia da classe
                // Necessário para recupera informações de login do usuario autenticado
                // obs: validá-lo pois a propriedade só será preenchida quando é feito uso do atributo Authorize(ljEtlLojaVendaTrocaTicketDomainService)
                var domainService = _domainService;
                // Identical lookup to the other Auto variants; only the AuthorizationType passed
                // below is Query.
                if (domainService == null)
                    domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ljEtlLojaVendaTrocaTicketDomainService)) as ljEtlLojaVendaTrocaTicketDomainService : null;
                
                // Chamando metodo de validação e retornando resposta
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                    "Beltaro.ETL9002.BO.ljEtlLojaVendaTrocaTicket.LojaVendaTrocaTicket", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
            }

            /// <summary>
            /// Direct entry point for the query check, taking the optional domain service whose
            /// Headers are used.
            /// </summary>
            public AuthorizationResult Authorize(ljEtlLojaVendaTrocaTicketDomainService domainService = null)
            {
                _domainService = domainService;
                // With a null context, the headers come from the argument just stored or, if it
                // was null, from ServiceHelper.GetHttpHeaders().
                return this.IsAuthorized(null, null);
            }
        }

}
