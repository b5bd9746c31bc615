namespace Beltaro.MID6601.BO.MidErroEmailEsperadoDS
{
    /// <summary>
    /// Provides custom authorization rules for the 'Update' operation over entity <see cref="MidErroEmailEsperado"/> in domain service <see cref="MidErroEmailEsperadoDSDomainService"/>.
    /// Sample usage:  MidErroEmailEsperadoCustomAuthorizationAttribute(true, Roles = "Administrator" )]
    /// </summary>
    public class MidErroEmailEsperadoUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>Overrides default implementation to provide custom authorization rules.
        /// <br></br>Called during attribute validation, forcing execution of Authorize methods if any.</summary>
        /// <param name="principal">User principal object</param>
        /// <param name="authorizationContext">Domain service invocation context</param>
        /// <returns>Returns result indicating if authorization was performed with success or not. Returns null if not verifications are applicable.</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // This check grants every Update request regardless of principal or context. The role
            // check in the 'Auto' variant below is not applied here.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Provides custom authorization rules for the 'Insert' operation over entity <see cref="MidErroEmailEsperado"/> in domain service <see cref="MidErroEmailEsperadoDSDomainService"/>.
    /// Sample usage:  MidErroEmailEsperadoCustomAuthorizationAttribute(true, Roles = "Administrator" )]
    /// </summary>
    public class MidErroEmailEsperadoInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>Overrides default implementation to provide custom authorization rules.
        /// <br></br>Called during attribute validation, forcing execution of Authorize methods if any.</summary>
        /// <param name="principal">User principal object</param>
        /// <param name="authorizationContext">Domain service invocation context</param>
        /// <returns>Returns result indicating if authorization was performed with success or not. Returns null if not verifications are applicable.</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // This check grants every Insert request unconditionally. No principal, role or header
            // is inspected.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Provides custom authorization rules for the 'Delete' operation over entity <see cref="MidErroEmailEsperado"/> in domain service <see cref="MidErroEmailEsperadoDSDomainService"/>.
    /// Sample usage:  [MidErroEmailEsperadoCustomAuthorizationAttribute(true, Roles = "Administrator" )]
    /// </summary>
    public class MidErroEmailEsperadoDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>Overrides default implementation to provide custom authorization rules.
        /// <br></br>Called during attribute validation, forcing execution of Authorize methods if any.</summary>
        /// <param name="principal">User principal object</param>
        /// <param name="authorizationContext">Domain service invocation context</param>
        /// <returns>Returns result indicating if authorization was performed with success or not. Returns null if not verifications are applicable.</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // This check grants every Delete request unconditionally. Permission checking for
            // Delete happens only in the 'Auto' variant.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Provides custom authorization rules for the 'Query' operation over entity <see cref="MidErroEmailEsperado"/> in domain service <see cref="MidErroEmailEsperadoDSDomainService"/>.
    /// Sample usage:  [MidErroEmailEsperadoCustomAuthorizationAttribute(true, Roles = "Administrator" )]
    /// </summary>
    public class MidErroEmailEsperadoQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>Overrides default implementation to provide custom authorization rules.
        /// <br></br>Called during attribute validation, forcing execution of Authorize methods if any.</summary>
        /// <param name="principal">User principal object</param>
        /// <param name="authorizationContext">Domain service invocation context</param>
        /// <returns>Returns result indicating if authorization was performed with success or not. Returns null if not verifications are applicable.</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // This check grants every Query request unconditionally. No principal, role or header
            // is inspected.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Provides custom authorization rules for the 'Update' operation over entity <see cref="MidErroEmailEsperado"/> in domain service <see cref="MidErroEmailEsperadoDSDomainService"/>.
    /// Sample usage:  MidErroEmailEsperadoCustomAuthorization(true, Roles = "Administrator" )]
    /// </summary>
    public class MidErroEmailEsperadoUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>Overrides default implementation to provide custom authorization rules.
        /// <br></br>Called during attribute validation, forcing execution of Authorize methods if any.</summary>
        /// <param name="principal">User principal object</param>
        /// <param name="authorizationContext">Domain service invocation context</param>
        /// <returns>Returns result indicating if authorization was performed with success or not. Returns null if not verifications are applicable.</returns>
        MidErroEmailEsperadoDSDomainService _domainService;

        /// <summary>
        /// The principal argument is never read. The outcome depends only on the request headers
        /// passed to ValidateAuthorization.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidErroEmailEsperadoDSDomainService)) as MidErroEmailEsperadoDSDomainService;

            // The entity name is a string literal, so renaming the class or namespace will not
            // update it. With no domain service, the headers come from the current HTTP request
            // instead of the service.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidErroEmailEsperadoDS.MidErroEmailEsperado", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// This is an entry point for calling the check from code rather than through attribute
        /// validation.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidErroEmailEsperadoDSDomainService domainService = null)
        {
            // The cache is overwritten even when null is passed. A null argument therefore makes
            // the check fall back to HTTP headers.
            this._domainService = domainService;
            // Both arguments are null, so the context lookup in IsAuthorized is skipped and only
            // the service stored above is used.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Provides custom authorization rules for the 'Insert' operation over entity <see cref="MidErroEmailEsperado"/> in domain service <see cref="MidErroEmailEsperadoDSDomainService"/>.
    /// Sample usage:  MidErroEmailEsperadoCustomAuthorization(true, Roles = "Administrator" )]
    /// </summary>
    public class MidErroEmailEsperadoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>Overrides default implementation to provide custom authorization rules.
        /// <br></br>Called during attribute validation, forcing execution of Authorize methods if any.</summary>
        /// <param name="principal">User principal object</param>
        /// <param name="authorizationContext">Domain service invocation context</param>
        /// <returns>Returns result indicating if authorization was performed with success or not. Returns null if not verifications are applicable.</returns>
        MidErroEmailEsperadoDSDomainService _domainService;

        /// <summary>
        /// The principal argument is never read. Authorization for Add depends only on the headers
        /// passed on.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidErroEmailEsperadoDSDomainService)) as MidErroEmailEsperadoDSDomainService;

            // AuthorizationType.Insert is used for the Insert operation. The entity name literal must
            // stay in step with the class's full name.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidErroEmailEsperadoDS.MidErroEmailEsperado", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Callers may pass the domain service explicitly so its headers are used instead of the
        /// HTTP request's.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidErroEmailEsperadoDSDomainService domainService = null)
        {
            // This overwrites any service previously stored by IsAuthorized, including with null.
            this._domainService = domainService;
            // The null context prevents a lookup, so the check sees exactly the service given here
            // or falls back to HTTP headers.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Provides custom authorization rules for the 'Delete' operation over entity <see cref="MidErroEmailEsperado"/> in domain service <see cref="MidErroEmailEsperadoDSDomainService"/>.
    /// Sample usage:  [MidErroEmailEsperadoCustomAuthorization(true, Roles = "Administrator" )]
    /// </summary>
    public class MidErroEmailEsperadoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>Overrides default implementation to provide custom authorization rules.
        /// <br></br>Called during attribute validation, forcing execution of Authorize methods if any.</summary>
        /// <param name="principal">User principal object</param>
        /// <param name="authorizationContext">Domain service invocation context</param>
        /// <returns>Returns result indicating if authorization was performed with success or not. Returns null if not verifications are applicable.</returns>
        MidErroEmailEsperadoDSDomainService _domainService;

        /// <summary>
        /// The principal argument is never read. The Delete decision rests on the headers alone.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The first non-null resolution sticks for the life of this attribute instance.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidErroEmailEsperadoDSDomainService)) as MidErroEmailEsperadoDSDomainService;

            // When no domain service is available, headers are taken from the current HTTP
            // request.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidErroEmailEsperadoDS.MidErroEmailEsperado", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Passing null here forces the HTTP header path, because the stored service is cleared before the
        /// check.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidErroEmailEsperadoDSDomainService domainService = null)
        {
            this._domainService = domainService;
            // The call passes null context so only the service set on the line above counts.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Provides custom authorization rules for the 'Query' operation over entity <see cref="MidErroEmailEsperado"/> in domain service <see cref="MidErroEmailEsperadoDSDomainService"/>.
    /// Sample usage:  [MidErroEmailEsperadoCustomAuthorization(true, Roles = "Administrator" )]
    /// </summary>
    public class MidErroEmailEsperadoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>Overrides default implementation to provide custom authorization rules.
        /// <br></br>Called during attribute validation, forcing execution of Authorize methods if any.</summary>
        /// <param name="principal">User principal object</param>
        /// <param name="authorizationContext">Domain service invocation context</param>
        /// <returns>Returns result indicating if authorization was performed with success or not. Returns null if not verifications are applicable.</returns>
        MidErroEmailEsperadoDSDomainService _domainService;

        /// <summary>
        /// The principal argument is never read. The Query decision rests on the headers alone.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidErroEmailEsperadoDSDomainService)) as MidErroEmailEsperadoDSDomainService;

            // With no domain service, headers come from the current HTTP request. The entity name
            // literal does not follow renames.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidErroEmailEsperadoDS.MidErroEmailEsperado", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// This allows the Query check to be run directly, with or without a domain service.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidErroEmailEsperadoDSDomainService domainService = null)
        {
            // The cache is replaced unconditionally, so an earlier resolved service is discarded.
            this._domainService = domainService;
            // Null arguments mean only the service stored just above decides which headers are
            // checked.
            return this.IsAuthorized(null, null);
        }
    }

}
