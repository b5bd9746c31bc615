using System.Data.Objects;
using System.Data.Entity;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Configuration;
using System.Security.Cryptography;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.TCS0101.BO;
namespace Beltaro.MID6601.BO.MidMonitorDS
{
    /// <summary>
    /// Authorization attribute that allows only authenticated users to work
    /// with entity instances for insert (create) operations.  This attribute
    /// is associated with the custom Rejeicoes_Insert method defined in the 
    /// domain service class.
    /// </summary>
    public class RejeicoesInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        MidMonitorDSDomainService _domainService;
        /// <summary>
        /// Decides insert rights for Rejeicoes by asking the central authorization service with
        /// CustomInsert. The principal argument is never read, so the outcome rests only on the
        /// type, the service key and the headers passed along.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, or a service that is not a MidMonitorDSDomainService, leaves the
                // field null. The call below then takes headers from the current HTTP request
                // through ServiceHelper instead of from the domain service.
                domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }

            //O parametro 'Beltaro.MID6601.BO.MidMonitorDS.MidMonitor' representa o namespace mais o domainservice que contem o método a ser autorizado.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,"Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        // Método que permite realizar o autorize a partir de uma chamada da Query Rejeicoes_Query()
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // This must be assigned before IsAuthorized runs, because that method reads the field.
            // Passing null clears any held service, so the check falls back to the request
            // headers.
            _domainService = domainService;
            // Both arguments may be null here: the principal is ignored, and a null context makes
            // the lookup yield null instead of calling GetService.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization attribute that allows only authenticated users to work
    /// with entity instances for delete operations.  This attribute is 
    /// associated with the custom Rejeicoes_Delete method defined in the
    /// domain service class.
    /// </summary>
    public class RejeicoesDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        MidMonitorDSDomainService _domainService;
        /// <summary>
        /// This is the delete counterpart. The flow is identical, but it sends CustomDelete under
        /// the same service key, so only the type distinguishes it from the insert check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }

            //O parametro 'Beltaro.MID6601.BO.MidMonitorDS.MidMonitor' representa o namespace mais o domainservice que contem o método a ser autorizado.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,"Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        // Método que permite realizar o autorize a partir de uma chamada da Query Rejeicoes_Query()
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // Assign before calling IsAuthorized. A null argument makes the check use the current
            // request headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization attribute that allows only authenticated users to work
    /// with entity instances for query operations.  This attribute is 
    /// associated with all query methods defined in the domain service class.
    /// </summary>
    public class RejeicoesQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        MidMonitorDSDomainService _domainService;
        /// <summary>
        /// This is the query check for Rejeicoes, sending CustomQuery. Like the other checks, it
        /// ignores the principal and forwards headers only.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }

            //O parametro 'Beltaro.MID6601.BO.MidMonitorDS.MidMonitor' representa o namespace mais o domainservice que contem o método a ser autorizado.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,"Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        // Método que permite realizar o autorize a partir de uma chamada da Query Rejeicoes_Query()
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // Assigning first is required because IsAuthorized reads the field. Null means the
            // headers come from the current HTTP request.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization attribute that allows all users to work
    /// with entity instances for update operations.  This attribute is 
    /// associated with the custom Servidores_Update method defined in the
    /// domain service class.
    /// </summary>
    public class ServidoresUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed without reading the principal or the context, so any caller passes,
        /// authenticated or not. The matching Auto attribute is the one that consults the central
        /// service.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Authorization attribute that allows all users to work
    /// with entity instances for insert (create) operations.  This attribute
    /// is associated with the custom Servidores_Insert method defined in the 
    /// domain service class.
    /// </summary>
    public class ServidoresInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always Allowed. No headers are read, so the central authorization service takes no part
        /// in inserts guarded by this attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Authorization attribute that allows all users to work
    /// with entity instances for delete operations.  This attribute is 
    /// associated with the custom Servidores_Delete method defined in the
    /// domain service class.
    /// </summary>
    public class ServidoresDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always Allowed for deletes. This differs from
        /// ServidoresDeleteCustomAuthorizationAutoAttribute, which defers to the central service.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Authorization attribute that allows all users to work
    /// with entity instances for query operations.  This attribute is 
    /// associated with all query methods defined in the domain service class.
    /// </summary>
    public class ServidoresQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always Allowed for queries, whatever the principal or context holds.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Authorization attribute that allows only authenticated users to work
    /// with entity instances for update operations.  This attribute is 
    /// associated with the custom Servidores_Update method defined in the
    /// domain service class.
    /// </summary>
    public class ServidoresUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        MidMonitorDSDomainService _domainService;
        /// <summary>
        /// Servidores update check. The arguments sent are CustomUpdate, the shared service key and
        /// headers, and none of them names Servidores, so every attribute here that sends
        /// CustomUpdate passes identical arguments for the same request.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // If the context is null or yields a different service type, the field stays null
                // and the request headers are used instead.
                domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }

            //O parametro 'Beltaro.MID6601.BO.MidMonitorDS.MidMonitor' representa o namespace mais o domainservice que contem o método a ser autorizado.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,"Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        // Método que permite realizar o autorize a partir de uma chamada da Query Servidores_Query()
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // Set before IsAuthorized reads it. Passing null makes the check fall back to
            // ServiceHelper headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization attribute that allows only authenticated users to work
    /// with entity instances for insert (create) operations.  This attribute
    /// is associated with the custom Servidores_Insert method defined in the 
    /// domain service class.
    /// </summary>
    public class ServidoresInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        MidMonitorDSDomainService _domainService;
        /// <summary>
        /// Servidores insert check. It sends the same arguments as
        /// RejeicoesInsertCustomAuthorizationAutoAttribute, so both get the same answer for the
        /// same headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }

            //O parametro 'Beltaro.MID6601.BO.MidMonitorDS.MidMonitor' representa o namespace mais o domainservice que contem o método a ser autorizado.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,"Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        // Método que permite realizar o autorize a partir de uma chamada da Query Servidores_Query()
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // The order matters: the field must hold the intended service before the check runs.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization attribute that allows only authenticated users to work
    /// with entity instances for delete operations.  This attribute is 
    /// associated with the custom Servidores_Delete method defined in the
    /// domain service class.
    /// </summary>
    public class ServidoresDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        MidMonitorDSDomainService _domainService;
        /// <summary>
        /// Servidores delete check using CustomDelete, with the arguments matching the Rejeicoes
        /// delete check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }

            //O parametro 'Beltaro.MID6601.BO.MidMonitorDS.MidMonitor' representa o namespace mais o domainservice que contem o método a ser autorizado.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,"Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        // Método que permite realizar o autorize a partir de uma chamada da Query Servidores_Query()
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // Assign before calling IsAuthorized. Null makes the check use the current HTTP
            // request's headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization attribute that allows only authenticated users to work
    /// with entity instances for query operations.  This attribute is 
    /// associated with all query methods defined in the domain service class.
    /// </summary>
    public class ServidoresQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        MidMonitorDSDomainService _domainService;
        /// <summary>
        /// Servidores query check using CustomQuery. The principal is not consulted.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }

            //O parametro 'Beltaro.MID6601.BO.MidMonitorDS.MidMonitor' representa o namespace mais o domainservice que contem o método a ser autorizado.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,"Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        // Método que permite realizar o autorize a partir de uma chamada da Query Servidores_Query()
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // The assignment must come first, since IsAuthorized reads the field.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization attribute that allows all users to work
    /// with entity instances for update operations.  This attribute is 
    /// associated with the custom SituacaoClientProduto_Update method defined in the
    /// domain service class.
    /// </summary>
    public class SituacaoClientProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always Allowed for updates. No header or principal is read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Authorization attribute that allows all users to work
    /// with entity instances for insert (create) operations.  This attribute
    /// is associated with the custom SituacaoClientProduto_Insert method defined in the 
    /// domain service class.
    /// </summary>
    public class SituacaoClientProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always Allowed for inserts. No header or principal is read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Authorization attribute that allows all users to work
    /// with entity instances for delete operations.  This attribute is 
    /// associated with the custom SituacaoClientProduto_Delete method defined in the
    /// domain service class.
    /// </summary>
    public class SituacaoClientProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always Allowed for deletes. No header or principal is read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Authorization attribute that allows all users to work
    /// with entity instances for query operations.  This attribute is 
    /// associated with all query methods defined in the domain service class.
    /// </summary>
    public class SituacaoClientProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always Allowed for queries. No header or principal is read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Authorization attribute that allows only authenticated users to work
    /// with entity instances for update operations.  This attribute is 
    /// associated with the custom SituacaoClientProduto_Update method defined in the
    /// domain service class.
    /// </summary>
    public class SituacaoClientProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        MidMonitorDSDomainService _domainService;
        /// <summary>
        /// SituacaoClientProduto update check using CustomUpdate and the shared service key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context or a non-matching service leaves the field null, so request
                // headers are used.
                domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }

            //O parametro 'Beltaro.MID6601.BO.MidMonitorDS.MidMonitor' representa o namespace mais o domainservice que contem o método a ser autorizado.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,"Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        // Método que permite realizar o autorize a partir de uma chamada da Query SituacaoClientProduto_Query()
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // Set before the check reads it. Null falls back to the request headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization attribute that allows only authenticated users to work
    /// with entity instances for insert (create) operations.  This attribute
    /// is associated with the custom SituacaoClientProduto_Insert method defined in the 
    /// domain service class.
    /// </summary>
    public class SituacaoClientProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        MidMonitorDSDomainService _domainService;
        /// <summary>
        /// SituacaoClientProduto insert check using CustomInsert. It is identical in arguments to
        /// the other insert checks.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }

            //O parametro 'Beltaro.MID6601.BO.MidMonitorDS.MidMonitor' representa o namespace mais o domainservice que contem o método a ser autorizado.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,"Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        // Método que permite realizar o autorize a partir de uma chamada da Query SituacaoClientProduto_Query()
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // Assign first, because IsAuthorized reads this field.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization attribute that allows only authenticated users to work
    /// with entity instances for delete operations.  This attribute is 
    /// associated with the custom SituacaoClientProduto_Delete method defined in the
    /// domain service class.
    /// </summary>
    public class SituacaoClientProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        MidMonitorDSDomainService _domainService;
        /// <summary>
        /// SituacaoClientProduto delete check using CustomDelete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }

            //O parametro 'Beltaro.MID6601.BO.MidMonitorDS.MidMonitor' representa o namespace mais o domainservice que contem o método a ser autorizado.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,"Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        // Método que permite realizar o autorize a partir de uma chamada da Query SituacaoClientProduto_Query()
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // Assign first. Null leads to the ServiceHelper headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization attribute that allows only authenticated users to work
    /// with entity instances for query operations.  This attribute is 
    /// associated with all query methods defined in the domain service class.
    /// </summary>
    public class SituacaoClientProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        MidMonitorDSDomainService _domainService;
        /// <summary>
        /// SituacaoClientProduto query check using CustomQuery.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }

            //O parametro 'Beltaro.MID6601.BO.MidMonitorDS.MidMonitor' representa o namespace mais o domainservice que contem o método a ser autorizado.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,"Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        // Método que permite realizar o autorize a partir de uma chamada da Query SituacaoClientProduto_Query()
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // The order matters: the field is read inside IsAuthorized.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization attribute that allows all users to work
    /// with entity instances for update operations.  This attribute is 
    /// associated with the custom StatusProdutoEmissor_Update method defined in the
    /// domain service class.
    /// </summary>
    public class StatusProdutoEmissorUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always Allowed for updates, with no central check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Authorization attribute that allows all users to work
    /// with entity instances for insert (create) operations.  This attribute
    /// is associated with the custom StatusProdutoEmissor_Insert method defined in the 
    /// domain service class.
    /// </summary>
    public class StatusProdutoEmissorInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always Allowed for inserts, with no central check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Authorization attribute that allows all users to work
    /// with entity instances for delete operations.  This attribute is 
    /// associated with the custom StatusProdutoEmissor_Delete method defined in the
    /// domain service class.
    /// </summary>
    public class StatusProdutoEmissorDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always Allowed for deletes, with no central check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Authorization attribute that allows all users to work
    /// with entity instances for query operations.  This attribute is 
    /// associated with all query methods defined in the domain service class.
    /// </summary>
    public class StatusProdutoEmissorQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always Allowed for queries, with no central check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Authorization attribute that allows only authenticated users to work
    /// with entity instances for update operations.  This attribute is 
    /// associated with the custom StatusProdutoEmissor_Update method defined in the
    /// domain service class.
    /// </summary>
    public class StatusProdutoEmissorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        MidMonitorDSDomainService _domainService;
        /// <summary>
        /// StatusProdutoEmissor update check using CustomUpdate and the shared service key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // If the cast fails or the context is null, the field stays null and the current
                // request headers are sent.
                domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }

            //O parametro 'Beltaro.MID6601.BO.MidMonitorDS.MidMonitor' representa o namespace mais o domainservice que contem o método a ser autorizado.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,"Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        // Método que permite realizar o autorize a partir de uma chamada da Query StatusProdutoEmissor_Query()
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // Set before IsAuthorized reads it.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization attribute that allows only authenticated users to work
    /// with entity instances for insert (create) operations.  This attribute
    /// is associated with the custom StatusProdutoEmissor_Insert method defined in the 
    /// domain service class.
    /// </summary>
    public class StatusProdutoEmissorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        MidMonitorDSDomainService _domainService;
        /// <summary>
        /// StatusProdutoEmissor insert check using CustomInsert.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }

            //O parametro 'Beltaro.MID6601.BO.MidMonitorDS.MidMonitor' representa o namespace mais o domainservice que contem o método a ser autorizado.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,"Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        // Método que permite realizar o autorize a partir de uma chamada da Query StatusProdutoEmissor_Query()
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // Assign first. Null makes the check fall back to the request headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization attribute that allows only authenticated users to work
    /// with entity instances for delete operations.  This attribute is 
    /// associated with the custom StatusProdutoEmissor_Delete method defined in the
    /// domain service class.
    /// </summary>
    public class StatusProdutoEmissorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        MidMonitorDSDomainService _domainService;
        /// <summary>
        /// StatusProdutoEmissor delete check using CustomDelete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }

            //O parametro 'Beltaro.MID6601.BO.MidMonitorDS.MidMonitor' representa o namespace mais o domainservice que contem o método a ser autorizado.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,"Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        // Método que permite realizar o autorize a partir de uma chamada da Query StatusProdutoEmissor_Query()
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // The assignment must precede the call.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization attribute that allows only authenticated users to work
    /// with entity instances for query operations.  This attribute is 
    /// associated with all query methods defined in the domain service class.
    /// </summary>
    public class StatusProdutoEmissorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        MidMonitorDSDomainService _domainService;
        /// <summary>
        /// StatusProdutoEmissor query check using CustomQuery.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }

            //O parametro 'Beltaro.MID6601.BO.MidMonitorDS.MidMonitor' representa o namespace mais o domainservice que contem o método a ser autorizado.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,"Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        // Método que permite realizar o autorize a partir de uma chamada da Query StatusProdutoEmissor_Query()
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // Assign first, because IsAuthorized reads the field.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization attribute that allows all users to work
    /// with entity instances for update operations.  This attribute is 
    /// associated with the custom TempoMedioAutorizacaoUF_Update method defined in the
    /// domain service class.
    /// </summary>
    public class TempoMedioAutorizacaoUFUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always Allowed for updates. Neither argument is read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Authorization attribute that allows all users to work
    /// with entity instances for insert (create) operations.  This attribute
    /// is associated with the custom TempoMedioAutorizacaoUF_Insert method defined in the 
    /// domain service class.
    /// </summary>
    public class TempoMedioAutorizacaoUFInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always Allowed for inserts. Neither argument is read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Authorization attribute that allows all users to work
    /// with entity instances for delete operations.  This attribute is 
    /// associated with the custom TempoMedioAutorizacaoUF_Delete method defined in the
    /// domain service class.
    /// </summary>
    public class TempoMedioAutorizacaoUFDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always Allowed for deletes. Neither argument is read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Authorization attribute that allows all users to work
    /// with entity instances for query operations.  This attribute is 
    /// associated with all query methods defined in the domain service class.
    /// </summary>
    public class TempoMedioAutorizacaoUFQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always Allowed for queries. Neither argument is read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Authorization attribute that allows only authenticated users to work
    /// with entity instances for update operations.  This attribute is 
    /// associated with the custom TempoMedioAutorizacaoUF_Update method defined in the
    /// domain service class.
    /// </summary>
    public class TempoMedioAutorizacaoUFUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        MidMonitorDSDomainService _domainService;
        /// <summary>
        /// TempoMedioAutorizacaoUF update check using CustomUpdate and the shared service key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context or a non-matching service leaves the field null, so the request
                // headers are used.
                domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }

            //O parametro 'Beltaro.MID6601.BO.MidMonitorDS.MidMonitor' representa o namespace mais o domainservice que contem o método a ser autorizado.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,"Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        // Método que permite realizar o autorize a partir de uma chamada da Query TempoMedioAutorizacaoUF_Query()
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // Set before the check runs. Null falls back to ServiceHelper headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization attribute that allows only authenticated users to work
    /// with entity instances for insert (create) operations.  This attribute
    /// is associated with the custom TempoMedioAutorizacaoUF_Insert method defined in the 
    /// domain service class.
    /// </summary>
    public class TempoMedioAutorizacaoUFInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        MidMonitorDSDomainService _domainService;
        /// <summary>
        /// TempoMedioAutorizacaoUF insert check using CustomInsert. It passes the same arguments as
        /// the other insert checks.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }

            //O parametro 'Beltaro.MID6601.BO.MidMonitorDS.MidMonitor' representa o namespace mais o domainservice que contem o método a ser autorizado.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,"Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        // Método que permite realizar o autorize a partir de uma chamada da Query TempoMedioAutorizacaoUF_Query()
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // Assign first, because IsAuthorized reads this field.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
