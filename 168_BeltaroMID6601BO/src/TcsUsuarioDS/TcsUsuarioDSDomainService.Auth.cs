namespace Beltaro.MID6601.BO.TcsUsuarioDS {
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>
    /// Always allows the query; no headers or validator are consulted.
    /// </summary>
    public class TcsUsuarioAcessoQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Checks the right to update through the shared validator before the operation runs.
    /// </summary>
    public class TcsUsuarioAcessoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private TcsUsuarioDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            const AuthorizationType AUTHORIZATION_TYPE = AuthorizationType.Update;
            const string OBJECT_NAME = "Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAutenticacao";

            // The service is looked up only while the field is null, so once a service is stored,
            // later checks on the same attribute instance keep using it until Authorize replaces
            // it.
            if (this._domainService == null) {
                // The null-conditional is needed because Authorize passes a null context; in that
                // case the lookup yields null and the header fallback below applies.
                this._domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            // Headers come from the cached domain service when one is known; otherwise the current
            // HTTP request headers are used, so a direct call with no service still gets checked.
            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
        }

        /// <summary>
        /// Lets code outside the RIA pipeline run the same check. The given service overwrites any
        /// cached one, and passing null clears it so the lookup is tried again.
        /// </summary>
        public AuthorizationResult Authorize(TcsUsuarioDSDomainService domainService = null) {
            this._domainService = domainService;

            // Principal and context are both null here; only the cached service and the headers
            // decide the result.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checks the right to insert through the shared validator, with the same service lookup and
    /// header fallback as the update check.
    /// </summary>
    public class TcsUsuarioAcessoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private TcsUsuarioDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            const AuthorizationType AUTHORIZATION_TYPE = AuthorizationType.Insert;
            const string OBJECT_NAME = "Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAutenticacao";

            // Cached per attribute instance; see the update check for how the cache and fallback
            // behave.
            if (this._domainService == null) {
                this._domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
        }

        /// <summary>
        /// Replaces the cached service before checking; null falls back to the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(TcsUsuarioDSDomainService domainService = null) {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checks the right to delete through the shared validator.
    /// </summary>
    public class TcsUsuarioAcessoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private TcsUsuarioDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            const AuthorizationType AUTHORIZATION_TYPE = AuthorizationType.Delete;
            const string OBJECT_NAME = "Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAutenticacao";

            // Lookup runs only while no service is cached.
            if (this._domainService == null) {
                this._domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
        }

        /// <summary>
        /// Replaces the cached service before checking; null falls back to the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(TcsUsuarioDSDomainService domainService = null) {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checks the right to query through the shared validator. The always-allow query guard above
    /// does no such check.
    /// </summary>
    public class TcsUsuarioAcessoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private TcsUsuarioDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            const AuthorizationType AUTHORIZATION_TYPE = AuthorizationType.Query;
            const string OBJECT_NAME = "Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAutenticacao";

            // Lookup runs only while no service is cached.
            if (this._domainService == null) {
                this._domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
        }

        /// <summary>
        /// Replaces the cached service before checking; null falls back to the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(TcsUsuarioDSDomainService domainService = null) {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Always allows the update without consulting the validator. Use the Auto variant for a real
    /// check.
    /// </summary>
    public class TcsUsuarioAutenticacaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Always allows the insert.
    /// </summary>
    public class TcsUsuarioAutenticacaoInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Always allows the delete.
    /// </summary>
    public class TcsUsuarioAutenticacaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Always allows the query.
    /// </summary>
    public class TcsUsuarioAutenticacaoQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Checks the right to update through the shared validator, taking headers from the cached
    /// service or the current request.
    /// </summary>
    public class TcsUsuarioAutenticacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private TcsUsuarioDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            const AuthorizationType AUTHORIZATION_TYPE = AuthorizationType.Update;
            const string OBJECT_NAME = "Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAutenticacao";

            // Lookup runs only while no service is cached, so a stored service persists across
            // calls.
            if (this._domainService == null) {
                this._domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the cached service; null makes the next check use the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(TcsUsuarioDSDomainService domainService = null) {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checks the right to insert through the shared validator.
    /// </summary>
    public class TcsUsuarioAutenticacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private TcsUsuarioDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            const AuthorizationType AUTHORIZATION_TYPE = AuthorizationType.Insert;
            const string OBJECT_NAME = "Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAutenticacao";

            // Lookup runs only while no service is cached.
            if (this._domainService == null) {
                this._domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the cached service; null makes the next check use the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(TcsUsuarioDSDomainService domainService = null) {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checks the right to delete through the shared validator.
    /// </summary>
    public class TcsUsuarioAutenticacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private TcsUsuarioDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            const AuthorizationType AUTHORIZATION_TYPE = AuthorizationType.Delete;
            const string OBJECT_NAME = "Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAutenticacao";

            // Lookup runs only while no service is cached.
            if (this._domainService == null) {
                this._domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the cached service; null makes the next check use the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(TcsUsuarioDSDomainService domainService = null) {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checks the right to query through the shared validator.
    /// </summary>
    public class TcsUsuarioAutenticacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private TcsUsuarioDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            const AuthorizationType AUTHORIZATION_TYPE = AuthorizationType.Query;
            const string OBJECT_NAME = "Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAutenticacao";

            // Lookup runs only while no service is cached.
            if (this._domainService == null) {
                this._domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the cached service; null makes the next check use the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(TcsUsuarioDSDomainService domainService = null) {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Always allows the update; the validator is not called.
    /// </summary>
    public class TcsUsuarioPerfilUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Always allows the insert.
    /// </summary>
    public class TcsUsuarioPerfilInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Always allows the delete.
    /// </summary>
    public class TcsUsuarioPerfilDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Always allows the query.
    /// </summary>
    public class TcsUsuarioPerfilQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Checks the right to update through the shared validator under the object name set below.
    /// </summary>
    public class TcsUsuarioPerfilUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private TcsUsuarioDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            const AuthorizationType AUTHORIZATION_TYPE = AuthorizationType.Update;
            const string OBJECT_NAME = "Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAutenticacao";

            // Lookup runs only while no service is cached.
            if (this._domainService == null) {
                this._domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the cached service; null makes the next check use the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(TcsUsuarioDSDomainService domainService = null) {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checks the right to insert through the shared validator.
    /// </summary>
    public class TcsUsuarioPerfilInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private TcsUsuarioDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            const AuthorizationType AUTHORIZATION_TYPE = AuthorizationType.Insert;
            const string OBJECT_NAME = "Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAutenticacao";

            // Lookup runs only while no service is cached.
            if (this._domainService == null) {
                this._domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the cached service; null makes the next check use the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(TcsUsuarioDSDomainService domainService = null) {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checks the right to delete through the shared validator.
    /// </summary>
    public class TcsUsuarioPerfilDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private TcsUsuarioDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            const AuthorizationType AUTHORIZATION_TYPE = AuthorizationType.Delete;
            const string OBJECT_NAME = "Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAutenticacao";

            // Lookup runs only while no service is cached.
            if (this._domainService == null) {
                this._domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the cached service; null makes the next check use the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(TcsUsuarioDSDomainService domainService = null) {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checks the right to query through the shared validator.
    /// </summary>
    public class TcsUsuarioPerfilQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private TcsUsuarioDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            const AuthorizationType AUTHORIZATION_TYPE = AuthorizationType.Query;
            const string OBJECT_NAME = "Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAutenticacao";

            // Lookup runs only while no service is cached.
            if (this._domainService == null) {
                this._domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the cached service; null makes the next check use the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(TcsUsuarioDSDomainService domainService = null) {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }
}
