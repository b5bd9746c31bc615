namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    using System.Security.Principal;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.MID6601.EDM;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    #region MidCadastroProduto DomainService;

    /// <summary>
    /// Autorização de Delete da tabela MidCadastroProduto.
    /// </summary>
    public class MidCadastroProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
            
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private VisoesNFCeDSDomainService _domainService;

        /// <summary>
        /// The principal is ignored. The outcome depends only on the operation kind, the entity
        /// name string and the headers, and the decision itself is left to
        /// BeltaroAutorization.ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
        
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if(domainService == null)
            {
                // This is null when the context is null, and also when the context yields no
                // service or one of another type, since "as" returns null rather than throwing. In
                // either case the check below falls back to the request headers from
                // ServiceHelper.
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }
        
            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastro", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// This is the entry for calls made from code rather than by the framework. With no
        /// argument, the field is reset to null, so a service stored by an earlier call is dropped
        /// and the headers come from ServiceHelper.
        /// </summary>
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            // The field is assigned unconditionally, null included. This is what lets a caller
            // force the ServiceHelper header path.
            this._domainService = domainService;

            // Both arguments are null. The principal is never read, and the null context means the
            // lookup above cannot replace what was just assigned.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidCadastroProduto.
    /// </summary>
    public class MidCadastroProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
            
        private VisoesNFCeDSDomainService _domainService;

        /// <summary>
        /// This follows the same rules as the Delete check above, with the Query operation kind and
        /// the same entity name string.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
        
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if(domainService == null)
            {
                // A null or mismatched context leaves the field null, and the ServiceHelper
                // headers are then used.
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }
        
            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastro", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Calling this with no argument clears the stored service before checking.
        /// </summary>
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    #endregion;

    #region MidEmailEntradaPorServidor DomainService;

    /// <summary>
    /// Autorização de Update da tabela MidEmailEntradaPorServidor.
    /// </summary>
    public class MidEmailEntradaPorServidorUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// This always grants the operation. Neither the principal nor the context is examined, so
        /// any caller passes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidEmailEntradaPorServidor.
    /// </summary>
    public class MidEmailEntradaPorServidorInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// This unconditionally grants the insert. No headers are read and no central check is
        /// made.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Delete da tabela MidEmailEntradaPorServidor.
    /// </summary>
    public class MidEmailEntradaPorServidorDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// This grants the delete without any check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidEmailEntradaPorServidor.
    /// </summary>
    public class MidEmailEntradaPorServidorQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// This grants every query of this entity without consulting the central permission check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Update da tabela MidEmailEntradaPorServidor.
    /// </summary>
    public class MidEmailEntradaPorServidorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
            
        private VisoesNFCeDSDomainService _domainService;

        /// <summary>
        /// This is the same pattern as the product checks, but for the Update operation and the
        /// MidEmailEntradaPorServidor entity name.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
        
            var domainService = this._domainService;
            if(domainService == null)
            {
                // The context lookup runs only while nothing is cached. Its failure is not an
                // error; it only switches the header source.
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }
        
            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesNFCeDS.MidEmailEntradaPorServidor", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// A null argument resets the field, so the headers are read from ServiceHelper for this
        /// call.
        /// </summary>
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidEmailEntradaPorServidor.
    /// </summary>
    public class MidEmailEntradaPorServidorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
            
        private VisoesNFCeDSDomainService _domainService;

        /// <summary>
        /// This is the Insert variant. Apart from the operation kind, its behaviour matches the
        /// Update check above.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
        
            var domainService = this._domainService;
            if(domainService == null)
            {
                // If the context is null or cannot supply the service, the field stays null.
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }
        
            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesNFCeDS.MidEmailEntradaPorServidor", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Passing a service makes its Headers the input to the central check on every later call
        /// of this instance, until Authorize is called again.
        /// </summary>
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Delete da tabela MidEmailEntradaPorServidor.
    /// </summary>
    public class MidEmailEntradaPorServidorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
            
        private VisoesNFCeDSDomainService _domainService;

        /// <summary>
        /// The service given to Authorize is used when there is one; otherwise it is looked up
        /// from each call's context and not kept on the attribute instance.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
        
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }
        
            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesNFCeDS.MidEmailEntradaPorServidor", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// This overwrites any stored service, including with null.
        /// </summary>
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidEmailEntradaPorServidor.
    /// </summary>
    public class MidEmailEntradaPorServidorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
            
        private VisoesNFCeDSDomainService _domainService;

        /// <summary>
        /// This is the Query variant. The principal is unused here as well.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
        
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }
        
            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesNFCeDS.MidEmailEntradaPorServidor", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// The default null argument routes the check to the ServiceHelper headers.
        /// </summary>
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    #endregion;

    #region MidNotaLoteDelete DomainService;

    /// <summary>
    /// Autorização de Update da tabela MidNotaLoteDelete.
    /// </summary>
    public class MidNotaLoteDeleteUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// This always allows the update, regardless of caller or request.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidNotaLoteDelete.
    /// </summary>
    public class MidNotaLoteDeleteInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// This always allows the insert. No permission data is consulted.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Delete da tabela MidNotaLoteDelete.
    /// </summary>
    public class MidNotaLoteDeleteDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// This always allows the delete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidNotaLoteDelete.
    /// </summary>
    public class MidNotaLoteDeleteQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// This always allows the query.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Update da tabela MidNotaLoteDelete.
    /// </summary>
    public class MidNotaLoteDeleteUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
            
        private VisoesNFCeDSDomainService _domainService;

        /// <summary>
        /// This is the Update check for MidNotaLoteDelete. The decision is delegated with that
        /// entity name and the headers chosen below.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
        
            var domainService = this._domainService;
            if(domainService == null)
            {
                // A failed lookup leaves the field null rather than throwing.
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }
        
            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteDelete", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// The service given here is held for later calls on the same instance.
        /// </summary>
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidNotaLoteDelete.
    /// </summary>
    public class MidNotaLoteDeleteInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
            
        private VisoesNFCeDSDomainService _domainService;

        /// <summary>
        /// The Insert check for MidNotaLoteDelete uses the same header selection as the other
        /// checks.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
        
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }
        
            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteDelete", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Calling this with no argument discards any previously held service.
        /// </summary>
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Delete da tabela MidNotaLoteDelete.
    /// </summary>
    public class MidNotaLoteDeleteDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
            
        private VisoesNFCeDSDomainService _domainService;

        /// <summary>
        /// The Delete check for MidNotaLoteDelete. The principal plays no part.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
        
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }
        
            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteDelete", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// The assignment precedes the check so that the check uses this service's Headers, or the
        /// ServiceHelper ones when it is null.
        /// </summary>
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidNotaLoteDelete.
    /// </summary>
    public class MidNotaLoteDeleteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
            
        private VisoesNFCeDSDomainService _domainService;

        /// <summary>
        /// The Query check for MidNotaLoteDelete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
        
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }
        
            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteDelete", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// A null argument falls back to the ServiceHelper headers.
        /// </summary>
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    #endregion;

    #region MidNotaLoteMovEmailNFCe DomainService;

    /// <summary>
    /// Autorização de Update da tabela MidNotaLoteMovEmailNFCe.
    /// </summary>
    public class MidNotaLoteMovEmailNFCeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// This grants the update without examining principal or context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidNotaLoteMovEmailNFCe.
    /// </summary>
    public class MidNotaLoteMovEmailNFCeInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// This grants the insert unconditionally.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Delete da tabela MidNotaLoteMovEmailNFCe.
    /// </summary>
    public class MidNotaLoteMovEmailNFCeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// This grants the delete unconditionally.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidNotaLoteMovEmailNFCe.
    /// </summary>
    public class MidNotaLoteMovEmailNFCeQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// This grants the query unconditionally.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Update da tabela MidNotaLoteMovEmailNFCe.
    /// </summary>
    public class MidNotaLoteMovEmailNFCeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
            
        private VisoesNFCeDSDomainService _domainService;

        /// <summary>
        /// The Update check for MidNotaLoteMovEmailNFCe. Headers come from the held service when
        /// there is one.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
        
            var domainService = this._domainService;
            if(domainService == null)
            {
                // A null or unsuitable context leaves the header source as ServiceHelper.
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }
        
            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteMovEmailNFCe", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// This replaces the held service before checking.
        /// </summary>
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidNotaLoteMovEmailNFCe.
    /// </summary>
    public class MidNotaLoteMovEmailNFCeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
            
        private VisoesNFCeDSDomainService _domainService;

        /// <summary>
        /// The Insert check for MidNotaLoteMovEmailNFCe.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
        
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }
        
            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteMovEmailNFCe", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Passing null clears the stored service.
        /// </summary>
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Delete da tabela MidNotaLoteMovEmailNFCe.
    /// </summary>
    public class MidNotaLoteMovEmailNFCeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
            
        private VisoesNFCeDSDomainService _domainService;

        /// <summary>
        /// The Delete check for MidNotaLoteMovEmailNFCe.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
        
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }
        
            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteMovEmailNFCe", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// The service set here persists for later framework calls on this instance.
        /// </summary>
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidNotaLoteMovEmailNFCe.
    /// </summary>
    public class MidNotaLoteMovEmailNFCeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
            
        private VisoesNFCeDSDomainService _domainService;

        /// <summary>
        /// The Query check for MidNotaLoteMovEmailNFCe.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
        
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }
        
            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteMovEmailNFCe", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// The default argument forces the ServiceHelper headers.
        /// </summary>
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    #endregion;

    #region MidNotaLoteMovEmailNFe DomainService;

    /// <summary>
    /// Autorização de Update da tabela MidNotaLoteMovEmailNFe.
    /// </summary>
    public class MidNotaLoteMovEmailNFeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// This always allows the update.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidNotaLoteMovEmailNFe.
    /// </summary>
    public class MidNotaLoteMovEmailNFeInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// This always allows the insert.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Delete da tabela MidNotaLoteMovEmailNFe.
    /// </summary>
    public class MidNotaLoteMovEmailNFeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// This always allows the delete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidNotaLoteMovEmailNFe.
    /// </summary>
    public class MidNotaLoteMovEmailNFeQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// This always allows the query.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Update da tabela MidNotaLoteMovEmailNFe.
    /// </summary>
    public class MidNotaLoteMovEmailNFeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
            
        private VisoesNFCeDSDomainService _domainService;

        /// <summary>
        /// The Update check for MidNotaLoteMovEmailNFe. The service given to Authorize is used when
        /// there is one; otherwise it is looked up from each call's context and not kept on the
        /// attribute instance.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
        
            var domainService = this._domainService;
            if(domainService == null)
            {
                // A lookup that finds nothing keeps the field null.
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }
        
            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteMovEmailNFe", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// This overwrites the held service, null included.
        /// </summary>
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidNotaLoteMovEmailNFe.
    /// </summary>
    public class MidNotaLoteMovEmailNFeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
            
        private VisoesNFCeDSDomainService _domainService;

        /// <summary>
        /// The Insert check for MidNotaLoteMovEmailNFe.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
        
            var domainService = this._domainService;
            if(domainService == null)
            {
                // When the context supplies no matching service, the ServiceHelper headers are
                // used.
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }
        
            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteMovEmailNFe", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// A null argument resets the field before the check runs.
        /// </summary>
        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    #endregion;
}
