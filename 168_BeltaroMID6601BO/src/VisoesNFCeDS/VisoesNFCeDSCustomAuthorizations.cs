namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    using System.Security.Principal;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    // The authorization attributes that the service's operations name and the folder's other
    // authorization files do not hold, written as those files write theirs: the plain ones grant
    // the call, the Auto ones check the caller's headers through BeltaroAutorization.

    #region MidServico
    /// <summary>
    /// Autorização de Update da tabela MidServico.
    /// </summary>
    public class MidServicoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidServico.
    /// </summary>
    public class MidServicoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Delete da tabela MidServico.
    /// </summary>
    public class MidServicoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidServico.
    /// </summary>
    public class MidServicoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Update da tabela MidServico.
    /// </summary>
    public class MidServicoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesNFCeDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesNFCeDS.MidServico", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidServico.
    /// </summary>
    public class MidServicoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesNFCeDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesNFCeDS.MidServico", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }
    #endregion

    #region MidNotaLoteMovEmailNFe
    /// <summary>
    /// Autorização de Delete da tabela MidNotaLoteMovEmailNFe.
    /// </summary>
    public class MidNotaLoteMovEmailNFeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesNFCeDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteMovEmailNFe", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidNotaLoteMovEmailNFe.
    /// </summary>
    public class MidNotaLoteMovEmailNFeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesNFCeDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteMovEmailNFe", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }
    #endregion

    #region MidNotaNFeLoteMovEmailSelection
    /// <summary>
    /// Autorização de Update da tabela MidNotaNFeLoteMovEmailSelection.
    /// </summary>
    public class MidNotaNFeLoteMovEmailSelectionUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidNotaNFeLoteMovEmailSelection.
    /// </summary>
    public class MidNotaNFeLoteMovEmailSelectionInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Delete da tabela MidNotaNFeLoteMovEmailSelection.
    /// </summary>
    public class MidNotaNFeLoteMovEmailSelectionDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidNotaNFeLoteMovEmailSelection.
    /// </summary>
    public class MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Update da tabela MidNotaNFeLoteMovEmailSelection.
    /// </summary>
    public class MidNotaNFeLoteMovEmailSelectionUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesNFCeDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaNFeLoteMovEmailSelection", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidNotaNFeLoteMovEmailSelection.
    /// </summary>
    public class MidNotaNFeLoteMovEmailSelectionInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesNFCeDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaNFeLoteMovEmailSelection", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Delete da tabela MidNotaNFeLoteMovEmailSelection.
    /// </summary>
    public class MidNotaNFeLoteMovEmailSelectionDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesNFCeDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaNFeLoteMovEmailSelection", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidNotaNFeLoteMovEmailSelection.
    /// </summary>
    public class MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesNFCeDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaNFeLoteMovEmailSelection", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }
    #endregion

    #region MidNotaNFCeLoteMovEmailSelection
    /// <summary>
    /// Autorização de Update da tabela MidNotaNFCeLoteMovEmailSelection.
    /// </summary>
    public class MidNotaNFCeLoteMovEmailSelectionUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidNotaNFCeLoteMovEmailSelection.
    /// </summary>
    public class MidNotaNFCeLoteMovEmailSelectionInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Delete da tabela MidNotaNFCeLoteMovEmailSelection.
    /// </summary>
    public class MidNotaNFCeLoteMovEmailSelectionDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidNotaNFCeLoteMovEmailSelection.
    /// </summary>
    public class MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Update da tabela MidNotaNFCeLoteMovEmailSelection.
    /// </summary>
    public class MidNotaNFCeLoteMovEmailSelectionUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesNFCeDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaNFCeLoteMovEmailSelection", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidNotaNFCeLoteMovEmailSelection.
    /// </summary>
    public class MidNotaNFCeLoteMovEmailSelectionInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesNFCeDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaNFCeLoteMovEmailSelection", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Delete da tabela MidNotaNFCeLoteMovEmailSelection.
    /// </summary>
    public class MidNotaNFCeLoteMovEmailSelectionDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesNFCeDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaNFCeLoteMovEmailSelection", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidNotaNFCeLoteMovEmailSelection.
    /// </summary>
    public class MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesNFCeDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaNFCeLoteMovEmailSelection", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }
    #endregion

    #region MidNotaLoteToLog
    /// <summary>
    /// Autorização de Update da tabela MidNotaLoteToLog.
    /// </summary>
    public class MidNotaLoteToLogUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidNotaLoteToLog.
    /// </summary>
    public class MidNotaLoteToLogInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Delete da tabela MidNotaLoteToLog.
    /// </summary>
    public class MidNotaLoteToLogDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidNotaLoteToLog.
    /// </summary>
    public class MidNotaLoteToLogQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorização de Update da tabela MidNotaLoteToLog.
    /// </summary>
    public class MidNotaLoteToLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesNFCeDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteToLog", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Insert da tabela MidNotaLoteToLog.
    /// </summary>
    public class MidNotaLoteToLogInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesNFCeDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteToLog", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Delete da tabela MidNotaLoteToLog.
    /// </summary>
    public class MidNotaLoteToLogDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesNFCeDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteToLog", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorização de Query da tabela MidNotaLoteToLog.
    /// </summary>
    public class MidNotaLoteToLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesNFCeDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof (VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
            }

            // Validar autorização da operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteToLog", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
        {
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }
    #endregion
}
