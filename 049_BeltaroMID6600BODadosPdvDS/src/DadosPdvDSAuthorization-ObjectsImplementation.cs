namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System.ComponentModel.DataAnnotations; using System.IO;
    using System.Security.Principal; using System.Text;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// The principal argument is never read. The decision rests only on the operation kind, the
        /// entity name and the headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if(domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService ;
            // Headers come from the domain service when one is held, and from the current HTTP
            // request otherwise. A check run outside a request with no service therefore gets
            // whatever ServiceHelper.GetHttpHeaders returns there. The entity name is a literal
            // string, so it does not follow a rename of the Processo type or its namespace.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.Processo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
    
        /// <summary>
        /// Holds the domain service whose Headers feed the check. Null means the headers are read
        /// from the current HTTP request. Once set, the field is only replaced through Authorize.
        /// </summary>
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;
    
        /// <summary>
        /// Lets service code run the same Delete check on Processo directly, outside the RIA
        /// Services authorization pipeline, optionally supplying the domain service whose headers
        /// should be used.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null){
            // This overwrites any stored service, including with null. Passing nothing clears the
            // stored service, so this check and later ones without a context read the current
            // HTTP request headers.
            this._domainService = domainService;
            // Principal and context are both null here. The result therefore comes from the
            // service given to this method, or from the HTTP headers when none was given.
            return this.IsAuthorized(null, null);
        }
    
        /// <summary>
        /// The parameterless constructor lets the attribute be applied with no arguments.
        /// </summary>
        public ProcessoDeleteCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService ;
            // Same steps as the Processo Delete check, asking for Query on Processo.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.Processo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
    
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;
    
        /// <summary>
        /// Overwrites the stored service, including with null, before running the Query check with
        /// no principal and no context.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null){
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    
        public ProcessoQueryCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoAgendaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allowed, without reading the principal or the context. An operation marked
            // with this attribute is never refused by it. The header-based check for the same
            // operation is ProcessoAgendaUpdateCustomAuthorizationAutoAttribute.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoAgendaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allowed, whatever the caller. Inserts of ProcessoAgenda are checked against
            // permissions only through the Auto variant.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoAgendaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allowed, whatever the caller. Deletes of ProcessoAgenda are checked against
            // permissions only through the Auto variant.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoAgendaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allowed, whatever the caller. Queries on ProcessoAgenda are checked against
            // permissions only through the Auto variant.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoAgendaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService ;
            // Update check on ProcessoAgenda. It takes its headers from the domain service
            // when one is held, and from the HTTP request otherwise.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.ProcessoAgenda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
    
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;
    
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null){
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    
        public ProcessoAgendaUpdateCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoAgendaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService ;
            // Insert check on ProcessoAgenda, with the same header source rules as the Update
            // check.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.ProcessoAgenda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
    
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;
    
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null){
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    
        public ProcessoAgendaInsertCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoAgendaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService ;
            // Delete check on ProcessoAgenda, with the same header source rules.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.ProcessoAgenda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
    
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;
    
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null){
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    
        public ProcessoAgendaDeleteCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoAgendaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService ;
            // Query check on ProcessoAgenda, with the same header source rules.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.ProcessoAgenda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
    
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;
    
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null){
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    
        public ProcessoAgendaQueryCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoEstadoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allowed, without reading the principal or the context. The header-based
            // Update check on ProcessoEstado is the Auto variant.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoEstadoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allowed, whatever the caller, for inserts of ProcessoEstado.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoEstadoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allowed, whatever the caller, for deletes of ProcessoEstado.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoEstadoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allowed, whatever the caller, for queries on ProcessoEstado.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoEstadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService ;
            // Update check on ProcessoEstado. A service given to Authorize takes precedence over
            // the context.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.ProcessoEstado", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
    
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;
    
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null){
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    
        public ProcessoEstadoUpdateCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoEstadoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService ;
            // Insert check on ProcessoEstado, with the same service and header source rules.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.ProcessoEstado", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
    
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;
    
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null){
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    
        public ProcessoEstadoInsertCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoEstadoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService ;
            // Delete check on ProcessoEstado, with the same service and header source rules.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.ProcessoEstado", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
    
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;
    
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null){
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    
        public ProcessoEstadoDeleteCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoEstadoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService ;
            // Query check on ProcessoEstado, with the same service and header source rules.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.ProcessoEstado", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
    
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;
    
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null){
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    
        public ProcessoEstadoQueryCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoGeracaoLogUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allowed, without reading the principal or the context. The header-based
            // Update check on ProcessoGeracaoLog is the Auto variant.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoGeracaoLogInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allowed, whatever the caller, for inserts of ProcessoGeracaoLog.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoGeracaoLogDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allowed, whatever the caller, for deletes of ProcessoGeracaoLog.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoGeracaoLogQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allowed, whatever the caller, for queries on ProcessoGeracaoLog.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoGeracaoLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService ;
            // Update check on ProcessoGeracaoLog. The entity name is a literal and must be kept in
            // step with the type by hand.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.ProcessoGeracaoLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
    
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;
    
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null){
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    
        public ProcessoGeracaoLogUpdateCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoGeracaoLogInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService ;
            // Insert check on ProcessoGeracaoLog, with the same header source rules.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.ProcessoGeracaoLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
    
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;
    
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null){
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    
        public ProcessoGeracaoLogInsertCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoGeracaoLogDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService ;
            // Delete check on ProcessoGeracaoLog, with the same header source rules.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.ProcessoGeracaoLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
    
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;
    
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null){
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    
        public ProcessoGeracaoLogDeleteCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoGeracaoLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService ;
            // Query check on ProcessoGeracaoLog, with the same header source rules.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.ProcessoGeracaoLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
    
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;
    
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null){
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    
        public ProcessoGeracaoLogQueryCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoNotasUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allowed, without reading the principal or the context. The header-based
            // Update check on ProcessoNotas is the Auto variant.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoNotasInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allowed, whatever the caller, for inserts of ProcessoNotas.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoNotasDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allowed, whatever the caller, for deletes of ProcessoNotas.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoNotasQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allowed, whatever the caller, for queries on ProcessoNotas.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoNotasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService ;
            // Update check on ProcessoNotas. Headers come from the domain service when one
            // is held, and from the HTTP request otherwise.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.ProcessoNotas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
    
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;
    
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null){
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    
        public ProcessoNotasUpdateCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoNotasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService ;
            // Insert check on ProcessoNotas, with the same header source rules.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.ProcessoNotas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
    
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;
    
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null){
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    
        public ProcessoNotasInsertCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// Helper class that applies the role authorization at the method (CRUD) 
    /// level.
    /// </summary>
    public class ProcessoNotasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService ;
            // Delete check on ProcessoNotas, with the same header source rules.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.ProcessoNotas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
    
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;
    
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null){
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    
        public ProcessoNotasDeleteCustomAuthorizationAutoAttribute()
        {
        }
    }
}
