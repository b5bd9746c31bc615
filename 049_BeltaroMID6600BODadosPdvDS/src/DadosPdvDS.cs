namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// The 'Delete' custom authorization validation defined on the 'DadosRetornoAtivacao' entity.
    /// </summary>
    public class DadosRetornoAtivacaoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The field is checked first, so a service already stored by Authorize or by an
            // earlier call on this same attribute instance is used ahead of whatever the
            // authorization context offers. The context is only consulted while the field is still
            // null.
            var domainService = this._domainService;
            if ((domainService == null))
            {
                // A null context, which Authorize always passes, leaves the field null. GetService
                // returns null when no service of that type is registered, and the as cast gives
                // null for any other type. Either way there is no exception here, and the check
                // below falls back to the HTTP headers.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService);
            }  
            // The decision depends only on the operation type, the entity name literal and the
            // request headers; the principal argument is never read. The headers come from the
            // domain service when one was found, otherwise from the current HTTP request through
            // ServiceHelper. The entity name is a plain string, not taken from the type, so
            // renaming the entity class leaves it unchanged and the two must be kept in step by
            // hand.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosRetornoAtivacao", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Per-instance state shared by IsAuthorized and Authorize. It starts null and changes only
        /// through Authorize or through a lookup in IsAuthorized that finds a service. IsAuthorized
        /// never resets it to null.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Perform/Validate the security membership against the user in session. It can be called by 'DomainOperation'
        /// partial methods to perform custom entity authorization.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // Overwrites any previously stored service, and clears it when the argument is omitted
            // or null. A call without a service therefore makes the check read the headers from
            // the current HTTP request.
            this._domainService = domainService;
            // With both arguments null, IsAuthorized skips the context lookup. It uses only the
            // service just stored, or the HTTP headers when none was given.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// The 'Insert' custom authorization validation defined on the 'DadosRetornoAtivacao' entity.
    /// </summary>
    public class DadosRetornoAtivacaoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if ((domainService == null))
            {
                // A missing context, an unregistered service or a service of another type all
                // leave the field null. The insert check then reads the HTTP request headers.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService);
            }  
            // Sends Insert for the DadosRetornoAtivacao name literal. The principal is not
            // consulted, and the literal must match the entity name expected by the central check.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosRetornoAtivacao", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Perform/Validate the security membership against the user in session. It can be called by 'DomainOperation'
        /// partial methods to perform custom entity authorization.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // A null argument clears any stored service, so the check that follows uses the HTTP
            // request headers.
            this._domainService = domainService;
            // The null context skips the lookup, so only the stored service or the HTTP headers
            // decide.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// The 'Query' custom authorization validation defined on the 'DadosRetornoAtivacao' entity.
    /// </summary>
    public class DadosRetornoAtivacaoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if ((domainService == null))
            {
                // Every failure to obtain the service yields null, not an exception, and leads to
                // the HTTP header fallback.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService);
            }  
            // Query check for DadosRetornoAtivacao. It is based on headers alone, with the
            // principal unused and the entity name given as a literal.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosRetornoAtivacao", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Shared between IsAuthorized and Authorize for the lifetime of this attribute instance.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Perform/Validate the security membership against the user in session. It can be called by 'DomainOperation'
        /// partial methods to perform custom entity authorization.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // Replaces the stored service unconditionally, null included.
            this._domainService = domainService;
            // No principal or context is passed, so the decision comes from the stored service's
            // headers or the HTTP request headers.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// The 'Update' custom authorization validation defined on the 'DadosRetornoAtivacao' entity.
    /// </summary>
    public class DadosRetornoAtivacaoUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if ((domainService == null))
            {
                // A null result here sends the update check to the HTTP request headers.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService);
            }  
            // Update check for DadosRetornoAtivacao. Only the operation, the name literal and the
            // headers are passed on.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosRetornoAtivacao", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Perform/Validate the security membership against the user in session. It can be called by 'DomainOperation'
        /// partial methods to perform custom entity authorization.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // Overwrites the stored service, null included.
            this._domainService = domainService;
            // Null arguments make IsAuthorized use only the service just stored or the HTTP
            // headers.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// The 'Delete' custom authorization validation defined on the 'DadosRetornoBilhetagem' entity.
    /// </summary>
    public class DadosRetornoBilhetagemDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every caller without reading headers or calling
            // BeltaroAutorization. The matching Auto attribute is the one that asks the central
            // check for delete on DadosRetornoBilhetagem.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// The 'Insert' custom authorization validation defined on the 'DadosRetornoBilhetagem' entity.
    /// </summary>
    public class DadosRetornoBilhetagemInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Insert on DadosRetornoBilhetagem is allowed here with no check. Neither the
            // principal nor the context is read.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// The 'Query' custom authorization validation defined on the 'DadosRetornoBilhetagem' entity.
    /// </summary>
    public class DadosRetornoBilhetagemQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Query on DadosRetornoBilhetagem is allowed unconditionally by this attribute.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// The 'Update' custom authorization validation defined on the 'DadosRetornoBilhetagem' entity.
    /// </summary>
    public class DadosRetornoBilhetagemUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Update on DadosRetornoBilhetagem is allowed unconditionally by this attribute.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// The 'Delete' custom authorization validation defined on the 'DadosRetornoBilhetagem' entity.
    /// </summary>
    public class DadosRetornoBilhetagemDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // A service stored by Authorize or by an earlier lookup is used before the context.
            var domainService = this._domainService;
            if ((domainService == null))
            {
                // Missing context, missing service or a wrong type all give null and lead to the
                // HTTP header fallback.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService);
            }  
            // Delete check for the DadosRetornoBilhetagem literal. The principal is unused, and
            // the headers decide through the central check.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosRetornoBilhetagem", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Perform/Validate the security membership against the user in session. It can be called by 'DomainOperation'
        /// partial methods to perform custom entity authorization.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // Clears the stored service when called without one.
            this._domainService = domainService;
            // Null arguments skip the context lookup.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// The 'Insert' custom authorization validation defined on the 'DadosRetornoBilhetagem' entity.
    /// </summary>
    public class DadosRetornoBilhetagemInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if ((domainService == null))
            {
                // A null result falls back to the HTTP request headers below.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService);
            }  
            // Insert check for DadosRetornoBilhetagem. The entity name is a literal and does not
            // follow renames of the type.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosRetornoBilhetagem", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Perform/Validate the security membership against the user in session. It can be called by 'DomainOperation'
        /// partial methods to perform custom entity authorization.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // Unconditional overwrite, null included.
            this._domainService = domainService;
            // Only the stored service or the HTTP headers supply the headers for this check.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// The 'Query' custom authorization validation defined on the 'DadosRetornoBilhetagem' entity.
    /// </summary>
    public class DadosRetornoBilhetagemQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if ((domainService == null))
            {
                // Any lookup failure yields null, not an exception.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService);
            }  
            // Query check for DadosRetornoBilhetagem, decided from headers only.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosRetornoBilhetagem", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Perform/Validate the security membership against the user in session. It can be called by 'DomainOperation'
        /// partial methods to perform custom entity authorization.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // Overwrites the stored service, null included.
            this._domainService = domainService;
            // The null context forces the stored service or the HTTP header path.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// The 'Update' custom authorization validation defined on the 'DadosRetornoBilhetagem' entity.
    /// </summary>
    public class DadosRetornoBilhetagemUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // A stored service takes precedence over the context.
            var domainService = this._domainService;
            if ((domainService == null))
            {
                // A null result sends the update check to the HTTP request headers.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService);
            }  
            // Update check for DadosRetornoBilhetagem, using the operation, the literal and the
            // headers only.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosRetornoBilhetagem", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Perform/Validate the security membership against the user in session. It can be called by 'DomainOperation'
        /// partial methods to perform custom entity authorization.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // Unconditional overwrite, null included.
            this._domainService = domainService;
            // Null arguments skip the context lookup.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// The 'Delete' custom authorization validation defined on the 'DadosRetornoRequisicaoSAT' entity.
    /// </summary>
    public class DadosRetornoRequisicaoSATDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Delete on DadosRetornoRequisicaoSAT is allowed for every caller without any header
            // check.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// The 'Insert' custom authorization validation defined on the 'DadosRetornoRequisicaoSAT' entity.
    /// </summary>
    public class DadosRetornoRequisicaoSATInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Insert on DadosRetornoRequisicaoSAT is allowed unconditionally.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// The 'Query' custom authorization validation defined on the 'DadosRetornoRequisicaoSAT' entity.
    /// </summary>
    public class DadosRetornoRequisicaoSATQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Query on DadosRetornoRequisicaoSAT is allowed unconditionally.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// The 'Update' custom authorization validation defined on the 'DadosRetornoRequisicaoSAT' entity.
    /// </summary>
    public class DadosRetornoRequisicaoSATUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Update on DadosRetornoRequisicaoSAT is allowed unconditionally.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// The 'Delete' custom authorization validation defined on the 'DadosRetornoRequisicaoSAT' entity.
    /// </summary>
    public class DadosRetornoRequisicaoSATDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if ((domainService == null))
            {
                // A missing context, an unregistered service or a wrong type all give null, and
                // the HTTP header fallback follows.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService);
            }  
            // Delete check for the DadosRetornoRequisicaoSAT literal. The principal is not read.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosRetornoRequisicaoSAT", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Perform/Validate the security membership against the user in session. It can be called by 'DomainOperation'
        /// partial methods to perform custom entity authorization.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // Clears the stored service when none is given.
            this._domainService = domainService;
            // With both arguments null, only the stored service or the HTTP headers decide.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// The 'Insert' custom authorization validation defined on the 'DadosRetornoRequisicaoSAT' entity.
    /// </summary>
    public class DadosRetornoRequisicaoSATInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if ((domainService == null))
            {
                // A null result leads to the HTTP request headers.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService);
            }  
            // Insert check for DadosRetornoRequisicaoSAT. The name literal must match the entity
            // name used by the central check.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosRetornoRequisicaoSAT", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Perform/Validate the security membership against the user in session. It can be called by 'DomainOperation'
        /// partial methods to perform custom entity authorization.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // Overwrites the stored service, null included.
            this._domainService = domainService;
            // Skips the context lookup.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// The 'Query' custom authorization validation defined on the 'DadosRetornoRequisicaoSAT' entity.
    /// </summary>
    public class DadosRetornoRequisicaoSATQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if ((domainService == null))
            {
                // Lookup failures give null, not an exception.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService);
            }  
            // Query check for DadosRetornoRequisicaoSAT, decided from headers only.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosRetornoRequisicaoSAT", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Persists for the lifetime of the attribute instance.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Perform/Validate the security membership against the user in session. It can be called by 'DomainOperation'
        /// partial methods to perform custom entity authorization.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // Unconditional overwrite, null included.
            this._domainService = domainService;
            // The stored service or the HTTP headers decide.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// The 'Update' custom authorization validation defined on the 'DadosRetornoRequisicaoSAT' entity.
    /// </summary>
    public class DadosRetornoRequisicaoSATUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // A stored service wins over the context.
            var domainService = this._domainService;
            if ((domainService == null))
            {
                // A null result falls back to the HTTP request headers.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService);
            }  
            // Update check for the DadosRetornoRequisicaoSAT literal.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosRetornoRequisicaoSAT", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Kept between calls on this instance.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Perform/Validate the security membership against the user in session. It can be called by 'DomainOperation'
        /// partial methods to perform custom entity authorization.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // Clears the stored service when called without one.
            this._domainService = domainService;
            // Null arguments skip the context lookup.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// The 'Delete' custom authorization validation defined on the 'DadosRetTransp' entity.
    /// </summary>
    public class DadosRetTranspDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Delete on DadosRetTransp is allowed for every caller without consulting headers.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// The 'Insert' custom authorization validation defined on the 'DadosRetTransp' entity.
    /// </summary>
    public class DadosRetTranspInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Insert on DadosRetTransp is allowed unconditionally.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// The 'Query' custom authorization validation defined on the 'DadosRetTransp' entity.
    /// </summary>
    public class DadosRetTranspQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Query on DadosRetTransp is allowed unconditionally.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// The 'Update' custom authorization validation defined on the 'DadosRetTransp' entity.
    /// </summary>
    public class DadosRetTranspUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Update on DadosRetTransp is allowed unconditionally.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// The 'Delete' custom authorization validation defined on the 'DadosRetTransp' entity.
    /// </summary>
    public class DadosRetTranspDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if ((domainService == null))
            {
                // Any failure to obtain the service yields null and leads to the HTTP header
                // fallback.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService);
            }  
            // Delete check for the DadosRetTransp literal. The principal is unused.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosRetTransp", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Perform/Validate the security membership against the user in session. It can be called by 'DomainOperation'
        /// partial methods to perform custom entity authorization.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // Overwrites the stored service, null included.
            this._domainService = domainService;
            // With no context, only the stored service or the HTTP headers decide.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// The 'Insert' custom authorization validation defined on the 'DadosRetTransp' entity.
    /// </summary>
    public class DadosRetTranspInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if ((domainService == null))
            {
                // A null result sends the check to the HTTP request headers.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService);
            }  
            // Insert check for DadosRetTransp. The literal does not follow renames of the entity
            // type.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosRetTransp", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Kept between calls on this instance.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Perform/Validate the security membership against the user in session. It can be called by 'DomainOperation'
        /// partial methods to perform custom entity authorization.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // Unconditional overwrite, null included.
            this._domainService = domainService;
            // Skips the context lookup.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// The 'Query' custom authorization validation defined on the 'DadosRetTransp' entity.
    /// </summary>
    public class DadosRetTranspQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if ((domainService == null))
            {
                // Lookup failures give null, not an exception.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService);
            }  
            // Query check for DadosRetTransp, decided from headers only.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosRetTransp", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Perform/Validate the security membership against the user in session. It can be called by 'DomainOperation'
        /// partial methods to perform custom entity authorization.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // Clears the stored service when none is given.
            this._domainService = domainService;
            // The stored service or the HTTP headers decide.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// The 'Update' custom authorization validation defined on the 'DadosRetTransp' entity.
    /// </summary>
    public class DadosRetTranspUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // A stored service takes precedence over the context.
            var domainService = this._domainService;
            if ((domainService == null))
            {
                // A null result leads to the HTTP request headers.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService)) as Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService);
            }  
            // Update check for the DadosRetTransp literal.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosRetTransp", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Kept between calls on this instance.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Perform/Validate the security membership against the user in session. It can be called by 'DomainOperation'
        /// partial methods to perform custom entity authorization.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // Unconditional overwrite, null included.
            this._domainService = domainService;
            // Null arguments skip the context lookup.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// The 'Update' custom authorization validation defined on the 'DadosTesteFimAFimSAT' entity.
    /// </summary>
    public class DadosTesteFimAFimSATUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
    
        /// <summary>
        /// Perform/validate the security membership against the user in session.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Update on DadosTesteFimAFimSAT is allowed here. The Auto attribute (DadosPdv.auto.cs) is the one
            // that asks the central check for this operation.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
}
