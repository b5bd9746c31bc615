namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaCanceladaInutilizada"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaCanceladaInutilizadaQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Query check for DadosConsultaCanceladaInutilizada. The principal argument is never read,
        /// so the result depends only on the request headers and the rights service.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null && authorizationContext != null)
                domainService = authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Header source: the domain service's Headers when a service is known, otherwise the
            // headers ServiceHelper reads for the current call. A null context or a missing
            // service does not skip the check. It only changes where the headers come from.
            var headers = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // The rights service's answer is returned unchanged. The entity name is fixed text, so
            // renaming the entity type leaves this key as it is. It must be kept in step by hand.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaCanceladaInutilizada", headers, false);
        }

        /// <summary>
        /// Entry point for callers outside the attribute pipeline. A domain service passed in makes
        /// its Headers the ones checked. Calling with no argument clears any stored service, so the
        /// current call's headers are used.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Assigned unconditionally, so a null argument discards a service stored by an earlier
            // call on this instance.
            _domainService = domainService;
            // The null context skips the GetService lookup. The service assigned just above is
            // therefore the only thing that picks the header source.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaRange"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaRangeUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Update on DadosConsultaRange is always allowed. No principal, context or header is read,
        /// and the rights service is never called. The checked counterpart is
        /// DadosConsultaRangeUpdateCustomAuthorizationAutoAttribute.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaRange"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaRangeInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Insert on DadosConsultaRange is always allowed, with no call to the rights service. Put
        /// the Auto variant on an operation to have it checked.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaRange"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaRangeDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Delete on DadosConsultaRange is always allowed, whatever the caller or headers.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaRange"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaRangeQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Query on DadosConsultaRange is always allowed, whatever the caller or headers.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaRange"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaRangeUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null && authorizationContext != null)
                domainService = authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Without a known service, the headers come from ServiceHelper for the current call
            // rather than from the domain service.
            var headers = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Update right on DadosConsultaRange. The operation type and the entity text together
            // select the right being checked.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaRange", headers, false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // A null argument clears any stored service.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaRange"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaRangeInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Insert check for DadosConsultaRange. It follows the same header selection as the Update
        /// variant above.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null && authorizationContext != null)
                domainService = authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var headers = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Insert right on DadosConsultaRange. The entity text is not tied to the type name and
            // must be updated by hand on a rename.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaRange", headers, false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaRange"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaRangeDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Delete check for DadosConsultaRange. The principal is ignored.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null && authorizationContext != null)
                domainService = authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var headers = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Delete right on DadosConsultaRange.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaRange", headers, false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaRange"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaRangeQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Query check for DadosConsultaRange. The principal is ignored.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null && authorizationContext != null)
                domainService = authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var headers = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Query right on DadosConsultaRange.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaRange", headers, false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaRangeNota"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaRangeNotaUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Update on DadosConsultaRangeNota is always allowed, with no call to the rights service.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaRangeNota"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaRangeNotaInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Insert on DadosConsultaRangeNota is always allowed, with no call to the rights service.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaRangeNota"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaRangeNotaDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Delete on DadosConsultaRangeNota is always allowed, with no call to the rights service.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaRangeNota"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaRangeNotaQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Query on DadosConsultaRangeNota is always allowed, with no call to the rights service.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaRangeNota"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaRangeNotaUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Update check for DadosConsultaRangeNota. The header source is picked as in the other
        /// Auto attributes.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null && authorizationContext != null)
                domainService = authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var headers = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Update right on DadosConsultaRangeNota. This entity text differs from
            // DadosConsultaRange only by its suffix, so a copied line must have its suffix
            // checked.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaRangeNota", headers, false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaRangeNota"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaRangeNotaInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Insert check for DadosConsultaRangeNota.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null && authorizationContext != null)
                domainService = authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var headers = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Insert right on DadosConsultaRangeNota.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaRangeNota", headers, false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaRangeNota"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaRangeNotaDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Delete check for DadosConsultaRangeNota.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null && authorizationContext != null)
                domainService = authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var headers = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Delete right on DadosConsultaRangeNota.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaRangeNota", headers, false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaRangeNota"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaRangeNotaQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Query check for DadosConsultaRangeNota.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null && authorizationContext != null)
                domainService = authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var headers = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Query right on DadosConsultaRangeNota.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaRangeNota", headers, false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaSerieNF"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaSerieNFUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Update on DadosConsultaSerieNF is always allowed. Nothing is read and the rights service
        /// is not called.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaSerieNF"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaSerieNFInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Insert on DadosConsultaSerieNF is always allowed. Nothing is read and the rights service
        /// is not called.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaSerieNF"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaSerieNFDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Delete on DadosConsultaSerieNF is always allowed. Nothing is read and the rights service
        /// is not called.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaSerieNF"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaSerieNFQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Query on DadosConsultaSerieNF is always allowed. Nothing is read and the rights service
        /// is not called.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaSerieNF"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaSerieNFUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Update check for DadosConsultaSerieNF. The principal is ignored.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null && authorizationContext != null)
                domainService = authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var headers = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Update right on DadosConsultaSerieNF.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaSerieNF", headers, false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaSerieNF"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaSerieNFInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Insert check for DadosConsultaSerieNF.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null && authorizationContext != null)
                domainService = authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var headers = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Insert right on DadosConsultaSerieNF.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaSerieNF", headers, false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaSerieNF"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaSerieNFDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Delete check for DadosConsultaSerieNF.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null && authorizationContext != null)
                domainService = authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var headers = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Delete right on DadosConsultaSerieNF.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaSerieNF", headers, false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosConsultaSerieNF"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosConsultaSerieNFQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Query check for DadosConsultaSerieNF.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null && authorizationContext != null)
                domainService = authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var headers = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Query right on DadosConsultaSerieNF.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaSerieNF", headers, false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosNfEntradaConsulta"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosNfEntradaConsultaUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Update on DadosNfEntradaConsulta is always allowed, with no call to the rights service.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosNfEntradaConsulta"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosNfEntradaConsultaInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Insert on DadosNfEntradaConsulta is always allowed, with no call to the rights service.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosNfEntradaConsulta"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosNfEntradaConsultaDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Delete on DadosNfEntradaConsulta is always allowed, with no call to the rights service.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosNfEntradaConsulta"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosNfEntradaConsultaQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Query on DadosNfEntradaConsulta is always allowed, with no call to the rights service.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosNfEntradaConsulta"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosNfEntradaConsultaUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Update check for DadosNfEntradaConsulta. The service given to Authorize is used
        /// when there is one; otherwise it is looked up from each call's context and not
        /// kept on the attribute instance.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null && authorizationContext != null)
                domainService = authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var headers = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Update right on DadosNfEntradaConsulta.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosNfEntradaConsulta", headers, false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosNfEntradaConsulta"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosNfEntradaConsultaInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Insert check for DadosNfEntradaConsulta.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null && authorizationContext != null)
                domainService = authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var headers = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Insert right on DadosNfEntradaConsulta.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosNfEntradaConsulta", headers, false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosNfEntradaConsulta"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosNfEntradaConsultaDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Delete check for DadosNfEntradaConsulta.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null && authorizationContext != null)
                domainService = authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var headers = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Delete right on DadosNfEntradaConsulta.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosNfEntradaConsulta", headers, false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// This class provides custom authorization for EntityQuery operations defined on
    /// <see cref="DadosNfEntradaConsulta"/> to its respective domain operation
    /// using an instance of <see cref="System.ComponentModel.DataAnnotations.AuthorizationContext"/>.
    /// </summary>
    public class DadosNfEntradaConsultaQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Query check for DadosNfEntradaConsulta.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null && authorizationContext != null)
                domainService = authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var headers = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Query right on DadosNfEntradaConsulta.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosNfEntradaConsulta", headers, false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
