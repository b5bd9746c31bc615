using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidClienteConfigDS
{
    #region CustomAuthorizationAttribute - AgendaUpdateCustomAuthorizationAttribute CustomAuthorization

    /// <summary>
    /// AgendaUpdateCustomAuthorization class
    /// </summary>
    public class AgendaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // Always allows the schedule update. The permission check lives in the Auto variant.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion CustomAuthorizationAttribute - AgendaUpdateCustomAuthorizationAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - AgendaInsertCustomAuthorizationAttribute CustomAuthorization

    /// <summary>
    /// AgendaInsertCustomAuthorization class
    /// </summary>
    public class AgendaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // Always allows the schedule insert.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion CustomAuthorizationAttribute - AgendaInsertCustomAuthorizationAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - AgendaDeleteCustomAuthorizationAttribute CustomAuthorization

    /// <summary>
    /// AgendaDeleteCustomAuthorization class
    /// </summary>
    public class AgendaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // Always allows the schedule delete.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion CustomAuthorizationAttribute - AgendaDeleteCustomAuthorizationAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - AgendaQueryCustomAuthorizationAttribute CustomAuthorization

    /// <summary>
    /// AgendaQueryCustomAuthorization class
    /// </summary>
    public class AgendaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // Always allows the schedule query.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion CustomAuthorizationAttribute - AgendaQueryCustomAuthorizationAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - AgendaUpdateCustomAuthorizationAutoAttribute CustomAuthorization

    /// <summary>
    /// AgendaUpdateCustomAuthorization class
    /// </summary>
    public class AgendaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidClienteConfigDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClienteConfigDSDomainService)) as MidClienteConfigDSDomainService;

            // Update check on the schedule screen resource, using the domain service headers when
            // one is held and the current HTTP request headers otherwise.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                            "Beltaro.MID6601.BO.MidClienteConfigDS.Agenda",
                            domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Runs the schedule update check outside the attribute pipeline. The argument, including
        /// null, replaces the stored service before the check.
        /// </summary>
        public AuthorizationResult Authorize(MidClienteConfigDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion CustomAuthorizationAttribute - AgendaUpdateCustomAuthorizationAutoAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - AgendaInsertCustomAuthorizationAutoAttribute CustomAuthorization

    /// <summary>
    /// AgendaInsertCustomAuthorization class
    /// </summary>
    public class AgendaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidClienteConfigDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClienteConfigDSDomainService)) as MidClienteConfigDSDomainService;

            // Insert check on the schedule screen resource, with the same header source rule.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
                            "Beltaro.MID6601.BO.MidClienteConfigDS.Agenda",
                            domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Runs the schedule insert check directly. The argument overwrites the stored service.
        /// </summary>
        public AuthorizationResult Authorize(MidClienteConfigDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion CustomAuthorizationAttribute - AgendaInsertCustomAuthorizationAutoAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - AgendaDeleteCustomAuthorizationAutoAttribute CustomAuthorization

    /// <summary>
    /// AgendaDeleteCustomAuthorization class
    /// </summary>
    public class AgendaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidClienteConfigDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClienteConfigDSDomainService)) as MidClienteConfigDSDomainService;

            // Delete check on the schedule screen resource.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                            "Beltaro.MID6601.BO.MidClienteConfigDS.Agenda",
                             domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Runs the schedule delete check directly. The argument overwrites the stored service.
        /// </summary>
        public AuthorizationResult Authorize(MidClienteConfigDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion CustomAuthorizationAttribute - AgendaDeleteCustomAuthorizationAutoAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - AgendaQueryCustomAuthorizationAutoAttribute CustomAuthorization

    /// <summary>
    /// AgendaQueryCustomAuthorization class
    /// </summary>
    public class AgendaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidClienteConfigDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClienteConfigDSDomainService)) as MidClienteConfigDSDomainService;

            // Query check on the schedule screen resource.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                 "Beltaro.MID6601.BO.MidClienteConfigDS.Agenda",
                  domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Runs the schedule query check directly. The argument overwrites the stored service.
        /// </summary>
        public AuthorizationResult Authorize(MidClienteConfigDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion CustomAuthorizationAttribute - AgendaQueryCustomAuthorizationAutoAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - CadastroUpdateCustomAuthorizationAttribute CustomAuthorization

    /// <summary>
    /// CadastroUpdateCustomAuthorization class
    /// </summary>
    public class CadastroUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // Always allows the registration update; no Auto variant with a permission check
            // appears for registrations.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion CustomAuthorizationAttribute - CadastroUpdateCustomAuthorizationAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - CadastroInsertCustomAuthorizationAttribute CustomAuthorization

    /// <summary>
    /// CadastroInsertCustomAuthorization class
    /// </summary>
    public class CadastroInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // Always allows the registration insert.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion CustomAuthorizationAttribute - CadastroInsertCustomAuthorizationAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - CadastroDeleteCustomAuthorizationAttribute CustomAuthorization

    /// <summary>
    /// CadastroDeleteCustomAuthorization class
    /// </summary>
    public class CadastroDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // Always allows the registration delete.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion CustomAuthorizationAttribute - CadastroDeleteCustomAuthorizationAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - CadastroQueryCustomAuthorizationAttribute CustomAuthorization

    /// <summary>
    /// CadastroQueryCustomAuthorization class
    /// </summary>
    public class CadastroQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // Always allows the registration query.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion CustomAuthorizationAttribute - CadastroQueryCustomAuthorizationAttribute CustomAuthorization
}
