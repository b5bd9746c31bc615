/*
 * Four authorization attributes, one each for update, insert, delete and query, all delegate to
 * ValidateAuthorization with the fixed MidNota entity name and a header source. Each works two
 * ways: the framework calls IsAuthorized with a context, or code calls Authorize with an optional
 * domain service. Authorize stores the service in a field and then calls IsAuthorized with a null
 * principal and context. Headers come from the domain service when one is found and from
 * ServiceHelper.GetHttpHeaders otherwise. The principal argument is never read.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

using Beltaro.Business.Tools;
using Beltaro.MID6601.BO.VisoesRepositoriosDS;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
#region Codigo Auto Gerado

    #region UpdateAuthorization

    /// <summary>
    /// Este método foi gerado <para/>
    /// para ser utilizado <para/> 
    /// por serviços de terceiros.
    /// </summary>
    public class MidNotaNfsLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Este campo somente existe para que o serviço <para/> 
        // Get() de DomainService possa pré-definir um DomainService <para/> 
        // por meio do método Authorize. Você deve utilizar o parâmetro <para/> 
        // authorizationContext, disponibilizado pelo método IsAuthorized, para resgatar <para/> 
        // o DomainService e acessar qualquer funcionalidade dele que seja necessária. 
        private VisoesRepositoriosDSDomainService _domainService;

        /// <summary>
        /// Este método não foi criado para ser chamado <para/>
        /// diretamente da aplicação, mas pode ser chamado<para/>
        /// por meio do método ValidateAttributes de <para/>
        /// AuthorizationContext.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            //   Sugestão de código para capturar o DomainService utilizado na execução da requisição. 
            //   Entretanto, você pode resgatar o DomainService de forma menos genérica, utilizando uma  
            //   sobrecarga específica (por exemplo:  authorizationContext.GetService<TestDomainService>()  ) 
            var domainService = _domainService;
            // A service stored earlier by Authorize takes priority; the context is searched only
            // when no service is stored.
            if (domainService == null)
            {
                // With a null context, which is what Authorize passes, this stays null. The as
                // cast also gives null when the returned object is not this service type.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService))) as VisoesRepositoriosDSDomainService;
            }
            // Checks the update right. With no domain service, the headers come from ServiceHelper
            // instead of the service's Headers. The final false is the same in all four
            // attributes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Entry point for code. The argument is kept in the instance field, so it stays in place
        /// for later IsAuthorized calls on the same instance, including calls made by the
        /// framework.
        /// </summary>
        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            // Assigning null here clears any service stored by an earlier call, so a later check
            // falls back to the context or to ServiceHelper headers.
            _domainService = domainService;
            // The null context means the lookup step cannot add a service, so the result depends
            // only on the stored field or on ServiceHelper headers.
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region InsertAuthorization

    /// <summary>
    /// Este método foi gerado <para/>
    /// para ser utilizado <para/> 
    /// por serviços de terceiros.
    /// </summary>
    public class MidNotaNfsLogInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Este campo somente existe para que o serviço <para/> 
        // Get() de DomainService possa pré-definir um DomainService <para/> 
        // por meio do método Authorize. Você deve utilizar o parâmetro <para/> 
        // authorizationContext, disponibilizado pelo método IsAuthorized, para resgatar <para/> 
        // o DomainService e acessar qualquer funcionalidade dele que seja necessária. 
        private VisoesRepositoriosDSDomainService _domainService;

        /// <summary>
        /// Este método não foi criado para ser chamado <para/>
        /// diretamente da aplicação, mas pode ser chamado<para/>
        /// por meio do método ValidateAttributes de <para/>
        /// AuthorizationContext.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            //   Sugestão de código para capturar o DomainService utilizado na execução da requisição. 
            //   Entretanto, você pode resgatar o DomainService de forma menos genérica, utilizando uma  
            //   sobrecarga específica (por exemplo:  authorizationContext.GetService<TestDomainService>()  ) 
            var domainService = _domainService;
            // Same order as in the update attribute: the stored service first, then the context
            // lookup.
            if (domainService == null)
            {
                // Stays null when the context is null or holds no
                // VisoesRepositoriosDSDomainService; the as cast never throws on a type mismatch.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService))) as VisoesRepositoriosDSDomainService;
            }
            // Checks the insert right for the same entity name, taking headers from the service
            // when one is available and from ServiceHelper otherwise.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Same contract as the update attribute: the optional service is stored for this and later
        /// checks, and a null principal and context are passed on.
        /// </summary>
        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            // Overwrites the field every time, so calling Authorize without an argument drops a
            // previously stored service.
            _domainService = domainService;
            // Passes nulls, so any domain service used in the check can only come from the field
            // just set.
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region DeleteAuthorization

    /// <summary>
    /// Este método foi gerado <para/>
    /// para ser utilizado <para/> 
    /// por serviços de terceiros.
    /// </summary>
    public class MidNotaNfsLogDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Este campo somente existe para que o serviço <para/> 
        // Get() de DomainService possa pré-definir um DomainService <para/> 
        // por meio do método Authorize. Você deve utilizar o parâmetro <para/> 
        // authorizationContext, disponibilizado pelo método IsAuthorized, para resgatar <para/> 
        // o DomainService e acessar qualquer funcionalidade dele que seja necessária. 
        private VisoesRepositoriosDSDomainService _domainService;

        /// <summary>
        /// Este método não foi criado para ser chamado <para/>
        /// diretamente da aplicação, mas pode ser chamado<para/>
        /// por meio do método ValidateAttributes de <para/>
        /// AuthorizationContext.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            //   Sugestão de código para capturar o DomainService utilizado na execução da requisição. 
            //   Entretanto, você pode resgatar o DomainService de forma menos genérica, utilizando uma  
            //   sobrecarga específica (por exemplo:  authorizationContext.GetService<TestDomainService>()  ) 
            var domainService = _domainService;
            // The stored service wins; only when it is null does the code ask the authorization
            // context for one.
            if (domainService == null)
            {
                // A null context, or a registered object of another type, leaves domainService
                // null and routes the check to ServiceHelper headers.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService))) as VisoesRepositoriosDSDomainService;
            }
            // Checks the delete right against the MidNota entity name; the header source is chosen
            // by whether a domain service was found.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Lets code run the delete check directly; the given service, possibly null, is stored and
        /// then used by IsAuthorized.
        /// </summary>
        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            // Replaces any earlier value, including with null, so each Authorize call decides the
            // header source afresh.
            _domainService = domainService;
            // The null principal is fine because IsAuthorized never reads it, and the null context
            // skips the service lookup.
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region // QueryAuthorization

    /// <summary>
    /// Este método foi gerado <para/>
    /// para ser utilizado <para/> 
    /// por serviços de terceiros.
    /// </summary>
    public class MidNotaNfsLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Este campo somente existe para que o serviço <para/> 
        // Get() de DomainService possa pré-definir um DomainService <para/> 
        // por meio do método Authorize. Você deve utilizar o parâmetro <para/> 
        // authorizationContext, disponibilizado pelo método IsAuthorized, para resgatar <para/> 
        // o DomainService e acessar qualquer funcionalidade dele que seja necessária. 
        private VisoesRepositoriosDSDomainService _domainService;

        /// <summary>
        /// Este método não foi criado para ser chamado <para/>
        /// diretamente da aplicação, mas pode ser chamado<para/>
        /// por meio do método ValidateAttributes de <para/>
        /// AuthorizationContext.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            //   Sugestão de código para capturar o DomainService utilizado na execução da requisição. 
            //   Entretanto, você pode resgatar o DomainService de forma menos genérica, utilizando uma  
            //   sobrecarga específica (por exemplo:  authorizationContext.GetService<TestDomainService>()  ) 
            var domainService = _domainService;
            // Same lookup order as the other three attributes: the field set by Authorize first,
            // then the context.
            if (domainService == null)
            {
                // Yields null when there is no context or the context has no matching service,
                // leaving ServiceHelper as the header source.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService))) as VisoesRepositoriosDSDomainService;
            }
            // Checks the query right, using the same entity name, header choice and final false as
            // the update, insert and delete checks.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Direct entry for the query check. The service argument defaults to null and persists on
        /// the instance after the call.
        /// </summary>
        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            // Setting the field before the call is what lets IsAuthorized use this service despite
            // receiving a null context.
            _domainService = domainService;
            // Returns whatever the query check yields; nothing here caches or alters the result.
            return IsAuthorized(null, null);
        }
    }
    #endregion

#endregion


}
