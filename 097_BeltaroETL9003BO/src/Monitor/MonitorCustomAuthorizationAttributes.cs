// The authorization rules of the monitor's entities that BOFiltro.cs (Filtro, LjEtlArquivo, LjEtlEstatistica,
// LjEtlMonitor) and MonitorDetalhesQueryCustomAuthorizationAutoAttribute.cs do not hold, in the same shape: the
// plain rule allows, the Auto rule asks BeltaroAutorization for the operation on the entity.
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9003.BO.Monitor
{
    #region LjEtlMonitor

    /// <summary>
    /// Autorização customizada de consulta no DomainService de LjEtlMonitor.
    /// </summary>
    public class LjEtlMonitorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9003.BO.Monitor.LjEtlMonitor", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion

    #region LjEtlMonitorDetalhes

    /// <summary>
    /// Interface para autorizar a atualização de LjEtlMonitorDetalhes
    /// </summary>
    public class LjEtlMonitorDetalhesUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Interface para autorizar a inserção de LjEtlMonitorDetalhes
    /// </summary>
    public class LjEtlMonitorDetalhesInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Interface para autorizar a exclusão de LjEtlMonitorDetalhes
    /// </summary>
    public class LjEtlMonitorDetalhesDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Interface para autorizar a consulta de LjEtlMonitorDetalhes
    /// </summary>
    public class LjEtlMonitorDetalhesQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização customizada de atualização no DomainService de LjEtlMonitorDetalhes.
    /// </summary>
    public class LjEtlMonitorDetalhesUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9003.BO.Monitor.LjEtlMonitorDetalhes", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização customizada de inserção no DomainService de LjEtlMonitorDetalhes.
    /// </summary>
    public class LjEtlMonitorDetalhesInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9003.BO.Monitor.LjEtlMonitorDetalhes", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização customizada de exclusão no DomainService de LjEtlMonitorDetalhes.
    /// </summary>
    public class LjEtlMonitorDetalhesDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9003.BO.Monitor.LjEtlMonitorDetalhes", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização customizada de consulta no DomainService de LjEtlMonitorDetalhes.
    /// </summary>
    public class LjEtlMonitorDetalhesQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9003.BO.Monitor.LjEtlMonitorDetalhes", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion

    #region LjEtlProcesso

    /// <summary>
    /// Interface para autorizar a atualização de LjEtlProcesso
    /// </summary>
    public class LjEtlProcessoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Interface para autorizar a inserção de LjEtlProcesso
    /// </summary>
    public class LjEtlProcessoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Interface para autorizar a exclusão de LjEtlProcesso
    /// </summary>
    public class LjEtlProcessoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Interface para autorizar a consulta de LjEtlProcesso
    /// </summary>
    public class LjEtlProcessoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização customizada de atualização no DomainService de LjEtlProcesso.
    /// </summary>
    public class LjEtlProcessoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9003.BO.Monitor.LjEtlProcesso", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização customizada de inserção no DomainService de LjEtlProcesso.
    /// </summary>
    public class LjEtlProcessoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9003.BO.Monitor.LjEtlProcesso", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização customizada de exclusão no DomainService de LjEtlProcesso.
    /// </summary>
    public class LjEtlProcessoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9003.BO.Monitor.LjEtlProcesso", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização customizada de consulta no DomainService de LjEtlProcesso.
    /// </summary>
    public class LjEtlProcessoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9003.BO.Monitor.LjEtlProcesso", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion

    #region Monitor

    /// <summary>
    /// Interface para autorizar a atualização de Monitor
    /// </summary>
    public class MonitorUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Interface para autorizar a inserção de Monitor
    /// </summary>
    public class MonitorInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Interface para autorizar a exclusão de Monitor
    /// </summary>
    public class MonitorDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Interface para autorizar a consulta de Monitor
    /// </summary>
    public class MonitorQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização customizada de atualização no DomainService de Monitor.
    /// </summary>
    public class MonitorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9003.BO.Monitor.Monitor", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização customizada de inserção no DomainService de Monitor.
    /// </summary>
    public class MonitorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9003.BO.Monitor.Monitor", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização customizada de exclusão no DomainService de Monitor.
    /// </summary>
    public class MonitorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9003.BO.Monitor.Monitor", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização customizada de consulta no DomainService de Monitor.
    /// </summary>
    public class MonitorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9003.BO.Monitor.Monitor", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion

    #region MonitorDetalhes

    /// <summary>
    /// Interface para autorizar a atualização de MonitorDetalhes
    /// </summary>
    public class MonitorDetalhesUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Interface para autorizar a inserção de MonitorDetalhes
    /// </summary>
    public class MonitorDetalhesInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Interface para autorizar a exclusão de MonitorDetalhes
    /// </summary>
    public class MonitorDetalhesDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Interface para autorizar a consulta de MonitorDetalhes
    /// </summary>
    public class MonitorDetalhesQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização customizada de atualização no DomainService de MonitorDetalhes.
    /// </summary>
    public class MonitorDetalhesUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9003.BO.Monitor.MonitorDetalhes", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização customizada de inserção no DomainService de MonitorDetalhes.
    /// </summary>
    public class MonitorDetalhesInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9003.BO.Monitor.MonitorDetalhes", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização customizada de exclusão no DomainService de MonitorDetalhes.
    /// </summary>
    public class MonitorDetalhesDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MonitorDomainService)) as MonitorDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9003.BO.Monitor.MonitorDetalhes", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(MonitorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion

}
