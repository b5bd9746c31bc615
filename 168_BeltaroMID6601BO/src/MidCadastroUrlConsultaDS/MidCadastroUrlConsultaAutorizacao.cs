/*
 * Defines authorization attributes for update, insert, delete and query operations on
 * MidUrlConsulta. The four plain attributes return Allowed whatever principal or context they
 * receive. The four Auto attributes delegate to BeltaroAutorization.ValidateAuthorization with
 * their operation type and the entity's fully qualified name. They send the headers of a
 * MidCadastroUrlConsultaDSDomainService when one can be found, and otherwise the headers from
 * ServiceHelper.GetHttpHeaders. An Auto attribute runs either through the framework calling
 * IsAuthorized with a context, or through Authorize, which stores a service on the instance and
 * then calls IsAuthorized with nulls.
 */
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO.MidCadastroUrlConsultaDS;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6601.BO.MidCadastroUrlConsultaDS
{    
    /// <summary> user your CustomAthorizationAttribute for specific Authorizations </summary>
    public class MidUrlConsultaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Both arguments are ignored, so every update carrying this attribute passes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary> user your CustomAthorizationAttribute for specific Authorizations </summary>
    public class MidUrlConsultaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Like the update attribute, this ignores the principal and context and passes every
        /// insert.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary> user your CustomAthorizationAttribute for specific Authorizations </summary>
    public class MidUrlConsultaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Ignores its arguments and passes every delete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary> user your CustomAthorizationAttribute for specific Authorizations </summary>
    public class MidUrlConsultaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Ignores its arguments and passes every query.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary> user your CustomAthorizationAttribute for specific Authorizations </summary>
    public class MidUrlConsultaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize sets this field, and the value stays on the instance. A later framework
        /// call to IsAuthorized therefore uses the service last passed to Authorize instead of the
        /// one in its own context.
        /// </summary>
        private MidCadastroUrlConsultaDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A stored service takes priority over any service the context could supply.
            var domainService = this._domainService;
            if (domainService == default(MidCadastroUrlConsultaDSDomainService))
            {
                // The null-conditional turns a null context, as sent by Authorize, into null
                // instead of an exception. The as cast also yields null when the service is
                // missing or of another type. If this still gives null, the validation below reads
                // headers from ServiceHelper.GetHttpHeaders instead of domainService.Headers.
                domainService = authorizationContext?.GetService(typeof(MidCadastroUrlConsultaDSDomainService)) as MidCadastroUrlConsultaDSDomainService;
            }

            #region Autorization
            // automatic authorization for  Update on Beltaro.MID6601.BO.MidCadastroUrlConsultaDS.MidUrlConsulta 
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidCadastroUrlConsultaDS.MidUrlConsulta", domainService == default(MidCadastroUrlConsultaDSDomainService) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
            #endregion Autorization
        }

        /// <summary>
        /// Lets callers check update rights outside the framework pipeline. Calling Authorize()
        /// with no argument resets the field to null, so the check uses
        /// ServiceHelper.GetHttpHeaders. Calling Authorize(svc) uses svc.Headers.
        /// </summary>
        public AuthorizationResult Authorize(MidCadastroUrlConsultaDSDomainService domainService = default(MidCadastroUrlConsultaDSDomainService))
        {
            this._domainService = domainService;
            // The null principal is unused, and the null context is only read through ?., so the
            // stored field decides which headers are used.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary> user your CustomAthorizationAttribute for specific Authorizations </summary>
    public class MidUrlConsultaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Stored by Authorize and kept between calls; when non-null it overrides the service found
        /// in the context.
        /// </summary>
        private MidCadastroUrlConsultaDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same resolution as the update attribute: stored service first, then the context's
            // service, then HTTP headers. The check uses AuthorizationType.Insert.
            var domainService = this._domainService;
            if (domainService == default(MidCadastroUrlConsultaDSDomainService))
            {
                domainService = authorizationContext?.GetService(typeof(MidCadastroUrlConsultaDSDomainService)) as MidCadastroUrlConsultaDSDomainService;
            }

            #region Autorization
            // automatic authorization for  Insert on Beltaro.MID6601.BO.MidCadastroUrlConsultaDS.MidUrlConsulta 
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidCadastroUrlConsultaDS.MidUrlConsulta", domainService == default(MidCadastroUrlConsultaDSDomainService) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
            #endregion Autorization
        }

        /// <summary>
        /// Calling with no argument clears the stored service, so validation falls back to
        /// ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(MidCadastroUrlConsultaDSDomainService domainService = default(MidCadastroUrlConsultaDSDomainService))
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary> user your CustomAthorizationAttribute for specific Authorizations </summary>
    public class MidUrlConsultaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Stored by Authorize and kept between calls; when non-null it overrides the service found
        /// in the context.
        /// </summary>
        private MidCadastroUrlConsultaDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolves the service in the same order as the other Auto attributes and validates
            // with AuthorizationType.Delete.
            var domainService = this._domainService;
            if (domainService == default(MidCadastroUrlConsultaDSDomainService))
            {
                domainService = authorizationContext?.GetService(typeof(MidCadastroUrlConsultaDSDomainService)) as MidCadastroUrlConsultaDSDomainService;
            }

            #region Autorization
            // automatic authorization for  Delete on Beltaro.MID6601.BO.MidCadastroUrlConsultaDS.MidUrlConsulta 
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidCadastroUrlConsultaDS.MidUrlConsulta", domainService == default(MidCadastroUrlConsultaDSDomainService) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
            #endregion Autorization
        }

        /// <summary>
        /// Stores the given service, or null, and runs the check with no principal or context.
        /// </summary>
        public AuthorizationResult Authorize(MidCadastroUrlConsultaDSDomainService domainService = default(MidCadastroUrlConsultaDSDomainService))
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary> user your CustomAthorizationAttribute for specific Authorizations </summary>
    public class MidUrlConsultaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Stored by Authorize and kept between calls; when non-null it overrides the service found
        /// in the context.
        /// </summary>
        private MidCadastroUrlConsultaDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolves the service in the same order as the other Auto attributes; the check
            // passes AuthorizationType.Query for reads.
            var domainService = this._domainService;
            if (domainService == default(MidCadastroUrlConsultaDSDomainService))
            {
                domainService = authorizationContext?.GetService(typeof(MidCadastroUrlConsultaDSDomainService)) as MidCadastroUrlConsultaDSDomainService;
            }

            #region Autorization
            // automatic authorization for  Select on Beltaro.MID6601.BO.MidCadastroUrlConsultaDS.MidUrlConsulta 
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidCadastroUrlConsultaDS.MidUrlConsulta", domainService == default(MidCadastroUrlConsultaDSDomainService) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
            #endregion Autorization
        }

        /// <summary>
        /// Stores the given service, or null, and runs the query check with no principal or
        /// context.
        /// </summary>
        public AuthorizationResult Authorize(MidCadastroUrlConsultaDSDomainService domainService = default(MidCadastroUrlConsultaDSDomainService))
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
