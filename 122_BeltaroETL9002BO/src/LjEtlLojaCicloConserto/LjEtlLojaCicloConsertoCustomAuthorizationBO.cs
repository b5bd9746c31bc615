/*
 * Defines two sets of authorization attributes for the LojaCicloConserto entity, one attribute per
 * operation: update, insert, delete and query. The plain attributes grant every request without
 * inspecting the caller. The Auto variants pass their decision to ValidateAuthorization, giving it
 * their operation type, the entity's fully qualified name and a set of request headers. Their
 * Authorize method lets code run the same check directly. It stores a domain service in a field
 * and then invokes IsAuthorized with a null context, which makes IsAuthorized read that field.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaCicloConserto
{
	using System.Security.Principal;
	using System.Transactions;

	using System.ComponentModel.DataAnnotations;
	using Beltaro.ETL9002;
	using Beltaro.Tools;
	using Beltaro.Business.Tools;

	/// <summary>
	/// Update check that grants access to every caller; it never reads the principal or context
	/// arguments.
	/// </summary>
	public class LojaCicloConsertoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Realiza a validação do acesso ao recurso solicitado.
        /// </summary>
        /// <param name="principal">Contexto de segurança do usuário que está sendo validado.</param>
        /// <param name="authorizationContext">Contexto do domínio que está realizando a validação.</param>
        /// <returns>Informa se o acesso é permitido.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            return AuthorizationResult.Allowed;
		} 
	}

	/// <summary>
	/// Insert counterpart of the update attribute above, with the same unconditional Allowed
	/// result.
	/// </summary>
	public class LojaCicloConsertoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Realiza a validação do acesso ao recurso solicitado.
        /// </summary>
        /// <param name="principal">Contexto de segurança do usuário que está sendo validado.</param>
        /// <param name="authorizationContext">Contexto do domínio que está realizando a validação.</param>
        /// <returns>Informa se o acesso é permitido.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            return AuthorizationResult.Allowed;
		} 
	}

	/// <summary>
	/// Delete counterpart, likewise returning Allowed for any input.
	/// </summary>
	public class LojaCicloConsertoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Realiza a validação do acesso ao recurso solicitado.
        /// </summary>
        /// <param name="principal">Contexto de segurança do usuário que está sendo validado.</param>
        /// <param name="authorizationContext">Contexto do domínio que está realizando a validação.</param>
        /// <returns>Informa se o acesso é permitido.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            return AuthorizationResult.Allowed;
		} 
	}

	/// <summary>
	/// Query counterpart, likewise returning Allowed for any input.
	/// </summary>
	public class LojaCicloConsertoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Realiza a validação do acesso ao recurso solicitado.
        /// </summary>
        /// <param name="principal">Contexto de segurança do usuário que está sendo validado.</param>
        /// <param name="authorizationContext">Contexto do domínio que está realizando a validação.</param>
        /// <returns>Informa se o acesso é permitido.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            return AuthorizationResult.Allowed;
		} 
	}




	/// <summary>
	/// Update check whose verdict comes from ValidateAuthorization, so the result depends on the
	/// headers of the current request or of a supplied domain service.
	/// </summary>
	public class LojaCicloConsertoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the domain service given to the most recent Authorize call. It is read only when
		/// IsAuthorized receives a null context, and it stays set until the next Authorize call
		/// replaces it.
		/// </summary>
		LjEtlLojaCicloConsertoDomainService _domainService = null;

        /// <summary>
        /// Realiza a validação do acesso ao recurso solicitado.
        /// </summary>
        /// <param name="principal">Contexto de segurança do usuário que está sendo validado.</param>
        /// <param name="authorizationContext">Contexto do domínio que está realizando a validação.</param>
        /// <returns>Informa se o acesso é permitido.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            // A null context means the call came through Authorize, so the stored service is used.
            // Otherwise the service is fetched from the context, and the as cast yields null when
            // the context supplies no service of this type.
            LjEtlLojaCicloConsertoDomainService domainService = authorizationContext == null ? _domainService : (authorizationContext.GetService(typeof(LjEtlLojaCicloConsertoDomainService)) as LjEtlLojaCicloConsertoDomainService);

            // Headers come from the resolved domain service when one exists. When no service was
            // found, the headers ServiceHelper reads for the current HTTP request are used
            // instead. The string names the secured entity and the Update flag names the
            // operation, so both must stay in step with this attribute's purpose.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Lets code outside the attribute pipeline run the same check; calling it with no service
		/// makes the check fall back to the current request's headers.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLojaCicloConsertoDomainService domainService = null)
		{
            // Must be stored before the call below, because IsAuthorized with a null context reads
            // this field instead of a context.
            _domainService = domainService;
			// Both arguments are null, so IsAuthorized takes the stored-service branch.
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Same flow as the update variant, but validates the Insert operation for the same entity
	/// name.
	/// </summary>
	public class LojaCicloConsertoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlLojaCicloConsertoDomainService _domainService = null;

        /// <summary>
        /// Realiza a validação do acesso ao recurso solicitado.
        /// </summary>
        /// <param name="principal">Contexto de segurança do usuário que está sendo validado.</param>
        /// <param name="authorizationContext">Contexto do domínio que está realizando a validação.</param>
        /// <returns>Informa se o acesso é permitido.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            LjEtlLojaCicloConsertoDomainService domainService = authorizationContext == null ? _domainService : (authorizationContext.GetService(typeof(LjEtlLojaCicloConsertoDomainService)) as LjEtlLojaCicloConsertoDomainService);

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlLojaCicloConsertoDomainService domainService = null)
		{
            _domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Same flow, validating the Delete operation.
	/// </summary>
	public class LojaCicloConsertoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlLojaCicloConsertoDomainService _domainService = null;

        /// <summary>
        /// Realiza a validação do acesso ao recurso solicitado.
        /// </summary>
        /// <param name="principal">Contexto de segurança do usuário que está sendo validado.</param>
        /// <param name="authorizationContext">Contexto do domínio que está realizando a validação.</param>
        /// <returns>Informa se o acesso é permitido.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            LjEtlLojaCicloConsertoDomainService domainService = authorizationContext == null ? _domainService : (authorizationContext.GetService(typeof(LjEtlLojaCicloConsertoDomainService)) as LjEtlLojaCicloConsertoDomainService);

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlLojaCicloConsertoDomainService domainService = null)
		{
            _domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Same flow, validating the Query operation.
	/// </summary>
	public class LojaCicloConsertoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlLojaCicloConsertoDomainService _domainService = null;

        /// <summary>
        /// Realiza a validação do acesso ao recurso solicitado.
        /// </summary>
        /// <param name="principal">Contexto de segurança do usuário que está sendo validado.</param>
        /// <param name="authorizationContext">Contexto do domínio que está realizando a validação.</param>
        /// <returns>Informa se o acesso é permitido.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            LjEtlLojaCicloConsertoDomainService domainService = authorizationContext == null ? _domainService : (authorizationContext.GetService(typeof(LjEtlLojaCicloConsertoDomainService)) as LjEtlLojaCicloConsertoDomainService);

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlLojaCicloConsertoDomainService domainService = null)
		{
            _domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
}
