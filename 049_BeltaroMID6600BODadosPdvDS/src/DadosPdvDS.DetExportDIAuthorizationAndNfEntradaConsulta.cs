namespace Beltaro.MID6600.BO.DadosPdvDS
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// Valida as autorizações customizadas no método 'DashBoardUFQuery'.
    /// Essa classe pode ser modificada mas não deve ser excluída.
    /// Modifique a lógica em IsAuthorized para customizar a autorização para essa operação.
    /// </summary>
    public class DashBoardUFQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants every caller without reading the principal or the context. The
            // database-backed variant is the Auto attribute of the same name.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Valida as autorizações customizadas no método 'DashBoardUFUpdate'.
    /// Essa classe pode ser modificada mas não deve ser excluída.
    /// Modifique a lógica em IsAuthorized para customizar a autorização para essa operação.
    /// </summary>
    /// <description>
    /// Por padrão, a composição virtual conduz a lógica de autorização consultando as regras presentes no banco.
    /// </description>
    public class DashBoardUFUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // When no service is available, the headers come from the current HTTP request instead
            // of from the service. The call then needs an active request to carry the caller's
            // identity. The resource key ties this check to the DashBoardUF rules stored in the
            // database, so renaming it without updating those rules changes who is allowed.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.Update,
                "Beltaro.MID6600.BO.DadosPdvDS.DashBoardUF",
                domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false);
        }

        /// <summary>
        /// API Virtual que chama a lógica de autorização implementada como parte do atributo.
        /// </summary>
        /// <param name="domainService" type="Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService">Referência ao DomainService instanciado.</param>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Assigning before the check lets a caller with its own service instance use that
            // service's headers. Passing null clears any service stored by an earlier call, so the
            // check falls back to the request headers.
            _domainService = domainService;
            // Both arguments are null on purpose: the principal is not read by IsAuthorized, and a
            // null context makes it skip the service lookup and keep the field set above.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Valida as autorizações customizadas no método 'DashBoardUFInsert'.
    /// Essa classe pode ser modificada mas não deve ser excluída.
    /// Modifique a lógica em IsAuthorized para customizar a autorização para essa operação.
    /// </summary>
    /// <description>
    /// Por padrão, a composição virtual conduz a lógica de autorização consultando as regras presentes no banco.
    /// </description>
    public class DashBoardUFInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Checks the insert right against the DashBoardUF rules. The trailing false argument
            // matches every other check in this file and is passed as given.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.Insert,
                "Beltaro.MID6600.BO.DadosPdvDS.DashBoardUF",
                domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false);
        }

        /// <summary>
        /// API Virtual que chama a lógica de autorização implementada como parte do atributo.
        /// </summary>
        /// <param name="domainService" type="Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService">Referência ao DomainService instanciado.</param>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null, before the check runs.
            _domainService = domainService;
            // A null context keeps the service assigned above instead of looking one up.
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Valida as autorizações customizadas no método 'DashBoardUFDelete'.
    /// Essa classe pode ser modificada mas não deve ser excluída.
    /// Modifique a lógica em IsAuthorized para customizar a autorização para essa operação.
    /// </summary>
    /// <description>
    /// Por padrão, a composição virtual conduz a lógica de autorização consultando as regras presentes no banco.
    /// </description>
    public class DashBoardUFDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Checks the delete right against the DashBoardUF rules. The headers come from the
            // service when one is stored, otherwise from the current request.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.Delete,
                "Beltaro.MID6600.BO.DadosPdvDS.DashBoardUF",
                domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false);
        }

        /// <summary>
        /// API Virtual que chama a lógica de autorização implementada como parte do atributo.
        /// </summary>
        /// <param name="domainService" type="Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService">Referência ao DomainService instanciado.</param>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null, before the check runs.
            _domainService = domainService;
            // A null context keeps the service assigned above instead of looking one up.
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Valida as autorizações customizadas no método 'DashBoardUFQuery'.
    /// Essa classe pode ser modificada mas não deve ser excluída.
    /// Modifique a lógica em IsAuthorized para customizar a autorização para essa operação.
    /// </summary>
    /// <description>
    /// Por padrão, a composição virtual conduz a lógica de autorização consultando as regras presentes no banco.
    /// </description>
    public class DashBoardUFQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Checks the query right against the DashBoardUF rules, in contrast to
            // DashBoardUFQueryCustomAuthorizationAttribute, which always allows.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.Query,
                "Beltaro.MID6600.BO.DadosPdvDS.DashBoardUF",
                domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false);
        }

        /// <summary>
        /// API Virtual que chama a lógica de autorização implementada como parte do atributo.
        /// </summary>
        /// <param name="domainService" type="Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService">Referência ao DomainService instanciado.</param>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null, before the check runs.
            _domainService = domainService;
            // A null context keeps the service assigned above instead of looking one up.
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Valida as autorizações customizadas no método 'detExportUpdate'.
    /// Essa classe pode ser modificada mas não deve ser excluída.
    /// Modifique a lógica em IsAuthorized para customizar a autorização para essa operação.
    /// </summary>
    public class detExportUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants every caller. Rule-based checking for this operation lives in the matching
            // Auto attribute.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Valida as autorizações customizadas no método 'detExportInsert'.
    /// Essa classe pode ser modificada mas não deve ser excluída.
    /// Modifique a lógica em IsAuthorized para customizar a autorização para essa operação.
    /// </summary>
    public class detExportInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants every caller. Rule-based checking for this operation lives in the matching
            // Auto attribute.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Valida as autorizações customizadas no método 'detExportDelete'.
    /// Essa classe pode ser modificada mas não deve ser excluída.
    /// Modifique a lógica em IsAuthorized para customizar a autorização para essa operação.
    /// </summary>
    public class detExportDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants every caller. Rule-based checking for this operation lives in the matching
            // Auto attribute.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Valida as autorizações customizadas no método 'detExportQuery'.
    /// Essa classe pode ser modificada mas não deve ser excluída.
    /// Modifique a lógica em IsAuthorized para customizar a autorização para essa operação.
    /// </summary>
    public class detExportQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants every caller. Rule-based checking for this operation lives in the matching
            // Auto attribute.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Valida as autorizações customizadas no método 'detExportUpdate'.
    /// Essa classe pode ser modificada mas não deve ser excluída.
    /// Modifique a lógica em IsAuthorized para customizar a autorização para essa operação.
    /// </summary>
    /// <description>
    /// Por padrão, a composição virtual conduz a lógica de autorização consultando as regras presentes no banco.
    /// </description>
    public class detExportUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same lookup rule as the DashBoardUF checks, here for the detExport rules.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // The resource key "Beltaro.MID6600.BO.DadosPdvDS.detExport" must match the rules
            // stored in the database for the change right to be granted.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.Update,
                "Beltaro.MID6600.BO.DadosPdvDS.detExport",
                domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false);
        }

        /// <summary>
        /// API Virtual que chama a lógica de autorização implementada como parte do atributo.
        /// </summary>
        /// <param name="domainService" type="Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService">Referência ao DomainService instanciado.</param>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null, before the check runs.
            _domainService = domainService;
            // A null context keeps the service assigned above instead of looking one up.
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Valida as autorizações customizadas no método 'detExportInsert'.
    /// Essa classe pode ser modificada mas não deve ser excluída.
    /// Modifique a lógica em IsAuthorized para customizar a autorização para essa operação.
    /// </summary>
    /// <description>
    /// Por padrão, a composição virtual conduz a lógica de autorização consultando as regras presentes no banco.
    /// </description>
    public class detExportInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Checks the insert right against the detExport rules.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.Insert,
                "Beltaro.MID6600.BO.DadosPdvDS.detExport",
                domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false);
        }

        /// <summary>
        /// API Virtual que chama a lógica de autorização implementada como parte do atributo.
        /// </summary>
        /// <param name="domainService" type="Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService">Referência ao DomainService instanciado.</param>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null, before the check runs.
            _domainService = domainService;
            // A null context keeps the service assigned above instead of looking one up.
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Valida as autorizações customizadas no método 'detExportDelete'.
    /// Essa classe pode ser modificada mas não deve ser excluída.
    /// Modifique a lógica em IsAuthorized para customizar a autorização para essa operação.
    /// </summary>
    /// <description>
    /// Por padrão, a composição virtual conduz a lógica de autorização consultando as regras presentes no banco.
    /// </description>
    public class detExportDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Checks the delete right against the detExport rules.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.Delete,
                "Beltaro.MID6600.BO.DadosPdvDS.detExport",
                domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false);
        }

        /// <summary>
        /// API Virtual que chama a lógica de autorização implementada como parte do atributo.
        /// </summary>
        /// <param name="domainService" type="Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService">Referência ao DomainService instanciado.</param>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null, before the check runs.
            _domainService = domainService;
            // A null context keeps the service assigned above instead of looking one up.
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Valida as autorizações customizadas no método 'detExportQuery'.
    /// Essa classe pode ser modificada mas não deve ser excluída.
    /// Modifique a lógica em IsAuthorized para customizar a autorização para essa operação.
    /// </summary>
    /// <description>
    /// Por padrão, a composição virtual conduz a lógica de autorização consultando as regras presentes no banco.
    /// </description>
    public class detExportQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Checks the query right against the detExport rules.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.Query,
                "Beltaro.MID6600.BO.DadosPdvDS.detExport",
                domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false);
        }

        /// <summary>
        /// API Virtual que chama a lógica de autorização implementada como parte do atributo.
        /// </summary>
        /// <param name="domainService" type="Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService">Referência ao DomainService instanciado.</param>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null, before the check runs.
            _domainService = domainService;
            // A null context keeps the service assigned above instead of looking one up.
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Valida as autorizações customizadas no método 'DIUpdate'.
    /// Essa classe pode ser modificada mas não deve ser excluída.
    /// Modifique a lógica em IsAuthorized para customizar a autorização para essa operação.
    /// </summary>
    public class DIUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants every caller. Rule-based checking for this operation lives in the matching
            // Auto attribute.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Valida as autorizações customizadas no método 'DIInsert'.
    /// Essa classe pode ser modificada mas não deve ser excluída.
    /// Modifique a lógica em IsAuthorized para customizar a autorização para essa operação.
    /// </summary>
    public class DIInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants every caller. Rule-based checking for this operation lives in the matching
            // Auto attribute.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Valida as autorizações customizadas no método 'DIDelete'.
    /// Essa classe pode ser modificada mas não deve ser excluída.
    /// Modifique a lógica em IsAuthorized para customizar a autorização para essa operação.
    /// </summary>
    public class DIDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants every caller. Rule-based checking for this operation lives in the matching
            // Auto attribute.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Valida as autorizações customizadas no método 'DIQuery'.
    /// Essa classe pode ser modificada mas não deve ser excluída.
    /// Modifique a lógica em IsAuthorized para customizar a autorização para essa operação.
    /// </summary>
    public class DIQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants every caller. Rule-based checking for this operation lives in the matching
            // Auto attribute.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Valida as autorizações customizadas no método 'DIUpdate'.
    /// Essa classe pode ser modificada mas não deve ser excluída.
    /// Modifique a lógica em IsAuthorized para customizar a autorização para essa operação.
    /// </summary>
    /// <description>
    /// Por padrão, a composição virtual conduz a lógica de autorização consultando as regras presentes no banco.
    /// </description>
    public class DIUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same lookup rule as the other database-backed checks, here for the DI rules.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // The resource key "Beltaro.MID6600.BO.DadosPdvDS.DI" selects the stored rules for the
            // change right on DI.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.Update,
                "Beltaro.MID6600.BO.DadosPdvDS.DI",
                domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false);
        }

        /// <summary>
        /// API Virtual que chama a lógica de autorização implementada como parte do atributo.
        /// </summary>
        /// <param name="domainService" type="Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService">Referência ao DomainService instanciado.</param>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null, before the check runs.
            _domainService = domainService;
            // A null context keeps the service assigned above instead of looking one up.
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Valida as autorizações customizadas no método 'DIInsert'.
    /// Essa classe pode ser modificada mas não deve ser excluída.
    /// Modifique a lógica em IsAuthorized para customizar a autorização para essa operação.
    /// </summary>
    /// <description>
    /// Por padrão, a composição virtual conduz a lógica de autorização consultando as regras presentes no banco.
    /// </description>
    public class DIInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Checks the insert right against the DI rules.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.Insert,
                "Beltaro.MID6600.BO.DadosPdvDS.DI",
                domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false);
        }

        /// <summary>
        /// API Virtual que chama a lógica de autorização implementada como parte do atributo.
        /// </summary>
        /// <param name="domainService" type="Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService">Referência ao DomainService instanciado.</param>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null, before the check runs.
            _domainService = domainService;
            // A null context keeps the service assigned above instead of looking one up.
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Valida as autorizações customizadas no método 'DIDelete'.
    /// Essa classe pode ser modificada mas não deve ser excluída.
    /// Modifique a lógica em IsAuthorized para customizar a autorização para essa operação.
    /// </summary>
    /// <description>
    /// Por padrão, a composição virtual conduz a lógica de autorização consultando as regras presentes no banco.
    /// </description>
    public class DIDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Checks the delete right against the DI rules.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.Delete,
                "Beltaro.MID6600.BO.DadosPdvDS.DI",
                domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false);
        }

        /// <summary>
        /// API Virtual que chama a lógica de autorização implementada como parte do atributo.
        /// </summary>
        /// <param name="domainService" type="Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService">Referência ao DomainService instanciado.</param>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null, before the check runs.
            _domainService = domainService;
            // A null context keeps the service assigned above instead of looking one up.
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Valida as autorizações customizadas no método 'DIQuery'.
    /// Essa classe pode ser modificada mas não deve ser excluída.
    /// Modifique a lógica em IsAuthorized para customizar a autorização para essa operação.
    /// </summary>
    /// <description>
    /// Por padrão, a composição virtual conduz a lógica de autorização consultando as regras presentes no banco.
    /// </description>
    public class DIQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Checks the query right against the DI rules.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.Query,
                "Beltaro.MID6600.BO.DadosPdvDS.DI",
                domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false);
        }

        /// <summary>
        /// API Virtual que chama a lógica de autorização implementada como parte do atributo.
        /// </summary>
        /// <param name="domainService" type="Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService">Referência ao DomainService instanciado.</param>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null, before the check runs.
            _domainService = domainService;
            // A null context keeps the service assigned above instead of looking one up.
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Represents the trimmed down state of a 'DadosNfEntradaConsulta' for serialization purposes.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "DadosNfEntradaConsulta")]
    public class DadosNfEntradaConsulta
    {
        /// <summary>
        /// Search filter for incoming invoices. Every member is serialized under its own name, and
        /// the data contract is named DadosNfEntradaConsulta, so renaming a property or the
        /// contract breaks clients that use those names.
        /// </summary>
        private string _cnpjFilial;
        private string _cnpjEmissor;
        private string _serieNf;
        /// <summary>
        /// A value type, so an unset filter number is 0 rather than null, and 0 cannot be told
        /// apart from a real number 0.
        /// </summary>
        private Int64 _numeroNf;
        /// <summary>
        /// Issue-date bounds are kept as plain strings, with no date parsing or range check in this
        /// class.
        /// </summary>
        private string _nfEmissaoDe;
        private string _nfEmissaoAte;
        /// <summary>
        /// Nullable here, unlike the byte in ListaNfEntradaRetorno, so the filter can leave the
        /// status unset.
        /// </summary>
        private Nullable<byte> _lxStatusHubFiscal;

        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "cnpjFilial", EmitDefaultValue = true)]
        public string cnpjFilial
        {
            get
            {
                return this._cnpjFilial;
            }
            set
            {
                // When the stored value is null, any value is assigned. Otherwise it is assigned
                // whenever it differs, and null also counts as different: "a".Equals(null) is
                // false, so setting null over "a" stores null. The outcome is the same as a plain
                // assignment.
                if (((_cnpjFilial == null)
                            || (_cnpjFilial.Equals(value) == false)))
                {
                    this._cnpjFilial = value;
                }
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "cnpjEmissor", EmitDefaultValue = true)]
        public string cnpjEmissor
        {
            get
            {
                return this._cnpjEmissor;
            }
            set
            {
                if (((_cnpjEmissor == null)
                            || (_cnpjEmissor.Equals(value) == false)))
                {
                    this._cnpjEmissor = value;
                }
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "serieNf", EmitDefaultValue = true)]
        public string serieNf
        {
            get
            {
                return this._serieNf;
            }
            set
            {
                if (((_serieNf == null)
                            || (_serieNf.Equals(value) == false)))
                {
                    this._serieNf = value;
                }
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "numeroNf", EmitDefaultValue = true)]
        public Int64 numeroNf
        {
            get
            {
                return this._numeroNf;
            }
            set
            {
                // Equal values are skipped and any other value is stored, so for example setting 5
                // over 5 leaves the field untouched, with the same result as a plain assignment.
                if ((_numeroNf.Equals(value) == false))
                {
                    this._numeroNf = value;
                }
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "nfEmissaoDe", EmitDefaultValue = true)]
        public string nfEmissaoDe
        {
            get
            {
                return this._nfEmissaoDe;
            }
            set
            {
                if (((_nfEmissaoDe == null)
                            || (_nfEmissaoDe.Equals(value) == false)))
                {
                    this._nfEmissaoDe = value;
                }
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "nfEmissaoAte", EmitDefaultValue = true)]
        public string nfEmissaoAte
        {
            get
            {
                return this._nfEmissaoAte;
            }
            set
            {
                if (((_nfEmissaoAte == null)
                            || (_nfEmissaoAte.Equals(value) == false)))
                {
                    this._nfEmissaoAte = value;
                }
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "lxStatusHubFiscal", EmitDefaultValue = true)]
        public Nullable<byte> lxStatusHubFiscal
        {
            get
            {
                return this._lxStatusHubFiscal;
            }
            set
            {
                // Nullable equality treats two nulls as equal, so setting null over null is
                // skipped, while null over 3 or 3 over null is stored.
                if ((_lxStatusHubFiscal.Equals(value) == false))
                {
                    this._lxStatusHubFiscal = value;
                }
            }
        }
    }

    /// <summary>
    /// Represents the trimmed down state of a 'ListaNfEntradaRetorno' for serialization purposes.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "ListaNfEntradaRetorno")]
    public class ListaNfEntradaRetorno
    {
        /// <summary>
        /// One invoice found by the search. The data contract name ListaNfEntradaRetorno and each
        /// member name form the wire shape.
        /// </summary>
        private Int64 _idNota;
        private string _serieNf;
        private Int64 _numeroNf;
        private Int32 _lxStatusNota;
        private string _xmlRecebido;
        private string _cnpjFilial;
        private string _cnpjEmissor;
        /// <summary>
        /// A non-nullable byte, so a missing status arrives as 0.
        /// </summary>
        private byte _lxStatusHubFiscal;
        /// <summary>
        /// The issue date is returned as a string, matching the string bounds in the filter record.
        /// </summary>
        private string _nfEmissao;

        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "idNota", EmitDefaultValue = true)]
        public Int64 idNota
        {
            get
            {
                return this._idNota;
            }
            set
            {
                if ((_idNota.Equals(value) == false))
                {
                    this._idNota = value;
                }
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "serieNf", EmitDefaultValue = true)]
        public string serieNf
        {
            get
            {
                return this._serieNf;
            }
            set
            {
                // The same guard as in the filter record: null and differing values are always
                // stored, so the net effect is plain assignment.
                if (((_serieNf == null)
                            || (_serieNf.Equals(value) == false)))
                {
                    this._serieNf = value;
                }
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "numeroNf", EmitDefaultValue = true)]
        public Int64 numeroNf
        {
            get
            {
                return this._numeroNf;
            }
            set
            {
                if ((_numeroNf.Equals(value) == false))
                {
                    this._numeroNf = value;
                }
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "lxStatusNota", EmitDefaultValue = true)]
        public Int32 lxStatusNota
        {
            get
            {
                return this._lxStatusNota;
            }
            set
            {
                if ((_lxStatusNota.Equals(value) == false))
                {
                    this._lxStatusNota = value;
                }
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "xmlRecebido", EmitDefaultValue = true)]
        public string xmlRecebido
        {
            get
            {
                return this._xmlRecebido;
            }
            set
            {
                // The received XML is held as one string. This class applies no size limit or
                // parsing.
                if (((_xmlRecebido == null)
                            || (_xmlRecebido.Equals(value) == false)))
                {
                    this._xmlRecebido = value;
                }
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "cnpjFilial", EmitDefaultValue = true)]
        public string cnpjFilial
        {
            get
            {
                return this._cnpjFilial;
            }
            set
            {
                if (((_cnpjFilial == null)
                            || (_cnpjFilial.Equals(value) == false)))
                {
                    this._cnpjFilial = value;
                }
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "cnpjEmissor", EmitDefaultValue = true)]
        public string cnpjEmissor
        {
            get
            {
                return this._cnpjEmissor;
            }
            set
            {
                if (((_cnpjEmissor == null)
                            || (_cnpjEmissor.Equals(value) == false)))
                {
                    this._cnpjEmissor = value;
                }
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "lxStatusHubFiscal", EmitDefaultValue = true)]
        public byte lxStatusHubFiscal
        {
            get
            {
                return this._lxStatusHubFiscal;
            }
            set
            {
                if ((_lxStatusHubFiscal.Equals(value) == false))
                {
                    this._lxStatusHubFiscal = value;
                }
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "nfEmissao", EmitDefaultValue = true)]
        public string nfEmissao
        {
            get
            {
                return this._nfEmissao;
            }
            set
            {
                if (((_nfEmissao == null)
                            || (_nfEmissao.Equals(value) == false)))
                {
                    this._nfEmissao = value;
                }
            }
        }
    }
}
