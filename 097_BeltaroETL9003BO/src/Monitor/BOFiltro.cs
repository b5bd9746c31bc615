using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Principal;
using Beltaro.Business.Tools;
using SolsaDex.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9003.BO.Monitor
{
    #region Custom Authorization Attributes

    #region Filtro

    #region Filtro - Interface - Abstract

    #region Filtro - Update

    // ****************************************************************************
    // FiltroUpdateCustomAuthorizationAttribute
    // ****************************************************************************
    /// <summary>
    /// Interface para autorizar a atualiza√ß√£o de Filtro
    /// </summary>
    public class FiltroUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se a opera√ß√£o de atualiza√ß√£o √© autorizada
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows. The permission rule for Filtro updates is applied by the Auto
            // attribute, not here.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Filtro - Insert

    // ****************************************************************************
    // FiltroInsertCustomAuthorizationAttribute
    // ****************************************************************************
    /// <summary>
    /// Interface para autorizar a inser√ß√£o de Filtro
    /// </summary>
    public class FiltroInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se a opera√ß√£o de inser√ß√£o √© autorizada.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows. Filtro inserts are checked by the Auto attribute.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Filtro - Delete

    // ****************************************************************************
    // FiltroDeleteCustomAuthorizationAttribute
    // ****************************************************************************
    /// <summary>
    /// Interface para autorizar a exclus√£o de Filtro
    /// </summary>
    public class FiltroDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se a opera√ß√£o de exclus√£o √© autorizada.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows. Filtro deletes are checked by the Auto attribute.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Filtro - Query

    // ****************************************************************************
    // FiltroQueryCustomAuthorizationAttribute
    // ****************************************************************************
    /// <summary>
    /// Interface para autorizar as opera√ß√Ķes de consulta no DomainService de Filtro
    /// </summary>
    public class FiltroQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se a opera√ß√£o de consulta √© autorizada
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows. Filtro queries are checked by the Auto attribute.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #endregion

    #region Filtro - Custom Attributes Auto

    #region Filtro - Update

    // ****************************************************************************
    // FiltroUpdateCustomAuthorizationAutoAttribute
    // ****************************************************************************
    /// <summary>
    /// Autoriza√ß√£o customizada de atualiza√ß√£o no DomainService de Filtro.
    /// </summary>
    public class FiltroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MonitorDomainService _domainService = null;
        /// <summary>
        /// Verifica se a opera√ß√£o de atualiza√ß√£o √© autorizada
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A service given through Authorize takes priority. Once set, the context is never
            // consulted again.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Authorize always passes a null context, so only the pipeline call can resolve
                // the service here.
                if (authorizationContext == null)
                {
                    domainService = null;
                }
                else
                {
                    // The as-cast gives null if the context holds no MonitorDomainService, and
                    // then the HTTP request headers are used.
                    domainService = (authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService);
                }
            }
            // Asks for Update permission on the entity key "Beltaro.ETL9003.BO.Monitor.Filtro".
            // The headers come from the service when one is known, otherwise from the current HTTP
            // request.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9003.BO.Monitor.Filtro", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
            
            
         }

        /// <summary>
        /// Entry point for direct calls from service methods. Passing null makes the check use the
        /// current HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            // Replaces any service stored by an earlier call, so the headers belong to this
            // caller.
            _domainService = domainService;

            // The principal and context are not used on this path. The decision rests only on the
            // type, the entity key and the headers.
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Filtro - Insert

    // ****************************************************************************
    // FiltroInsertCustomAuthorizationAutoAttribute
    // ****************************************************************************
    /// <summary>
    /// Autoriza√ß√£o customizada de inser√ß√£o no DomainService de Filtro.
    /// </summary>
    public class FiltroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MonitorDomainService _domainService = null;
        /// <summary>
        /// Verifica se a opera√ß√£o de inser√ß√£o √© autorizada
        /// </summary> 
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // This branch is taken when IsAuthorized is called through Authorize.
                if (authorizationContext == null)
                {
                    domainService = null;
                }
                else
                {
                    // Gives null when the context cannot supply a MonitorDomainService.
                    domainService = (authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService);
                }
            }
            // Asks for Insert permission on the Filtro entity key.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9003.BO.Monitor.Filtro", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
            
            
         }

        /// <summary>
        /// Direct-call entry point. A null service falls back to the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            // Overwrites whatever service was stored before.
            _domainService = domainService;

            // The context is passed as null so that the assigned service is kept.
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Filtro - Delete

    // ****************************************************************************
    // FiltroDeleteCustomAuthorizationAutoAttribute
    // ****************************************************************************
    /// <summary>
    /// Autoriza√ß√£o customizada de exclus√£o no DomainService de Filtro.
    /// </summary>
    public class FiltroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service used for headers. Null means the request headers are used.
        /// </summary>
        private MonitorDomainService _domainService = null;
        /// <summary>
        /// Verifica se a opera√ß√£o de exclus√£o √© autorizada
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Once a service is stored, the context lookup is skipped.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Reached with a null context when called through Authorize.
                if (authorizationContext == null)
                {
                    domainService = null;
                }
                else
                {
                    // Resolves the service from the pipeline context.
                    domainService = (authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService);
                }
            }
            // Asks for Delete permission on the Filtro entity key.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9003.BO.Monitor.Filtro", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
            
            
         }

        /// <summary>
        /// Direct-call entry point for Filtro deletes.
        /// </summary>
        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            // The given service replaces any stored one.
            _domainService = domainService;

            // No principal is checked on this path.
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Filtro - Query

    // ****************************************************************************
    // FiltroQueryCustomAuthorizationAutoAttribute
    // ****************************************************************************
    /// <summary>
    /// Autoriza√ß√£o customizada de consulta no DomainService de Filtro.
    /// </summary>
    public class FiltroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service used for headers in query checks.
        /// </summary>
        private MonitorDomainService _domainService = null;
        /// <summary>
        /// Verifica se a opera√ß√£o de leitura/consulta √© autorizada
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Reached with a null context when called through Authorize.
                if (authorizationContext == null)
                {
                    domainService = null;
                }
                else
                {
                    // A null result here makes the check use the HTTP request headers.
                    domainService = (authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService);
                }
            }
            // Queries are checked as AuthorizationType.Query on the Filtro entity key.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9003.BO.Monitor.Filtro", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
            
            
         }

        /// <summary>
        /// Direct-call entry point for Filtro query checks.
        /// </summary>
        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            // Stores the caller's service, or null.
            _domainService = domainService;

            // Runs the same check as the pipeline, without a principal or context.
            return IsAuthorized(null, null);
        }
    }
    #endregion
#endregion

    #endregion

    #region LjEtlArquivo

    #region LjEtlArquivo - Interface - Abstract

    #region LjEtlArquivo - Update

    // ****************************************************************************
    // LjEtlArquivoUpdateCustomAuthorizationAttribute
    // ****************************************************************************
    /// <summary>
    /// Interface para autorizar a atualiza√ß√£o de LjEtlArquivo
    /// </summary>
    public class LjEtlArquivoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se a opera√ß√£o de atualiza√ß√£o √© autorizada
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows. LjEtlArquivo updates are checked by the Auto attribute.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region LjEtlArquivo - Insert

    // ****************************************************************************
    // LjEtlArquivoInsertCustomAuthorizationAttribute
    // ****************************************************************************
    /// <summary>
    /// Interface para autorizar a inser√ß√£o de LjEtlArquivo
    /// </summary>
    public class LjEtlArquivoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se a opera√ß√£o de inser√ß√£o √© autorizada.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows. LjEtlArquivo inserts are checked by the Auto attribute.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region LjEtlArquivo - Delete

    // ****************************************************************************
    // LjEtlArquivoDeleteCustomAuthorizationAttribute
    // ****************************************************************************
    /// <summary>
    /// Interface para autorizar a exclus√£o de LjEtlArquivo
    /// </summary>
    public class LjEtlArquivoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se a opera√ß√£o de exclus√£o √© autorizada.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows. LjEtlArquivo deletes are checked by the Auto attribute.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region LjEtlArquivo - Query

    // ****************************************************************************
    // LjEtlArquivoQueryCustomAuthorizationAttribute
    // ****************************************************************************
    /// <summary>
    /// Interface para autorizar as opera√ß√Ķes de consulta no DomainService de LjEtlArquivo
    /// </summary>
    public class LjEtlArquivoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se a opera√ß√£o de consulta √© autorizada
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows. LjEtlArquivo queries are checked by the Auto attribute.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #endregion

    #region LjEtlArquivo - Custom Attributes Auto

    #region LjEtlArquivo - Update

    // ****************************************************************************
    // LjEtlArquivoUpdateCustomAuthorizationAutoAttribute
    // ****************************************************************************
    /// <summary>
    /// Autoriza√ß√£o customizada de atualiza√ß√£o no DomainService de LjEtlArquivo.
    /// </summary>
    public class LjEtlArquivoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The service supplies the headers. Null falls back to the HTTP request headers.
        /// </summary>
        private MonitorDomainService _domainService = null;
        /// <summary>
        /// Verifica se a opera√ß√£o de atualiza√ß√£o √© autorizada
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A service set through Authorize is never replaced by the context lookup.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Authorize passes a null context, so this branch keeps the field null.
                if (authorizationContext == null)
                {
                    domainService = null;
                }
                else
                {
                    // The as-cast gives null when the context holds no MonitorDomainService.
                    domainService = (authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService);
                }
            }
            // Asks for Update permission on the "Beltaro.ETL9003.BO.Monitor.LjEtlArquivo" entity
            // key.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9003.BO.Monitor.LjEtlArquivo", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
            
            
         }

        /// <summary>
        /// Direct-call entry point. Null means the current request headers are used.
        /// </summary>
        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            // Replaces any earlier stored service.
            _domainService = domainService;

            // The decision depends only on the type, the entity key and the headers.
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region LjEtlArquivo - Insert

    // ****************************************************************************
    // LjEtlArquivoInsertCustomAuthorizationAutoAttribute
    // ****************************************************************************
    /// <summary>
    /// Autoriza√ß√£o customizada de inser√ß√£o no DomainService de LjEtlArquivo.
    /// </summary>
    public class LjEtlArquivoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MonitorDomainService _domainService = null;
        /// <summary>
        /// Verifica se a opera√ß√£o de inser√ß√£o √© autorizada
        /// </summary> 
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Reached with a null context when called through Authorize.
                if (authorizationContext == null)
                {
                    domainService = null;
                }
                else
                {
                    // Resolves the service from the pipeline context.
                    domainService = (authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService);
                }
            }
            // Asks for Insert permission on the LjEtlArquivo entity key.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9003.BO.Monitor.LjEtlArquivo", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
            
            
         }

        /// <summary>
        /// Direct-call entry point for LjEtlArquivo inserts.
        /// </summary>
        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            // The caller's service, or null, replaces the stored one.
            _domainService = domainService;

            // Runs the check without a principal or context.
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region LjEtlArquivo - Delete

    // ****************************************************************************
    // LjEtlArquivoDeleteCustomAuthorizationAutoAttribute
    // ****************************************************************************
    /// <summary>
    /// Autoriza√ß√£o customizada de exclus√£o no DomainService de LjEtlArquivo.
    /// </summary>
    public class LjEtlArquivoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service used for headers in delete checks.
        /// </summary>
        private MonitorDomainService _domainService = null;
        /// <summary>
        /// Verifica se a opera√ß√£o de exclus√£o √© autorizada
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A stored service skips the lookup.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Reached with a null context when called through Authorize.
                if (authorizationContext == null)
                {
                    domainService = null;
                }
                else
                {
                    // A null result falls back to the HTTP headers.
                    domainService = (authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService);
                }
            }
            // Asks for Delete permission on the LjEtlArquivo entity key.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9003.BO.Monitor.LjEtlArquivo", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
            
            
         }

        /// <summary>
        /// Direct-call entry point for LjEtlArquivo deletes.
        /// </summary>
        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            // Overwrites the stored service.
            _domainService = domainService;

            // Runs the check without a principal or context.
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region LjEtlArquivo - Query

    // ****************************************************************************
    // LjEtlArquivoQueryCustomAuthorizationAutoAttribute
    // ****************************************************************************
    /// <summary>
    /// Autoriza√ß√£o customizada de consulta no DomainService de LjEtlArquivo.
    /// </summary>
    public class LjEtlArquivoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service used for headers in query checks.
        /// </summary>
        private MonitorDomainService _domainService = null;
        /// <summary>
        /// Verifica se a opera√ß√£o de leitura/consulta √© autorizada
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Reached with a null context when called through Authorize.
                if (authorizationContext == null)
                {
                    domainService = null;
                }
                else
                {
                    // Resolves the service from the pipeline context.
                    domainService = (authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService);
                }
            }
            // Queries map to AuthorizationType.Query on the LjEtlArquivo entity key.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9003.BO.Monitor.LjEtlArquivo", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
            
            
         }

        /// <summary>
        /// Direct-call entry point for LjEtlArquivo queries.
        /// </summary>
        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            // Stores the caller's service.
            _domainService = domainService;

            // Runs the same check as the pipeline path.
            return IsAuthorized(null, null);
        }
    }
    #endregion
#endregion

    #endregion

    #region LjEtlEstatistica

    #region LjEtlEstatistica - Interface - Abstract

    #region LjEtlEstatistica - Update

    // ****************************************************************************
    // LjEtlEstatisticaUpdateCustomAuthorizationAttribute
    // ****************************************************************************
    /// <summary>
    /// Interface para autorizar a atualiza√ß√£o de LjEtlEstatistica
    /// </summary>
    public class LjEtlEstatisticaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se a opera√ß√£o de atualiza√ß√£o √© autorizada
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows. LjEtlEstatistica updates are checked by the Auto attribute.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region LjEtlEstatistica - Insert

    // ****************************************************************************
    // LjEtlEstatisticaInsertCustomAuthorizationAttribute
    // ****************************************************************************
    /// <summary>
    /// Interface para autorizar a inser√ß√£o de LjEtlEstatistica
    /// </summary>
    public class LjEtlEstatisticaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se a opera√ß√£o de inser√ß√£o √© autorizada.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows. LjEtlEstatistica inserts are checked by the Auto attribute.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region LjEtlEstatistica - Delete

    // ****************************************************************************
    // LjEtlEstatisticaDeleteCustomAuthorizationAttribute
    // ****************************************************************************
    /// <summary>
    /// Interface para autorizar a exclus√£o de LjEtlEstatistica
    /// </summary>
    public class LjEtlEstatisticaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se a opera√ß√£o de exclus√£o √© autorizada.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows. LjEtlEstatistica deletes are checked by the Auto attribute.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region LjEtlEstatistica - Query

    // ****************************************************************************
    // LjEtlEstatisticaQueryCustomAuthorizationAttribute
    // ****************************************************************************
    /// <summary>
    /// Interface para autorizar as opera√ß√Ķes de consulta no DomainService de LjEtlEstatistica
    /// </summary>
    public class LjEtlEstatisticaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se a opera√ß√£o de consulta √© autorizada
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows. LjEtlEstatistica queries are checked by the Auto attribute.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #endregion

    #region LjEtlEstatistica - Custom Attributes Auto

    #region LjEtlEstatistica - Update

    // ****************************************************************************
    // LjEtlEstatisticaUpdateCustomAuthorizationAutoAttribute
    // ****************************************************************************
    /// <summary>
    /// Autoriza√ß√£o customizada de atualiza√ß√£o no DomainService de LjEtlEstatistica.
    /// </summary>
    public class LjEtlEstatisticaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service that supplies the headers. Null means the request headers are used.
        /// </summary>
        private MonitorDomainService _domainService = null;
        /// <summary>
        /// Verifica se a opera√ß√£o de atualiza√ß√£o √© autorizada
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Reached with a null context when called through Authorize.
                if (authorizationContext == null)
                {
                    domainService = null;
                }
                else
                {
                    // The as-cast gives null when the context holds no MonitorDomainService.
                    domainService = (authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService);
                }
            }
            // Asks for Update permission on the "Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica"
            // entity key.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
            
            
         }

        /// <summary>
        /// Direct-call entry point for LjEtlEstatistica updates.
        /// </summary>
        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            // Replaces any stored service.
            _domainService = domainService;

            // Runs the check without a principal or context.
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region LjEtlEstatistica - Insert

    // ****************************************************************************
    // LjEtlEstatisticaInsertCustomAuthorizationAutoAttribute
    // ****************************************************************************
    /// <summary>
    /// Autoriza√ß√£o customizada de inser√ß√£o no DomainService de LjEtlEstatistica.
    /// </summary>
    public class LjEtlEstatisticaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MonitorDomainService _domainService = null;
        /// <summary>
        /// Verifica se a opera√ß√£o de inser√ß√£o √© autorizada
        /// </summary> 
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Reached with a null context when called through Authorize.
                if (authorizationContext == null)
                {
                    domainService = null;
                }
                else
                {
                    // Resolves the service from the pipeline context.
                    domainService = (authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService);
                }
            }
            // Asks for Insert permission on the LjEtlEstatistica entity key.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
            
            
         }

        /// <summary>
        /// Direct-call entry point for LjEtlEstatistica inserts.
        /// </summary>
        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            // Overwrites the stored service.
            _domainService = domainService;

            // Runs the check without a principal or context.
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region LjEtlEstatistica - Delete

    // ****************************************************************************
    // LjEtlEstatisticaDeleteCustomAuthorizationAutoAttribute
    // ****************************************************************************
    /// <summary>
    /// Autoriza√ß√£o customizada de exclus√£o no DomainService de LjEtlEstatistica.
    /// </summary>
    public class LjEtlEstatisticaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service used for headers in delete checks.
        /// </summary>
        private MonitorDomainService _domainService = null;
        /// <summary>
        /// Verifica se a opera√ß√£o de exclus√£o √© autorizada
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A stored service skips the lookup.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Reached with a null context when called through Authorize.
                if (authorizationContext == null)
                {
                    domainService = null;
                }
                else
                {
                    // A null result falls back to the HTTP headers.
                    domainService = (authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService);
                }
            }
            // Asks for Delete permission on the LjEtlEstatistica entity key.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
            
            
         }

        /// <summary>
        /// Direct-call entry point for LjEtlEstatistica deletes.
        /// </summary>
        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            // Stores the caller's service.
            _domainService = domainService;

            // Runs the check without a principal or context.
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region LjEtlEstatistica - Query

    // ****************************************************************************
    // LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute
    // ****************************************************************************
    /// <summary>
    /// Autoriza√ß√£o customizada de consulta no DomainService de LjEtlEstatistica.
    /// </summary>
    public class LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service used for headers in query checks.
        /// </summary>
        private MonitorDomainService _domainService = null;
        /// <summary>
        /// Verifica se a opera√ß√£o de leitura/consulta √© autorizada
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Reached with a null context when called through Authorize.
                if (authorizationContext == null)
                {
                    domainService = null;
                }
                else
                {
                    // Resolves the service from the pipeline context.
                    domainService = (authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService);
                }
            }
            // Queries map to AuthorizationType.Query on the LjEtlEstatistica entity key.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
            
            
         }

        /// <summary>
        /// Direct-call entry point for LjEtlEstatistica queries.
        /// </summary>
        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            // Replaces the stored service.
            _domainService = domainService;

            // Runs the same check as the pipeline path.
            return IsAuthorized(null, null);
        }
    }
    #endregion
#endregion

    #endregion

    #region LjEtlMonitor

    #region LjEtlMonitor - Interface - Abstract

    #region LjEtlMonitor - Update

    // ****************************************************************************
    // LjEtlMonitorUpdateCustomAuthorizationAttribute
    // ****************************************************************************
    /// <summary>
    /// Interface para autorizar a atualiza√ß√£o de LjEtlMonitor
    /// </summary>
    public class LjEtlMonitorUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se a opera√ß√£o de atualiza√ß√£o √© autorizada
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows. LjEtlMonitor updates are checked by the Auto attribute.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region LjEtlMonitor - Insert

    // ****************************************************************************
    // LjEtlMonitorInsertCustomAuthorizationAttribute
    // ****************************************************************************
    /// <summary>
    /// Interface para autorizar a inser√ß√£o de LjEtlMonitor
    /// </summary>
    public class LjEtlMonitorInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se a opera√ß√£o de inser√ß√£o √© autorizada.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows. LjEtlMonitor inserts are checked by the Auto attribute.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region LjEtlMonitor - Delete

    // ****************************************************************************
    // LjEtlMonitorDeleteCustomAuthorizationAttribute
    // ****************************************************************************
    /// <summary>
    /// Interface para autorizar a exclus√£o de LjEtlMonitor
    /// </summary>
    public class LjEtlMonitorDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se a opera√ß√£o de exclus√£o √© autorizada.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows. LjEtlMonitor deletes are checked by the Auto attribute.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region LjEtlMonitor - Query

    // ****************************************************************************
    // LjEtlMonitorQueryCustomAuthorizationAttribute
    // ****************************************************************************
    /// <summary>
    /// Interface para autorizar as opera√ß√Ķes de consulta no DomainService de LjEtlMonitor
    /// </summary>
    public class LjEtlMonitorQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se a opera√ß√£o de consulta √© autorizada
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows. LjEtlMonitor queries are only as restricted as whatever else is
            // applied to them.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #endregion

    #region LjEtlMonitor - Custom Attributes Auto

    #region LjEtlMonitor - Update

    // ****************************************************************************
    // LjEtlMonitorUpdateCustomAuthorizationAutoAttribute
    // ****************************************************************************
    /// <summary>
    /// Autoriza√ß√£o customizada de atualiza√ß√£o no DomainService de LjEtlMonitor.
    /// </summary>
    public class LjEtlMonitorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service that supplies the headers. Null means the request headers are used.
        /// </summary>
        private MonitorDomainService _domainService = null;
        /// <summary>
        /// Verifica se a opera√ß√£o de atualiza√ß√£o √© autorizada
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Reached with a null context when called through Authorize.
                if (authorizationContext == null)
                {
                    domainService = null;
                }
                else
                {
                    // The as-cast gives null when the context holds no MonitorDomainService.
                    domainService = (authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService);
                }
            }
            // Asks for Update permission on the "Beltaro.ETL9003.BO.Monitor.LjEtlMonitor" entity
            // key.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9003.BO.Monitor.LjEtlMonitor", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
            
            
         }

        /// <summary>
        /// Direct-call entry point for LjEtlMonitor updates.
        /// </summary>
        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            // Replaces any stored service.
            _domainService = domainService;

            // Runs the check without a principal or context.
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region LjEtlMonitor - Insert

    // ****************************************************************************
    // LjEtlMonitorInsertCustomAuthorizationAutoAttribute
    // ****************************************************************************
    /// <summary>
    /// Autoriza√ß√£o customizada de inser√ß√£o no DomainService de LjEtlMonitor.
    /// </summary>
    public class LjEtlMonitorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MonitorDomainService _domainService = null;
        /// <summary>
        /// Verifica se a opera√ß√£o de inser√ß√£o √© autorizada
        /// </summary> 
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Reached with a null context when called through Authorize.
                if (authorizationContext == null)
                {
                    domainService = null;
                }
                else
                {
                    // Resolves the service from the pipeline context.
                    domainService = (authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService);
                }
            }
            // Asks for Insert permission on the LjEtlMonitor entity key.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9003.BO.Monitor.LjEtlMonitor", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
            
            
         }

        /// <summary>
        /// Direct-call entry point for LjEtlMonitor inserts.
        /// </summary>
        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            // Overwrites the stored service.
            _domainService = domainService;

            // Runs the check without a principal or context.
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region LjEtlMonitor - Delete

    // ****************************************************************************
    // LjEtlMonitorDeleteCustomAuthorizationAutoAttribute
    // ****************************************************************************
    /// <summary>
    /// Autoriza√ß√£o customizada de exclus√£o no DomainService de LjEtlMonitor.
    /// </summary>
    public class LjEtlMonitorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service used for headers in delete checks.
        /// </summary>
        private MonitorDomainService _domainService = null;
        /// <summary>
        /// Verifica se a opera√ß√£o de exclus√£o √© autorizada
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A stored service skips the lookup.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Reached with a null context when called through Authorize.
                if (authorizationContext == null)
                {
                    domainService = null;
                }
                else
                {
                    // A null result falls back to the HTTP headers.
                    domainService = (authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService);
                }
            }
            // Asks for Delete permission on the LjEtlMonitor entity key.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9003.BO.Monitor.LjEtlMonitor", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
            
            
         }

        /// <summary>
        /// Direct-call entry point for LjEtlMonitor deletes.
        /// </summary>
        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            // Stores the caller's service.
            _domainService = domainService;

            // Runs the same check as the pipeline path.
            return IsAuthorized(null, null);
        }
    }
    #endregion
#endregion

    #endregion
#endregion
}
