using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlPropriedade
{
    /// <summary>
    /// Classes de validações customizados do método PropriedadeUpdate.
    /// </summary>
    /// <example>
    /// // Exemplos de regras customizadas de acesso a métodos
    /// [PropriedadeUpdateCustomAuthorization] - atributo que retorna Authorization.Allowed - Permite a execução do método sem precisar validar com o banco de dados.
    /// [PropriedadeUpdateCustomAuthorization] - atributo que retorna Authorization.Denied - Impede a execução do método.
    /// </example>
    public class PropriedadeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Validação customizada do método PropriedadeUpdate.
        /// </summary>
        /// <param name="principal">IPrincipal vinda do método IsAuthorized.</param>
        /// <param name="authorizationContext">AuthorizationContext vinda do método IsAuthorized.</param>
        /// <returns>Retorno do método IsAuthorized.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every caller without reading the access table or the request
            // headers. Principal and context are ignored, so a method marked with this attribute
            // passes this check for anyone.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classes de validações customizados do método PropriedadeInsert.
    /// </summary>
    /// <example>
    /// // Exemplos de regras customizadas de acesso a métodos
    /// [PropriedadeInsertCustomAuthorization] - atributo que retorna Authorization.Allowed - Permite a execução do método sem precisar validar com o banco de dados.
    /// [PropriedadeInsertCustomAuthorization] - atributo que retorna Authorization.Denied - Impede a execução do método.
    /// </example>
    public class PropriedadeInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Validação customizada do método PropriedadeInsert.
        /// </summary>
        /// <param name="principal">IPrincipal vinda do método IsAuthorized.</param>
        /// <param name="authorizationContext">AuthorizationContext vinda do método IsAuthorized.</param>
        /// <returns>Retorno do método IsAuthorized.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always Allowed for the insert operation, with no lookup in the access table. Compare
            // the Auto variant below, which checks the Create permission.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classes de validações customizados do método PropriedadeDelete.
    /// </summary>
    /// <example>
    /// // Exemplos de regras customizadas de acesso a métodos
    /// [PropriedadeDeleteCustomAuthorization] - atributo que retorna Authorization.Allowed - Permite a execução do método sem precisar validar com o banco de dados.
    /// [PropriedadeDeleteCustomAuthorization] - atributo que retorna Authorization.Denied - Impede a execução do método.
    /// </example>
    public class PropriedadeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Validação customizada do método PropriedadeDelete.
        /// </summary>
        /// <param name="principal">IPrincipal vinda do método IsAuthorized.</param>
        /// <param name="authorizationContext">AuthorizationContext vinda do método IsAuthorized.</param>
        /// <returns>Retorno do método IsAuthorized.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always Allowed for the delete operation. Neither the principal nor the context is
            // read, so both may be null.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classes de validações customizados do método PropriedadeQuery.
    /// </summary>
    /// <example>
    /// // Exemplos de regras customizadas de acesso a métodos
    /// [PropriedadeQueryCustomAuthorization] - atributo que retorna Authorization.Allowed - Permite a execução do método sem precisar validar com o banco de dados.
    /// [PropriedadeQueryCustomAuthorization] - atributo que retorna Authorization.Denied - Impede a execução do método.
    /// </example>
    public class PropriedadeQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Validação customizada do método PropriedadeQuery.
        /// </summary>
        /// <param name="principal">IPrincipal vinda do método IsAuthorized.</param>
        /// <param name="authorizationContext">AuthorizationContext vinda do método IsAuthorized.</param>
        /// <returns>Retorno do método IsAuthorized.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always Allowed for the query operation. Read permission is checked only by the Auto
            // variant of this attribute.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classes de validações customizados do método PropriedadeUpdate.
    /// </summary>
    /// <example>
    /// // Exemplos de regras customizadas de acesso a métodos
    /// [PropriedadeUpdateCustomAuthorizationAuto] - atributo que utiliza a tabela de acesso a métodos.
    /// </example>
    public class PropriedadeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		#region Atributos

		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjEtlPropriedadeDomainService _domainService;
		#endregion
		
        /// <summary>
        /// Validação customizada do método PropriedadeUpdate.
        /// </summary>
        /// <param name="principal">IPrincipal vinda do método IsAuthorized.</param>
        /// <param name="authorizationContext">AuthorizationContext vinda do método IsAuthorized.</param>
        /// <returns>Retorno do método IsAuthorized.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;

            // Checks Update permission for module "Beltaro.ETL9001.BO". The domain service's
            // headers are preferred. When no service was found, the headers of the current web
            // request are used instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
        /// Validação customizada do método PropriedadeUpdate.
        /// </summary>
        /// <param name="domainService">Conetxto do DomainService atual que possui a informação no http header</param>
        /// <returns>Resultado da autorização, negada / permitidada.</returns>
        public AuthorizationResult Authorize(LjEtlPropriedadeDomainService domainService = null)
        {
            // Overwrites any stored service, including with null. Passing null therefore drops an
            // earlier service, and the check falls back to the context lookup (null here) and then
            // to the web request headers.
            this._domainService = domainService;
            // Both arguments are null. The principal is never read, and the null context only
            // skips the GetService lookup.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classes de validações customizados do método PropriedadeInsert.
    /// </summary>
    /// <example>
    /// // Exemplos de regras customizadas de acesso a métodos
    /// [PropriedadeInsertCustomAuthorizationAuto] - atributo que utiliza a tabela de acesso a métodos.
    /// </example>
    public class PropriedadeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		#region Atributos

		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjEtlPropriedadeDomainService _domainService;
		#endregion
		
        /// <summary>
        /// Validação customizada do método PropriedadeInsert.
        /// </summary>
        /// <param name="principal">IPrincipal vinda do método IsAuthorized.</param>
        /// <param name="authorizationContext">AuthorizationContext vinda do método IsAuthorized.</param>
        /// <returns>Retorno do método IsAuthorized.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;

            // Insert maps to AuthorizationType.Insert in the access table, under module
            // "Beltaro.ETL9001.BO". Without a service, the headers come from the current web
            // request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
        /// Validação customizada do método PropriedadeInsert.
        /// </summary>
        /// <param name="domainService">Conetxto do DomainService atual que possui a informação no http header</param>
        /// <returns>Resultado da autorização, negada / permitidada.</returns>
        public AuthorizationResult Authorize(LjEtlPropriedadeDomainService domainService = null)
        {
            // Replaces the stored service even when the argument is null. A null argument means
            // the check uses the web request headers.
            this._domainService = domainService;
            // Null principal and context are accepted, because only the stored service or the
            // request headers are read.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classes de validações customizados do método PropriedadeDelete.
    /// </summary>
    /// <example>
    /// // Exemplos de regras customizadas de acesso a métodos
    /// [PropriedadeDeleteCustomAuthorizationAuto] - atributo que utiliza a tabela de acesso a métodos.
    /// </example>
    public class PropriedadeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		#region Atributos

		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjEtlPropriedadeDomainService _domainService;
		#endregion
		
        /// <summary>
        /// Validação customizada do método PropriedadeDelete.
        /// </summary>
        /// <param name="principal">IPrincipal vinda do método IsAuthorized.</param>
        /// <param name="authorizationContext">AuthorizationContext vinda do método IsAuthorized.</param>
        /// <returns>Retorno do método IsAuthorized.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;

            // Checks Delete permission for module "Beltaro.ETL9001.BO". It uses the service
            // headers when a service is present, otherwise the current web request headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
        /// Validação customizada do método PropriedadeDelete.
        /// </summary>
        /// <param name="domainService">Conetxto do DomainService atual que possui a informação no http header</param>
        /// <returns>Resultado da autorização, negada / permitidada.</returns>
        public AuthorizationResult Authorize(LjEtlPropriedadeDomainService domainService = null)
        {
            // Assignment resets the stored service on every call. Null here removes a previously resolved
            // service.
            this._domainService = domainService;
            // Runs the same path as the framework call, with a null principal and context.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classes de validações customizados do método PropriedadeQuery.
    /// </summary>
    /// <example>
    /// // Exemplos de regras customizadas de acesso a métodos
    /// [PropriedadeQueryCustomAuthorizationAuto] - atributo que utiliza a tabela de acesso a métodos.
    /// </example>
    public class PropriedadeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		#region Atributos

		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjEtlPropriedadeDomainService _domainService;
		#endregion
		
        /// <summary>
        /// Validação customizada do método PropriedadeQuery.
        /// </summary>
        /// <param name="principal">IPrincipal vinda do método IsAuthorized.</param>
        /// <param name="authorizationContext">AuthorizationContext vinda do método IsAuthorized.</param>
        /// <returns>Retorno do método IsAuthorized.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;

            // Query maps to AuthorizationType.Query under module "Beltaro.ETL9001.BO". Without a
            // service, the web request headers are used.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
        /// Validação customizada do método PropriedadeQuery.
        /// </summary>
        /// <param name="domainService">Conetxto do DomainService atual que possui a informação no http header</param>
        /// <returns>Resultado da autorização, negada / permitidada.</returns>
        public AuthorizationResult Authorize(LjEtlPropriedadeDomainService domainService = null)
        {
            // Overwrites the stored service, null included. That null then makes the check fall
            // back to the web request headers.
            this._domainService = domainService;
            // Null arguments are fine here, since IsAuthorized never reads the principal.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classes de validações customizados do método PropriedadeValidaUpdate.
    /// </summary>
    /// <example>
    /// // Exemplos de regras customizadas de acesso a métodos
    /// [PropriedadeValidaUpdateCustomAuthorization] - atributo que retorna Authorization.Allowed - Permite a execução do método sem precisar validar com o banco de dados.
    /// [PropriedadeValidaUpdateCustomAuthorization] - atributo que retorna Authorization.Denied - Impede a execução do método.
    /// </example>
    public class PropriedadeValidaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Validação customizada do método PropriedadeValidaUpdate.
        /// </summary>
        /// <param name="principal">IPrincipal vinda do método IsAuthorized.</param>
        /// <param name="authorizationContext">AuthorizationContext vinda do método IsAuthorized.</param>
        /// <returns>Retorno do método IsAuthorized.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allowed unconditionally for the validation update operation. The access table is not
            // consulted.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classes de validações customizados do método PropriedadeValidaInsert.
    /// </summary>
    /// <example>
    /// // Exemplos de regras customizadas de acesso a métodos
    /// [PropriedadeValidaInsertCustomAuthorization] - atributo que retorna Authorization.Allowed - Permite a execução do método sem precisar validar com o banco de dados.
    /// [PropriedadeValidaInsertCustomAuthorization] - atributo que retorna Authorization.Denied - Impede a execução do método.
    /// </example>
    public class PropriedadeValidaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Validação customizada do método PropriedadeValidaInsert.
        /// </summary>
        /// <param name="principal">IPrincipal vinda do método IsAuthorized.</param>
        /// <param name="authorizationContext">AuthorizationContext vinda do método IsAuthorized.</param>
        /// <returns>Retorno do método IsAuthorized.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allowed unconditionally for the validation insert operation. The context and
            // principal are ignored.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classes de validações customizados do método PropriedadeValidaDelete.
    /// </summary>
    /// <example>
    /// // Exemplos de regras customizadas de acesso a métodos
    /// [PropriedadeValidaDeleteCustomAuthorization] - atributo que retorna Authorization.Allowed - Permite a execução do método sem precisar validar com o banco de dados.
    /// [PropriedadeValidaDeleteCustomAuthorization] - atributo que retorna Authorization.Denied - Impede a execução do método.
    /// </example>
    public class PropriedadeValidaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Validação customizada do método PropriedadeValidaDelete.
        /// </summary>
        /// <param name="principal">IPrincipal vinda do método IsAuthorized.</param>
        /// <param name="authorizationContext">AuthorizationContext vinda do método IsAuthorized.</param>
        /// <returns>Retorno do método IsAuthorized.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allowed unconditionally for the validation delete operation, with no header or table
            // lookup.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classes de validações customizados do método PropriedadeValidaQuery.
    /// </summary>
    /// <example>
    /// // Exemplos de regras customizadas de acesso a métodos
    /// [PropriedadeValidaQueryCustomAuthorization] - atributo que retorna Authorization.Allowed - Permite a execução do método sem precisar validar com o banco de dados.
    /// [PropriedadeValidaQueryCustomAuthorization] - atributo que retorna Authorization.Denied - Impede a execução do método.
    /// </example>
    public class PropriedadeValidaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Validação customizada do método PropriedadeValidaQuery.
        /// </summary>
        /// <param name="principal">IPrincipal vinda do método IsAuthorized.</param>
        /// <param name="authorizationContext">AuthorizationContext vinda do método IsAuthorized.</param>
        /// <returns>Retorno do método IsAuthorized.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allowed unconditionally for the validation query operation.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classes de validações customizados do método PropriedadeValidaUpdate.
    /// </summary>
    /// <example>
    /// // Exemplos de regras customizadas de acesso a métodos
    /// [PropriedadeValidaUpdateCustomAuthorizationAuto] - atributo que utiliza a tabela de acesso a métodos.
    /// </example>
    public class PropriedadeValidaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		#region Atributos

		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjEtlPropriedadeDomainService _domainService;
		#endregion
		
        /// <summary>
        /// Validação customizada do método PropriedadeValidaUpdate.
        /// </summary>
        /// <param name="principal">IPrincipal vinda do método IsAuthorized.</param>
        /// <param name="authorizationContext">AuthorizationContext vinda do método IsAuthorized.</param>
        /// <returns>Retorno do método IsAuthorized.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;

            // Uses the same Update permission and module as the plain update check, so both are
            // granted or denied together by the access table.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
        /// Validação customizada do método PropriedadeValidaUpdate.
        /// </summary>
        /// <param name="domainService">Conetxto do DomainService atual que possui a informação no http header</param>
        /// <returns>Resultado da autorização, negada / permitidada.</returns>
        public AuthorizationResult Authorize(LjEtlPropriedadeDomainService domainService = null)
        {
            // Always replaces the stored service. A null argument sends the check to the web request
            // headers.
            this._domainService = domainService;
            // The principal is unused, and the null context just skips the service lookup.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classes de validações customizados do método PropriedadeValidaInsert.
    /// </summary>
    /// <example>
    /// // Exemplos de regras customizadas de acesso a métodos
    /// [PropriedadeValidaInsertCustomAuthorizationAuto] - atributo que utiliza a tabela de acesso a métodos.
    /// </example>
    public class PropriedadeValidaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		#region Atributos

		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjEtlPropriedadeDomainService _domainService;
		#endregion
		
        /// <summary>
        /// Validação customizada do método PropriedadeValidaInsert.
        /// </summary>
        /// <param name="principal">IPrincipal vinda do método IsAuthorized.</param>
        /// <param name="authorizationContext">AuthorizationContext vinda do método IsAuthorized.</param>
        /// <returns>Retorno do método IsAuthorized.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;

            // Shares the Create permission with the insert check. Headers come from the service,
            // or else from the current web request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
        /// Validação customizada do método PropriedadeValidaInsert.
        /// </summary>
        /// <param name="domainService">Conetxto do DomainService atual que possui a informação no http header</param>
        /// <returns>Resultado da autorização, negada / permitidada.</returns>
        public AuthorizationResult Authorize(LjEtlPropriedadeDomainService domainService = null)
        {
            // Reassigns the stored service unconditionally, so null clears an earlier service.
            this._domainService = domainService;
            // Same path as the framework invocation, with null arguments.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classes de validações customizados do método PropriedadeValidaDelete.
    /// </summary>
    /// <example>
    /// // Exemplos de regras customizadas de acesso a métodos
    /// [PropriedadeValidaDeleteCustomAuthorizationAuto] - atributo que utiliza a tabela de acesso a métodos.
    /// </example>
    public class PropriedadeValidaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		#region Atributos

		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjEtlPropriedadeDomainService _domainService;
		#endregion
		
        /// <summary>
        /// Validação customizada do método PropriedadeValidaDelete.
        /// </summary>
        /// <param name="principal">IPrincipal vinda do método IsAuthorized.</param>
        /// <param name="authorizationContext">AuthorizationContext vinda do método IsAuthorized.</param>
        /// <returns>Retorno do método IsAuthorized.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;

            // Shares the Delete permission with the delete check. Falls back to the web request
            // headers when there is no service.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
        /// Validação customizada do método PropriedadeValidaDelete.
        /// </summary>
        /// <param name="domainService">Conetxto do DomainService atual que possui a informação no http header</param>
        /// <returns>Resultado da autorização, negada / permitidada.</returns>
        public AuthorizationResult Authorize(LjEtlPropriedadeDomainService domainService = null)
        {
            // Always overwrites the field. Null removes any service stored earlier.
            this._domainService = domainService;
            // Null principal and context are safe for this method, since neither is dereferenced.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classes de validações customizados do método PropriedadeValidaQuery.
    /// </summary>
    /// <example>
    /// // Exemplos de regras customizadas de acesso a métodos
    /// [PropriedadeValidaQueryCustomAuthorizationAuto] - atributo que utiliza a tabela de acesso a métodos.
    /// </example>
    public class PropriedadeValidaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		#region Atributos

		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjEtlPropriedadeDomainService _domainService;
		#endregion
		
        /// <summary>
        /// Validação customizada do método PropriedadeValidaQuery.
        /// </summary>
        /// <param name="principal">IPrincipal vinda do método IsAuthorized.</param>
        /// <param name="authorizationContext">AuthorizationContext vinda do método IsAuthorized.</param>
        /// <returns>Retorno do método IsAuthorized.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;

            // Shares the Read permission with the query check, under the same module name and the
            // same header fallback.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
        /// Validação customizada do método PropriedadeValidaQuery.
        /// </summary>
        /// <param name="domainService">Conetxto do DomainService atual que possui a informação no http header</param>
        /// <returns>Resultado da autorização, negada / permitidada.</returns>
        public AuthorizationResult Authorize(LjEtlPropriedadeDomainService domainService = null)
        {
            // Overwrites the stored service even with null, which forces the web request headers to be
            // used.
            this._domainService = domainService;
            // Evaluates with null arguments. Only the service or the request headers matter.
            return this.IsAuthorized(null, null);
        }
    }
}
