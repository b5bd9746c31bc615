using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.ETL9001.BO.LjEtlParametrosLojasTerminal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlParametrosLojasTerminal
{
    /// <summary>
    /// Custom Authorization for the Entity ParametrosLojaTerminal. This class is intended to contain authorization
    /// specific to this Entity that overrides or extends the behavior of the base Structure_TablesAuthorizationAttribute.
    /// </summary>
    public class ParametrosLojaTerminalUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Applies authorization rules for the Update method.
        /// This method should return AuthorizationResult.Allowed if access is authorized or return a new
        ///     AuthorizationResult with an error message if access is denied.
        /// The base method should generally not be called from this method.
        /// </summary>
        /// <param name="principal">The principal that is the subject of authorization.</param>
        /// <param name="authorizationContext">The context in which the user is attempting to be authorized.</param>
        /// <returns>
        /// Returns AuthorizationResult.Allowed if the user is allowed; otherwise, an AuthorizationResult with the
        /// AuthorizationResult.ErrorMessage property set.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Update is granted to every caller with no rule lookup. The Auto attribute variant is
            // the one that consults the shared rule service.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Custom Authorization for the Entity ParametrosLojaTerminal. This class is intended to contain authorization
    /// specific to this Entity that overrides or extends the behavior of the base Structure_TablesAuthorizationAttribute.
    /// </summary>
    public class ParametrosLojaTerminalInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Applies authorization rules for the Insert method.
        /// This method should return AuthorizationResult.Allowed if access is authorized or return a new
        ///     AuthorizationResult with an error message if access is denied.
        /// The base method should generally not be called from this method.
        /// </summary>
        /// <param name="principal">The principal that is the subject of authorization.</param>
        /// <param name="authorizationContext">The context in which the user is attempting to be authorized.</param>
        /// <returns>
        /// Returns AuthorizationResult.Allowed if the user is allowed; otherwise, an AuthorizationResult with the
        /// AuthorizationResult.ErrorMessage property set.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Insert is granted unconditionally. Checks against the rule service happen only
            // through ParametrosLojaTerminalInsertCustomAuthorizationAutoAttribute.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Custom Authorization for the Entity ParametrosLojaTerminal. This class is intended to contain authorization
    /// specific to this Entity that overrides or extends the behavior of the base Structure_TablesAuthorizationAttribute.
    /// </summary>
    public class ParametrosLojaTerminalDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Applies authorization rules for the Delete method.
        /// This method should return AuthorizationResult.Allowed if access is authorized or return a new
        ///     AuthorizationResult with an error message if access is denied.
        /// The base method should generally not be called from this method.
        /// </summary>
        /// <param name="principal">The principal that is the subject of authorization.</param>
        /// <param name="authorizationContext">The context in which the user is attempting to be authorized.</param>
        /// <returns>
        /// Returns AuthorizationResult.Allowed if the user is allowed; otherwise, an AuthorizationResult with the
        /// AuthorizationResult.ErrorMessage property set.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Delete is granted unconditionally, whatever the principal or context.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Custom Authorization for the Entity ParametrosLojaTerminal. This class is intended to contain authorization
    /// specific to this Entity that overrides or extends the behavior of the base Structure_TablesAuthorizationAttribute.
    /// </summary>
    public class ParametrosLojaTerminalQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Applies authorization rules for the Query method.
        /// This method should return AuthorizationResult.Allowed if access is authorized or return a new
        ///     AuthorizationResult with an error message if access is denied.
        /// The base method should generally not be called from this method.
        /// </summary>
        /// <param name="principal">The principal that is the subject of authorization.</param>
        /// <param name="authorizationContext">The context in which the user is attempting to be authorized.</param>
        /// <returns>
        /// Returns AuthorizationResult.Allowed if the user is allowed; otherwise, an AuthorizationResult with the
        /// AuthorizationResult.ErrorMessage property set.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Query is granted unconditionally, whatever the principal or context.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Custom Authorization for the Entity ParametrosLojaTerminal. This class is intended to contain authorization
    /// specific to this Entity that overrides or extends the behavior of the base Structure_TablesAuthorizationAttribute.
    /// </summary>
    public class ParametrosLojaTerminalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlParametrosLojasTerminalDomainService _domainService;

        /// <summary>
        /// Applies authorization rules for the Update method. This method should return AuthorizationResult.Allowed
        /// if access is authorized or return a new AuthorizationResult with an error message if access is denied. The
        /// base method should generally not be called from this method.
        /// </summary>
        /// <param name="principal">The principal that is the subject of authorization.</param>
        /// <param name="authorizationContext">
        /// The context in which the user is attempting to be authorized.
        /// </param>
        /// <returns>
        /// Returns AuthorizationResult.Allowed if the user is allowed; otherwise, an AuthorizationResult with the
        /// AuthorizationResult.ErrorMessage property set.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
		 // The service given to Authorize is used when there is one; otherwise it is looked up
		 // from this call's context and not kept on the attribute instance, which the framework
		 // shares between requests.
		 var domainService = _domainService;
		 if (domainService == null)
            {
				// A null context, or one without this service, leaves it null.
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlParametrosLojasTerminalDomainService)) as LjEtlParametrosLojasTerminalDomainService : null;
			}
		
            // The entity name string is the key the shared rule service checks against, so it must
            // match the registered name exactly. Headers come from the domain service when one is
            // known, and from the current HTTP request otherwise.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlParametrosLojasTerminal.ParametrosLojaTerminal",
				domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// The method is used for verifying standard permissions.
        /// </summary>
        ///<param name="domainService">The Domain Service that is calling the method. Send this parameter if you are using it in customized code.</param>
        public AuthorizationResult Authorize(LjEtlParametrosLojasTerminalDomainService domainService = null)
        {
            // Assigning here, even when the argument is null, drops any service stored by an
            // earlier call. With null, the check falls back to the HTTP headers unless
            // IsAuthorized finds nothing else either.
            _domainService = domainService;

            // Passing null for both the principal and the context means the decision rests only on
            // the headers and the rule service. The principal plays no part in this check.
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Custom Authorization for the Entity ParametrosLojaTerminal. This class is intended to contain authorization
    /// specific to this Entity that overrides or extends the behavior of the base Structure_TablesAuthorizationAttribute.
    /// </summary>
    public class ParametrosLojaTerminalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlParametrosLojasTerminalDomainService _domainService;

        /// <summary>
        /// Applies authorization rules for the Insert method. This method should return AuthorizationResult.Allowed
        /// if access is authorized or return a new AuthorizationResult with an error message if access is denied. The
        /// base method should generally not be called from this method.
        /// </summary>
        /// <param name="principal">The principal that is the subject of authorization.</param>
        /// <param name="authorizationContext">
        /// The context in which the user is attempting to be authorized.
        /// </param>
        /// <returns>
        /// Returns AuthorizationResult.Allowed if the user is allowed; otherwise, an AuthorizationResult with the
        /// AuthorizationResult.ErrorMessage property set.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
		 // The service given to Authorize is used when there is one; otherwise it is looked up
		 // from this call's context and not kept on the attribute instance, which the framework
		 // shares between requests.
		 var domainService = _domainService;
		 if (domainService == null)
            {
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlParametrosLojasTerminalDomainService)) as LjEtlParametrosLojasTerminalDomainService : null;
			}
		
            // The entity name must match the name registered in the rule service. Request headers
            // are used when no domain service is available.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlParametrosLojasTerminal.ParametrosLojaTerminal",
				domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// The method is used for verifying standard permissions.
        /// </summary>
        ///<param name="domainService">The Domain Service that is calling the method. Send this parameter if you are using it in customized code.</param>
        public AuthorizationResult Authorize(LjEtlParametrosLojasTerminalDomainService domainService = null)
        {
            // Overwriting with null clears a service stored by an earlier call.
            _domainService = domainService;

            // The null context forces use of the stored service or the HTTP headers. The principal
            // is not consulted.
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Custom Authorization for the Entity ParametrosLojaTerminal. This class is intended to contain authorization
    /// specific to this Entity that overrides or extends the behavior of the base Structure_TablesAuthorizationAttribute.
    /// </summary>
    public class ParametrosLojaTerminalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlParametrosLojasTerminalDomainService _domainService;

        /// <summary>
        /// Applies authorization rules for the Delete method. This method should return AuthorizationResult.Allowed
        /// if access is authorized or return a new AuthorizationResult with an error message if access is denied. The
        /// base method should generally not be called from this method.
        /// </summary>
        /// <param name="principal">The principal that is the subject of authorization.</param>
        /// <param name="authorizationContext">
        /// The context in which the user is attempting to be authorized.
        /// </param>
        /// <returns>
        /// Returns AuthorizationResult.Allowed if the user is allowed; otherwise, an AuthorizationResult with the
        /// AuthorizationResult.ErrorMessage property set.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
		 // The service given to Authorize is used when there is one; otherwise it is looked up
		 // from this call's context and not kept on the attribute instance, which the framework
		 // shares between requests.
		 var domainService = _domainService;
		 if (domainService == null)
            {
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlParametrosLojasTerminalDomainService)) as LjEtlParametrosLojasTerminalDomainService : null;
			}
		
            // The Delete check uses the same entity key as the other operations. Only
            // AuthorizationType differs.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlParametrosLojasTerminal.ParametrosLojaTerminal",
				domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// The method is used for verifying standard permissions.
        /// </summary>
        ///<param name="domainService">The Domain Service that is calling the method. Send this parameter if you are using it in customized code.</param>
        public AuthorizationResult Authorize(LjEtlParametrosLojasTerminalDomainService domainService = null)
        {
            // Null clears the stored service, and the check then reads the current HTTP request headers.
            _domainService = domainService;

            // Without a context, the result depends only on the headers sent to the rule service.
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Custom Authorization for the Entity ParametrosLojaTerminal. This class is intended to contain authorization
    /// specific to this Entity that overrides or extends the behavior of the base Structure_TablesAuthorizationAttribute.
    /// </summary>
    public class ParametrosLojaTerminalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlParametrosLojasTerminalDomainService _domainService;

        /// <summary>
        /// Applies authorization rules for the Query method. This method should return AuthorizationResult.Allowed
        /// if access is authorized or return a new AuthorizationResult with an error message if access is denied. The
        /// base method should generally not be called from this method.
        /// </summary>
        /// <param name="principal">The principal that is the subject of authorization.</param>
        /// <param name="authorizationContext">
        /// The context in which the user is attempting to be authorized.
        /// </param>
        /// <returns>
        /// Returns AuthorizationResult.Allowed if the user is allowed; otherwise, an AuthorizationResult with the
        /// AuthorizationResult.ErrorMessage property set.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
		 // The service given to Authorize is used when there is one; otherwise it is looked up
		 // from this call's context and not kept on the attribute instance, which the framework
		 // shares between requests.
		 var domainService = _domainService;
		 if (domainService == null)
            {
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlParametrosLojasTerminalDomainService)) as LjEtlParametrosLojasTerminalDomainService : null;
			}
		
            // Query is checked against the same entity key. Headers come from the domain service
            // when one is present, otherwise from the HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlParametrosLojasTerminal.ParametrosLojaTerminal",
				domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// The method is used for verifying standard permissions.
        /// </summary>
        ///<param name="domainService">The Domain Service that is calling the method. Send this parameter if you are using it in customized code.</param>
        public AuthorizationResult Authorize(LjEtlParametrosLojasTerminalDomainService domainService = null)
        {
            // Null discards any stored service, so headers are then taken from the current HTTP
            // request.
            _domainService = domainService;

            // Neither the principal nor the context is supplied, so the rule service decides from
            // the headers alone.
            return IsAuthorized(null, null);
        }

    }
}
