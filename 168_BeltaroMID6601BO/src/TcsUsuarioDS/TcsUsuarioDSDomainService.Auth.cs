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

            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null) {
                // The null-conditional is needed because Authorize passes a null context; in that
                // case the lookup yields null and the header fallback below applies.
                domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            // Headers come from the domain service when one is known; otherwise the current
            // HTTP request headers are used, so a direct call with no service still gets checked.
            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Lets code outside the RIA pipeline run the same check. The given service overwrites any
        /// stored one, and passing null clears it so the lookup is tried again.
        /// </summary>
        public AuthorizationResult Authorize(TcsUsuarioDSDomainService domainService = null) {
            this._domainService = domainService;

            // Principal and context are both null here; only the stored service and the headers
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

            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Replaces the stored service before checking; null falls back to the HTTP headers.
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

            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Replaces the stored service before checking; null falls back to the HTTP headers.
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

            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Replaces the stored service before checking; null falls back to the HTTP headers.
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
    /// The service given to Authorize is used when there is one; otherwise it is looked up
    /// from each call's context and not kept on the attribute instance.
    /// </summary>
    public class TcsUsuarioAutenticacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private TcsUsuarioDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            const AuthorizationType AUTHORIZATION_TYPE = AuthorizationType.Update;
            const string OBJECT_NAME = "Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAutenticacao";

            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the stored service; null makes the next check use the HTTP headers.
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

            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the stored service; null makes the next check use the HTTP headers.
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

            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the stored service; null makes the next check use the HTTP headers.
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

            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the stored service; null makes the next check use the HTTP headers.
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

            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the stored service; null makes the next check use the HTTP headers.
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

            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the stored service; null makes the next check use the HTTP headers.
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

            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the stored service; null makes the next check use the HTTP headers.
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

            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null) {
                domainService = authorizationContext?.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AUTHORIZATION_TYPE, OBJECT_NAME, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the stored service; null makes the next check use the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(TcsUsuarioDSDomainService domainService = null) {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }
}
