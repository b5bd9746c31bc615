namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System.Security.Principal;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    // The authorization attributes that the service's operations name and the folder's other
    // authorization files do not hold, written as those files write theirs: the plain ones grant
    // the call, the Auto ones check the caller's headers through BeltaroAutorization against the
    // documents' composition root (MidNota), as every other document part of this service does.

    #region MidNotaNfe
    /// <summary>
    /// Autorização de Query da tabela MidNotaNfe.
    /// </summary>
    public class MidNotaNfeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }
    #endregion

    #region MidNotaNfeEvento
    /// <summary>
    /// Autorização de Update da tabela MidNotaNfeEvento.
    /// </summary>
    public class MidNotaNfeEventoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidNotaNfeEvento.
    /// </summary>
    public class MidNotaNfeEventoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Delete da tabela MidNotaNfeEvento.
    /// </summary>
    public class MidNotaNfeEventoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidNotaNfeEvento.
    /// </summary>
    public class MidNotaNfeEventoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Update da tabela MidNotaNfeEvento.
    /// </summary>
    public class MidNotaNfeEventoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidNotaNfeEvento.
    /// </summary>
    public class MidNotaNfeEventoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Delete da tabela MidNotaNfeEvento.
    /// </summary>
    public class MidNotaNfeEventoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidNotaNfeEvento.
    /// </summary>
    public class MidNotaNfeEventoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }
    #endregion

    #region MidNotaNfeLog
    /// <summary>
    /// Autorização de Update da tabela MidNotaNfeLog.
    /// </summary>
    public class MidNotaNfeLogUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidNotaNfeLog.
    /// </summary>
    public class MidNotaNfeLogInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Delete da tabela MidNotaNfeLog.
    /// </summary>
    public class MidNotaNfeLogDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidNotaNfeLog.
    /// </summary>
    public class MidNotaNfeLogQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Update da tabela MidNotaNfeLog.
    /// </summary>
    public class MidNotaNfeLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidNotaNfeLog.
    /// </summary>
    public class MidNotaNfeLogInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Delete da tabela MidNotaNfeLog.
    /// </summary>
    public class MidNotaNfeLogDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidNotaNfeLog.
    /// </summary>
    public class MidNotaNfeLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }
    #endregion

    #region MidNotaNfs
    /// <summary>
    /// Autorização de Update da tabela MidNotaNfs.
    /// </summary>
    public class MidNotaNfsUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidNotaNfs.
    /// </summary>
    public class MidNotaNfsInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Delete da tabela MidNotaNfs.
    /// </summary>
    public class MidNotaNfsDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidNotaNfs.
    /// </summary>
    public class MidNotaNfsQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Update da tabela MidNotaNfs.
    /// </summary>
    public class MidNotaNfsUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidNotaNfs.
    /// </summary>
    public class MidNotaNfsInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Delete da tabela MidNotaNfs.
    /// </summary>
    public class MidNotaNfsDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidNotaNfs.
    /// </summary>
    public class MidNotaNfsQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }
    #endregion

    #region MidNotaNfsEvento
    /// <summary>
    /// Autorização de Update da tabela MidNotaNfsEvento.
    /// </summary>
    public class MidNotaNfsEventoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidNotaNfsEvento.
    /// </summary>
    public class MidNotaNfsEventoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Delete da tabela MidNotaNfsEvento.
    /// </summary>
    public class MidNotaNfsEventoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidNotaNfsEvento.
    /// </summary>
    public class MidNotaNfsEventoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Update da tabela MidNotaNfsEvento.
    /// </summary>
    public class MidNotaNfsEventoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidNotaNfsEvento.
    /// </summary>
    public class MidNotaNfsEventoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Delete da tabela MidNotaNfsEvento.
    /// </summary>
    public class MidNotaNfsEventoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidNotaNfsEvento.
    /// </summary>
    public class MidNotaNfsEventoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }
    #endregion
}
