namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    using Beltaro.Business.Tools; 

    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;

    #region MidCadastro
    /// <summary>
    /// The plain custom attributes always return Allowed. Any real restriction comes from the
    /// matching "Auto" attribute.
    /// </summary>
    public class MidCadastroUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        // Authorization attribute that does not use roles or operations.  
        // This attribute always allows access. 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class MidCadastroInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        // Authorization attribute that does not use roles or operations.  
        // This attribute always allows access. 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class MidCadastroDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        // Authorization attribute that does not use roles or operations.  
        // This attribute always allows access. 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Queries on this entity are never refused by this attribute.
    /// </summary>
    public class MidCadastroQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        // Authorization attribute that does not use roles or operations.  
        // This attribute always allows access. 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// The "Auto" attributes pass the operation type, a resource name and the request headers to
    /// BeltaroAutorization.ValidateAuthorization. Its result decides the outcome, so this class
    /// adds no rule of its own.
    /// </summary>
    public class MidCadastroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Authorization attribute that gets the Domain Service from the authorization context and validates access with its request headers.
        private VisoesNFCeDSDomainService _domainService;
        /// <summary>
        /// The principal argument is never read. Access depends only on the headers and the
        /// resource name.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Get Domain Service.
            var domainService = this._domainService;
            if (null == domainService)
            {
                // The service is looked up only when none was cached. A null context leaves it
                // null, and the headers then come from ServiceHelper.GetHttpHeaders.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }            
             
            // The service's Headers are used when a service is known. Otherwise the headers are
            // read from the current HTTP request. The final false is passed through unchanged to
            // the central check.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastro", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        /// <summary>
        /// This lets a domain method run the same check in code. A null argument clears any stored
        /// service, so the HTTP headers are used.
        /// </summary>
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            // This overwrites any service stored by an earlier call on this instance, so the check
            // uses the caller's service.
            this._domainService = domainService;
            // A null context means no lookup is made in IsAuthorized, so the headers come only
            // from the service just set or from the HTTP request.
            return this.IsAuthorized((System.Security.Principal.IPrincipal)null, (AuthorizationContext)null);
        }
    }
    /// <summary>
    /// This is the insert form of the auto check. It differs from the update form only in
    /// AuthorizationType.Insert.
    /// </summary>
    public class MidCadastroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Authorization attribute that gets the Domain Service from the authorization context and validates access with its request headers.
        private VisoesNFCeDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Get Domain Service.
            var domainService = this._domainService;
            if (null == domainService)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }            
             
            // Insert is checked under the same resource name as update, so one rule set covers
            // both.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastro", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized((System.Security.Principal.IPrincipal)null, (AuthorizationContext)null);
        }
    }
    /// <summary>
    /// This is the delete form of the auto check. It uses AuthorizationType.Delete.
    /// </summary>
    public class MidCadastroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Authorization attribute that gets the Domain Service from the authorization context and validates access with its request headers.
        private VisoesNFCeDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Get Domain Service.
            var domainService = this._domainService;
            if (null == domainService)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }            
             
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastro", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized((System.Security.Principal.IPrincipal)null, (AuthorizationContext)null);
        }
    }
    /// <summary>
    /// This is the query form of the auto check. A refusal here blocks reads.
    /// </summary>
    public class MidCadastroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Authorization attribute that gets the Domain Service from the authorization context and validates access with its request headers.
        private VisoesNFCeDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Get Domain Service.
            var domainService = this._domainService;
            if (null == domainService)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }            
             
            // Query uses the same fallback as the other forms: the service headers first, then the
            // HTTP request headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastro", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized((System.Security.Principal.IPrincipal)null, (AuthorizationContext)null);
        }
    }
    #endregion
    #region MidCadastroCertificado
    /// <summary>
    /// The certificate attributes without "Auto" always allow access, like the others.
    /// </summary>
    public class MidCadastroCertificadoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        // Authorization attribute that does not use roles or operations.  
        // This attribute always allows access. 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class MidCadastroCertificadoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        // Authorization attribute that does not use roles or operations.  
        // This attribute always allows access. 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class MidCadastroCertificadoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        // Authorization attribute that does not use roles or operations.  
        // This attribute always allows access. 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class MidCadastroCertificadoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        // Authorization attribute that does not use roles or operations.  
        // This attribute always allows access. 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// This is the update auto check for certificate records. Its structure matches the MidCadastro
    /// checks.
    /// </summary>
    public class MidCadastroCertificadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Authorization attribute that gets the Domain Service from the authorization context and validates access with its request headers.
        private VisoesNFCeDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Get Domain Service.
            var domainService = this._domainService;
            if (null == domainService)
            {
                // The service is kept across calls. It is replaced only through Authorize
                // or when it is still null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }            
             
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastro", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized((System.Security.Principal.IPrincipal)null, (AuthorizationContext)null);
        }
    }
    /// <summary>
    /// This is the insert auto check for certificate records.
    /// </summary>
    public class MidCadastroCertificadoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Authorization attribute that gets the Domain Service from the authorization context and validates access with its request headers.
        private VisoesNFCeDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Get Domain Service.
            var domainService = this._domainService;
            if (null == domainService)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }            
             
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastro", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized((System.Security.Principal.IPrincipal)null, (AuthorizationContext)null);
        }
    }
    /// <summary>
    /// This is the delete auto check for certificate records.
    /// </summary>
    public class MidCadastroCertificadoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Authorization attribute that gets the Domain Service from the authorization context and validates access with its request headers.
        private VisoesNFCeDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Get Domain Service.
            var domainService = this._domainService;
            if (null == domainService)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }            
             
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastro", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized((System.Security.Principal.IPrincipal)null, (AuthorizationContext)null);
        }
    }
    /// <summary>
    /// This is the query auto check for certificate records.
    /// </summary>
    public class MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Authorization attribute that gets the Domain Service from the authorization context and validates access with its request headers.
        private VisoesNFCeDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Get Domain Service.
            var domainService = this._domainService;
            if (null == domainService)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }            
             
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastro", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized((System.Security.Principal.IPrincipal)null, (AuthorizationContext)null);
        }
    }
    #endregion
    #region MidCadastroForEmail
    /// <summary>
    /// The e-mail attributes without "Auto" always return Allowed.
    /// </summary>
    public class MidCadastroForEmailUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        // Authorization attribute that does not use roles or operations.  
        // This attribute always allows access. 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class MidCadastroForEmailInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        // Authorization attribute that does not use roles or operations.  
        // This attribute always allows access. 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class MidCadastroForEmailDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        // Authorization attribute that does not use roles or operations.  
        // This attribute always allows access. 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class MidCadastroForEmailQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        // Authorization attribute that does not use roles or operations.  
        // This attribute always allows access. 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// This is the update auto check for e-mail records. It uses the resource name ending in
    /// MidCadastroForEmail.
    /// </summary>
    public class MidCadastroForEmailUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Authorization attribute that gets the Domain Service from the authorization context and validates access with its request headers.
        private VisoesNFCeDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Get Domain Service.
            var domainService = this._domainService;
            if (null == domainService)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }            
             
            // Rules for this entity are looked up under its own resource name, apart from the
            // plain registration records.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastroForEmail", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized((System.Security.Principal.IPrincipal)null, (AuthorizationContext)null);
        }
    }
    /// <summary>
    /// This is the insert auto check for e-mail records.
    /// </summary>
    public class MidCadastroForEmailInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Authorization attribute that gets the Domain Service from the authorization context and validates access with its request headers.
        private VisoesNFCeDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Get Domain Service.
            var domainService = this._domainService;
            if (null == domainService)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }            
             
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastroForEmail", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized((System.Security.Principal.IPrincipal)null, (AuthorizationContext)null);
        }
    }
    /// <summary>
    /// This is the delete auto check for e-mail records.
    /// </summary>
    public class MidCadastroForEmailDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Authorization attribute that gets the Domain Service from the authorization context and validates access with its request headers.
        private VisoesNFCeDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Get Domain Service.
            var domainService = this._domainService;
            if (null == domainService)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }            
             
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastroForEmail", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized((System.Security.Principal.IPrincipal)null, (AuthorizationContext)null);
        }
    }
    /// <summary>
    /// This is the query auto check for e-mail records.
    /// </summary>
    public class MidCadastroForEmailQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Authorization attribute that gets the Domain Service from the authorization context and validates access with its request headers.
        private VisoesNFCeDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Get Domain Service.
            var domainService = this._domainService;
            if (null == domainService)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }            
             
            // A refusal here blocks reading e-mail records, even though the plain query attribute
            // allows them.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastroForEmail", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized((System.Security.Principal.IPrincipal)null, (AuthorizationContext)null);
        }
    }
    #endregion

    #region MidCadastroProduto
    /// <summary>
    /// The product attributes without "Auto" always return Allowed.
    /// </summary>
    public class MidCadastroProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        // Authorization attribute that does not use roles or operations.  
        // This attribute always allows access. 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class MidCadastroProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        // Authorization attribute that does not use roles or operations.  
        // This attribute always allows access. 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class MidCadastroProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        // Authorization attribute that does not use roles or operations.  
        // This attribute always allows access. 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class MidCadastroProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        // Authorization attribute that does not use roles or operations.  
        // This attribute always allows access. 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// This is the update auto check for product records. No query or delete auto checks are
    /// defined for products.
    /// </summary>
    public class MidCadastroProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Authorization attribute that gets the Domain Service from the authorization context and validates access with its request headers.
        private VisoesNFCeDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Get Domain Service.
            var domainService = this._domainService;
            if (null == domainService)
            {
                // As elsewhere, a null context with no service falls back to the HTTP
                // request headers.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }            
             
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastro", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized((System.Security.Principal.IPrincipal)null, (AuthorizationContext)null);
        }
    }
    /// <summary>
    /// This is the insert auto check for product records.
    /// </summary>
    public class MidCadastroProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Authorization attribute that gets the Domain Service from the authorization context and validates access with its request headers.
        private VisoesNFCeDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Get Domain Service.
            var domainService = this._domainService;
            if (null == domainService)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }            
             
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastro", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        /// <summary>
        /// Passing this domain service makes the check use that service's Headers.
        /// </summary>
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized((System.Security.Principal.IPrincipal)null, (AuthorizationContext)null);
        }
    }
    #endregion
}
