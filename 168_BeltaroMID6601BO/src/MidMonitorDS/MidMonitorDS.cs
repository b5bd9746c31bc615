namespace Beltaro.MID6601.BO.MidMonitorDS
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    // Métodos personalizados podem ser adicionados a esta classe.  Nós não recomendamos
    // Modificar esse arquivo, já que ele irá ser sobrescrito ao salvar alterações em seu arquivo .edmx

    /// <summary>
    /// Authorization attribute called when running update methods.
    /// Overload the IsAuthorized method to implement user defined authorization.
    /// </summary>
    public class CertificadosExpirarUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Updates to expiring certificates are always granted by this attribute. Only a
            // separate attribute, such as the Auto variant, can refuse them.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Authorization attribute called when running insert methods.
    /// Overload the IsAuthorized method to implement user defined authorization.
    /// </summary>
    public class CertificadosExpirarInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Inserts are always granted by this attribute.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Authorization attribute called when running delete methods.
    /// Overload the IsAuthorized method to implement user defined authorization.
    /// </summary>
    public class CertificadosExpirarDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Deletes are always granted by this attribute.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Authorization attribute called when running query methods.
    /// Overload the IsAuthorized method to implement user defined authorization.
    /// </summary>
    public class CertificadosExpirarQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries are always granted by this attribute.
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Authorization attribute called when running update methods.
    /// </summary>
    public class CertificadosExpirarUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService  _domainService;
        
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region GENERATION TRANSFER BLOCK 1

            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                // A null context leaves the field null, and the call below then reads headers from
                // the current HTTP request instead.
                domainService = (authorizationContext == null) ?
                            null :
                            authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService))
                            as Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService;
            }

            // Every CertificadosExpirar, ClientesContingencia and ContingenciaOFFLine Auto
            // attribute checks against the same entity name, "MidMonitor", so one rule per
            // operation type covers all three. Changing the string here alone would split them.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers );

            #endregion
        }
        
        /// <summary>
        /// Try to authorize all rules.
        /// </summary>
        /// <param name="domainService">Object provided for credential information.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // An explicit service, or null, replaces whatever was stored before. With null, no
            // lookup happens, because IsAuthorized is called with a null context.
            this._domainService = domainService;
            // Principal is passed as null, so the outcome rests only on the operation type, the
            // entity name and the headers chosen.
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Authorization attribute called when running insert methods.
    /// </summary>
    public class CertificadosExpirarInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService  _domainService;
        
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region GENERATION TRANSFER BLOCK 1

            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null) ?
                            null :
                            authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService))
                            as Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService;
            }

            // Same as the update check but with AuthorizationType.Insert, using the shared
            // "MidMonitor" entity name.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers );

            #endregion
        }
        
        /// <summary>
        /// Try to authorize all rules.
        /// </summary>
        /// <param name="domainService">Object provided for credential information.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // Overwrites the stored service, and null forces the HTTP header path.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Authorization attribute called when running delete methods.
    /// </summary>
    public class CertificadosExpirarDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService  _domainService;
        
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region GENERATION TRANSFER BLOCK 1

            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null) ?
                            null :
                            authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService))
                            as Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService;
            }

            // Same as the update check but with AuthorizationType.Delete, using the shared
            // "MidMonitor" entity name.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers );

            #endregion
        }
        
        /// <summary>
        /// Try to authorize all rules.
        /// </summary>
        /// <param name="domainService">Object provided for credential information.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // Overwrites the stored service, and null forces the HTTP header path.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Authorization attribute called when running query methods.
    /// </summary>
    public class CertificadosExpirarQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService  _domainService;
        
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region GENERATION TRANSFER BLOCK 1

            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null) ?
                            null :
                            authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService))
                            as Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService;
            }

            // Same as the update check but with AuthorizationType.Query, using the shared
            // "MidMonitor" entity name.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers );

            #endregion
        }
        
        /// <summary>
        /// Try to authorize all rules.
        /// </summary>
        /// <param name="domainService">Object provided for credential information.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // Overwrites the stored service, and null forces the HTTP header path.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Authorization attribute called when running update methods.
    /// Overload the IsAuthorized method to implement user defined authorization.
    /// </summary>
    public class ClientesContingenciaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Updates to contingency clients are always granted by this attribute.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Authorization attribute called when running insert methods.
    /// Overload the IsAuthorized method to implement user defined authorization.
    /// </summary>
    public class ClientesContingenciaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Inserts to contingency clients are always granted by this attribute.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Authorization attribute called when running delete methods.
    /// Overload the IsAuthorized method to implement user defined authorization.
    /// </summary>
    public class ClientesContingenciaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Deletes of contingency clients are always granted by this attribute.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Authorization attribute called when running query methods.
    /// Overload the IsAuthorized method to implement user defined authorization.
    /// </summary>
    public class ClientesContingenciaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries of contingency clients are always granted by this attribute.
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Authorization attribute called when running update methods.
    /// </summary>
    public class ClientesContingenciaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService  _domainService;
        
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region GENERATION TRANSFER BLOCK 1

            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null) ?
                            null :
                            authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService))
                            as Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService;
            }

            // The entity name is the same "MidMonitor" used for certificates, so a rule granting
            // update on one also grants it here.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers );

            #endregion
        }
        
        /// <summary>
        /// Try to authorize all rules.
        /// </summary>
        /// <param name="domainService">Object provided for credential information.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // Null clears the stored service, and the header fallback is then used.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Authorization attribute called when running insert methods.
    /// </summary>
    public class ClientesContingenciaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService  _domainService;
        
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region GENERATION TRANSFER BLOCK 1

            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null) ?
                            null :
                            authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService))
                            as Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService;
            }

            // This is the insert counterpart, sharing the "MidMonitor" rule.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers );

            #endregion
        }
        
        /// <summary>
        /// Try to authorize all rules.
        /// </summary>
        /// <param name="domainService">Object provided for credential information.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // Null clears the stored service, and the header fallback is then used.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Authorization attribute called when running delete methods.
    /// </summary>
    public class ClientesContingenciaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService  _domainService;
        
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region GENERATION TRANSFER BLOCK 1

            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null) ?
                            null :
                            authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService))
                            as Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService;
            }

            // This is the delete counterpart, sharing the "MidMonitor" rule.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers );

            #endregion
        }
        
        /// <summary>
        /// Try to authorize all rules.
        /// </summary>
        /// <param name="domainService">Object provided for credential information.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // Null clears the stored service, and the header fallback is then used.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Authorization attribute called when running query methods.
    /// </summary>
    public class ClientesContingenciaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService  _domainService;
        
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region GENERATION TRANSFER BLOCK 1

            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null) ?
                            null :
                            authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService))
                            as Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService;
            }

            // This is the query counterpart, sharing the "MidMonitor" rule.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers );

            #endregion
        }
        
        /// <summary>
        /// Try to authorize all rules.
        /// </summary>
        /// <param name="domainService">Object provided for credential information.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // Null clears the stored service, and the header fallback is then used.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Authorization attribute called when running update methods.
    /// Overload the IsAuthorized method to implement user defined authorization.
    /// </summary>
    public class ContingenciaOFFLineUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Updates to offline contingency are always granted by this attribute.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Authorization attribute called when running insert methods.
    /// Overload the IsAuthorized method to implement user defined authorization.
    /// </summary>
    public class ContingenciaOFFLineInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Inserts to offline contingency are always granted by this attribute.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Authorization attribute called when running delete methods.
    /// Overload the IsAuthorized method to implement user defined authorization.
    /// </summary>
    public class ContingenciaOFFLineDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Deletes of offline contingency are always granted by this attribute.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Authorization attribute called when running query methods.
    /// Overload the IsAuthorized method to implement user defined authorization.
    /// </summary>
    public class ContingenciaOFFLineQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries of offline contingency are always granted by this attribute.
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Authorization attribute called when running update methods.
    /// </summary>
    public class ContingenciaOFFLineUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService  _domainService;
        
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region GENERATION TRANSFER BLOCK 1

            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null) ?
                            null :
                            authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService))
                            as Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService;
            }

            // Offline contingency is also checked under "MidMonitor", so its rights follow the
            // same rule as the other monitor entities.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers );

            #endregion
        }
        
        /// <summary>
        /// Try to authorize all rules.
        /// </summary>
        /// <param name="domainService">Object provided for credential information.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // Null clears the stored service, and the header fallback is then used.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Authorization attribute called when running insert methods.
    /// </summary>
    public class ContingenciaOFFLineInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService  _domainService;
        
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region GENERATION TRANSFER BLOCK 1

            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null) ?
                            null :
                            authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService))
                            as Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService;
            }

            // This is the insert counterpart under the shared "MidMonitor" entity name.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers );

            #endregion
        }
        
        /// <summary>
        /// Try to authorize all rules.
        /// </summary>
        /// <param name="domainService">Object provided for credential information.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // Null clears the stored service, and the header fallback is then used.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
