using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlClienteVarDocumentoTipo
{
    #region ClienteVarDocumentoTipoUpdateCustomAuthorizationAttribute
    /// <summary>
    /// Autorizaçăo do Update
    /// </summary>
    public class ClienteVarDocumentoTipoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Metodo de Autorizaçăo
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Unconditional grant: no principal, context or header is consulted, so any caller may
            // update; the Auto attribute is the one that asks the central check.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region ClienteVarDocumentoTipoInsertCustomAuthorizationAttribute
    /// <summary>
    /// Autorizaçăo do Insert
    /// </summary>
    public class ClienteVarDocumentoTipoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Metodo de Autorizaçăo
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Unconditional grant for Insert, with no input read.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region ClienteVarDocumentoTipoDeleteCustomAuthorizationAttribute
    /// <summary>
    /// Autorizaçăo do Delete
    /// </summary>
    public class ClienteVarDocumentoTipoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Metodo de Autorizaçăo
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Unconditional grant for Delete, with no input read.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region ClienteVarDocumentoTipoQueryCustomAuthorizationAttribute
    /// <summary>
    /// Autorizaçăo do Query
    /// </summary>
    public class ClienteVarDocumentoTipoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Metodo de Autorizaçăo
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Unconditional grant for Query, with no input read.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region ClienteVarDocumentoTipoUpdateCustomAuthorizationAutoAttribute
    /// <summary>
    /// Autorizaçăo do Update
    /// </summary>
    public class ClienteVarDocumentoTipoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Servińo de Domínio
        /// </summary>
        private LjEtlClienteVarDocumentoTipoDomainService _domainService;

        /// <summary>
        /// Metodo de Autorizaçăo
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClienteVarDocumentoTipoDomainService)) as LjEtlClienteVarDocumentoTipoDomainService;
            }

            // Header source: a stored or resolved domain service supplies its own Headers,
            // otherwise ServiceHelper.GetHttpHeaders() is read. The entity name string must match
            // what BeltaroAutorization expects for this entity, so renaming the namespace or class
            // does not update it.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlClienteVarDocumentoTipo.ClienteVarDocumentoTipo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo de Autorizaçăo
        /// </summary>
        /// <param name="domainService">Servińo de Domínio</param>
        public AuthorizationResult Authorize(LjEtlClienteVarDocumentoTipoDomainService domainService = null)
        {
            // The field is overwritten on every call, including with null, so a service given to an
            // earlier call is discarded.
            this._domainService = domainService;
            // Calling with null arguments forces the fallback path above; the principal is never
            // read by this override, so passing null is harmless here.
            return this.IsAuthorized(null, null);
        }
    }
    #endregion

    #region ClienteVarDocumentoTipoInsertCustomAuthorizationAutoAttribute
    /// <summary>
    /// Autorizaçăo do Insert
    /// </summary>
    public class ClienteVarDocumentoTipoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Servińo de Domínio
        /// </summary>
        private LjEtlClienteVarDocumentoTipoDomainService _domainService;

        /// <summary>
        /// Metodo de Autorizaçăo
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClienteVarDocumentoTipoDomainService)) as LjEtlClienteVarDocumentoTipoDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlClienteVarDocumentoTipo.ClienteVarDocumentoTipo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo de Autorizaçăo
        /// </summary>
        /// <param name="domainService">Servińo de Domínio</param>
        public AuthorizationResult Authorize(LjEtlClienteVarDocumentoTipoDomainService domainService = null)
        {
            // Replaces any stored service, even with null, before checking Insert.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    #endregion

    #region ClienteVarDocumentoTipoDeleteCustomAuthorizationAutoAttribute
    /// <summary>
    /// Autorizaçăo do Delete
    /// </summary>
    public class ClienteVarDocumentoTipoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Servińo de Domínio
        /// </summary>
        private LjEtlClienteVarDocumentoTipoDomainService _domainService;

        /// <summary>
        /// Metodo de Autorizaçăo
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                // Same lookup as in the Update variant; on failure the check falls back to the
                // HTTP headers.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClienteVarDocumentoTipoDomainService)) as LjEtlClienteVarDocumentoTipoDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlClienteVarDocumentoTipo.ClienteVarDocumentoTipo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo de Autorizaçăo
        /// </summary>
        /// <param name="domainService">Servińo de Domínio</param>
        public AuthorizationResult Authorize(LjEtlClienteVarDocumentoTipoDomainService domainService = null)
        {
            // Replaces any stored service, even with null, before checking Delete.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    #endregion

    #region ClienteVarDocumentoTipoQueryCustomAuthorizationAutoAttribute
    /// <summary>
    /// Autorizaçăo do Query
    /// </summary>
    public class ClienteVarDocumentoTipoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Servińo de Domínio
        /// </summary>
        private LjEtlClienteVarDocumentoTipoDomainService _domainService;

        /// <summary>
        /// Metodo de Autorizaçăo
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                // Same lookup as in the Update variant; on failure the check falls back to the
                // HTTP headers.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClienteVarDocumentoTipoDomainService)) as LjEtlClienteVarDocumentoTipoDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlClienteVarDocumentoTipo.ClienteVarDocumentoTipo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo de Autorizaçăo
        /// </summary>
        /// <param name="domainService">Servińo de Domínio</param>
        public AuthorizationResult Authorize(LjEtlClienteVarDocumentoTipoDomainService domainService = null)
        {
            // Replaces any stored service, even with null, before checking Query.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    #endregion
}
