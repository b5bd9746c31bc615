namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// Provides hook points for custom authorization for 'Update' operations on entity 'LjEtlClientesVarejo'.
    /// </summary>
    public class ClientesVarejoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The result is always Allowed, for any principal or context, including null.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Provides hook points for custom authorization for 'Insert' operations on entity 'LjEtlClientesVarejo'.
    /// </summary>
    public class ClientesVarejoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The result is always Allowed, so this hook never blocks an insert.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Provides hook points for custom authorization for 'Delete' operations on entity 'LjEtlClientesVarejo'.
    /// </summary>
    public class ClientesVarejoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The result is always Allowed, so this hook never blocks a delete.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Provides hook points for custom authorization for 'Query' operations on entity 'LjEtlClientesVarejo'.
    /// </summary>
    public class ClientesVarejoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The result is always Allowed, so this hook never blocks a query.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Provides automatic authorization for 'Update' operations on entity 'LjEtlClientesVarejo'.
    /// </summary>
    public class ClientesVarejoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private LjEtlClientesVarejoLgpdDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if(null == domainService)
				domainService = authorizationContext?.GetService(typeof(LjEtlClientesVarejoLgpdDomainService)) as LjEtlClientesVarejoLgpdDomainService;
            // Without a domain service the permission check reads the current HTTP headers; with
            // one it reads the service's own Headers. The permission key is the fixed
            // ClientesVarejo name, paired here with the Update type.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd.ClientesVarejo", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code call the check directly, outside the attribute pipeline. Passing null still
        /// works: the check then falls back to the current HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlClientesVarejoLgpdDomainService domainService = null)
        { 
             // The field must be set before IsAuthorized runs. The null context passed next makes
             // the ?. lookup yield null, so only this argument can supply a service.
             _domainService = domainService;
             return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Provides automatic authorization for 'Insert' operations on entity 'LjEtlClientesVarejo'.
    /// </summary>
    public class ClientesVarejoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private LjEtlClientesVarejoLgpdDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if(null == domainService)
				domainService = authorizationContext?.GetService(typeof(LjEtlClientesVarejoLgpdDomainService)) as LjEtlClientesVarejoLgpdDomainService;
            // Insert operations are checked against the Create permission type, not a type named
            // Insert.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Create, "Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd.ClientesVarejo", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlClientesVarejoLgpdDomainService domainService = null)
        { 
             // The field is assigned before the check so that the supplied service, or the
             // fallback to HTTP headers when null, decides which headers are read.
             _domainService = domainService;
             return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Provides automatic authorization for 'Delete' operations on entity 'LjEtlClientesVarejo'.
    /// </summary>
    public class ClientesVarejoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private LjEtlClientesVarejoLgpdDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if(null == domainService)
				domainService = authorizationContext?.GetService(typeof(LjEtlClientesVarejoLgpdDomainService)) as LjEtlClientesVarejoLgpdDomainService;
            // The Delete permission type is paired with the same ClientesVarejo key used by the
            // other automatic attributes.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd.ClientesVarejo", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlClientesVarejoLgpdDomainService domainService = null)
        { 
             _domainService = domainService;
             return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Provides automatic authorization for 'Query' operations on entity 'LjEtlClientesVarejo'.
    /// </summary>
    public class ClientesVarejoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private LjEtlClientesVarejoLgpdDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if(null == domainService)
				domainService = authorizationContext?.GetService(typeof(LjEtlClientesVarejoLgpdDomainService)) as LjEtlClientesVarejoLgpdDomainService;
            // The Query permission type is checked with the same header choice: the service's
            // Headers if one is known, otherwise the current HTTP headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd.ClientesVarejo", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlClientesVarejoLgpdDomainService domainService = null)
        { 
             _domainService = domainService;
             return IsAuthorized(null, null);
        }
    }
}
