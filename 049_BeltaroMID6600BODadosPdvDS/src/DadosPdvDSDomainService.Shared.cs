/*
 * Declares method-level RIA Services authorization attributes, each tied to one resource and one
 * operation type. The plain variants grant every call, while the Auto variants gather request
 * headers and pass them, with an AuthorizationType and a verbatim resource string, to
 * BeltaroAutorization.ValidateAuthorization, returning its result unchanged. In an Auto variant
 * the headers come from the first source found: a domain service stored by Authorize, the
 * DadosPdvDSDomainService in the call's AuthorizationContext, or ServiceHelper.GetHttpHeaders().
 * Authorize runs the same check by hand by storing a service and calling IsAuthorized with a null
 * context; that stored service is the only state an instance holds.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Configuration;
using Beltaro.Data;
using Newtonsoft.Json;
using Beltaro.Tools;


namespace Beltaro.MID6600.BO.DadosPdvDS
{   
    /// <summary>
    /// Allowed on methods only and at most once per method, and carried over to overriding methods;
    /// the framework reaches IsAuthorized through the base AuthorizationAttribute before the marked
    /// operation runs.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class OcorrenciasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
        
        /// <summary>
        /// The principal argument is never read, here or in any other class of this file; the
        /// decision rests wholly on the headers found and on the result ValidateAuthorization
        /// returns, which is handed back as is.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            // The as cast yields null when the context holds no such service or holds another
            // type, so a missing context, an empty lookup and a wrong type all end in the same
            // null case on the next line.
            if (domainService == default(DadosPdvDSDomainService))  domainService = (authorizationContext == null) ? default(DadosPdvDSDomainService) : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Worked case: the pipeline calls with a context holding this domain service and
            // nothing stored, so keyValue is that service's Headers; with no context and nothing
            // stored, keyValue comes from ServiceHelper.GetHttpHeaders() instead.
            var keyValue = (domainService == default(DadosPdvDSDomainService)) ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Query is the operation type and the verbatim string names the resource; every Auto
            // class in this file differs from this one only in these two arguments, so a new
            // resource check is made by changing just them.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.MID6600.BO.DadosPdvDS.Ocorrencias", keyValue);
        }

        /// <summary>
        /// Runs the same check by hand, outside the RIA pipeline. Passing a service makes its
        /// Headers the source. Passing null clears any stored service, so the headers are read from
        /// the HTTP request.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // The argument overwrites whatever was stored before and stays on this instance after
            // the call returns, so a later pipeline call on the same instance takes its Headers
            // ahead of the context lookup until Authorize is called again.
            _domainService = domainService;
            // The context is passed as null, so the GetService lookup is skipped; Authorize(null)
            // therefore always ends in ServiceHelper.GetHttpHeaders(), and Authorize(service)
            // always uses that service's Headers.
            return IsAuthorized(null, (AuthorizationContext)null);
        }
    }
    
    /// <summary>
    /// Pass-through counterpart of the OrigComb update check; it holds no domain service and reads
    /// no headers.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class OrigCombUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Neither the principal nor the context is read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every call is granted, so a method marked only with this attribute gets no header
            // check; the Auto variant for OrigComb updates is the one that calls
            // ValidateAuthorization.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Pass-through counterpart of the OrigComb insert check.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class OrigCombInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Granted unconditionally; the result does not depend on the caller, the context or
            // any headers.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Pass-through counterpart of the OrigComb delete check.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class OrigCombDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Granted unconditionally, so deletes marked only with this attribute pass without
            // ValidateAuthorization being called.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Pass-through counterpart of the OrigComb query check.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class OrigCombQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Granted unconditionally; compare the Query Auto variant, which sends the same
            // resource name to ValidateAuthorization.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Update check for fuel origins against Editar. The service given to Authorize is used when
    /// there is one; otherwise it is looked up from each call's context and not kept on the
    /// attribute instance.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class OrigCombUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
        
        /// <summary>
        /// Resolution order matches the Ocorrencias check: stored service first, then the service
        /// in this call's context, then the HTTP request headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // The context lookup runs only while nothing is stored, so after Authorize(service)
            // that service's Headers win even when the framework later supplies a context with
            // another service.
            if (domainService == default(DadosPdvDSDomainService))  domainService = (authorizationContext == null) ? default(DadosPdvDSDomainService) : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // A null service at this point means neither Authorize nor the context supplied one,
            // and the headers of the current HTTP request are read instead.
            var keyValue = (domainService == default(DadosPdvDSDomainService)) ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Update against the OrigComb resource; the Insert, Delete and Query classes below
            // send the same resource string with their own operation type.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.MID6600.BO.DadosPdvDS.OrigComb", keyValue);
        }

        /// <summary>
        /// Example: Authorize(svc) makes svc.Headers the keyValue; Authorize() with no argument
        /// clears the field, and with the null context the headers come from
        /// ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Overwritten on each call, including with null, so the source for the next check is
            // always the last argument given here.
            _domainService = domainService;
            // A null context means only the stored service or the HTTP request can supply headers.
            return IsAuthorized(null, (AuthorizationContext)null);
        }
    }
    
    /// <summary>
    /// Insert check for the OrigComb resource; same lookup as the update check, with
    /// AuthorizationType.Insert.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class OrigCombInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Null until Authorize sets it; the pipeline path never writes it.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // Skipped when a service is stored; with a context but no DadosPdvDSDomainService in
            // it, domainService stays null.
            if (domainService == default(DadosPdvDSDomainService))  domainService = (authorizationContext == null) ? default(DadosPdvDSDomainService) : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Service Headers when a service was found, otherwise the current HTTP request's
            // headers.
            var keyValue = (domainService == default(DadosPdvDSDomainService)) ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Returns whatever ValidateAuthorization decides for an insert on OrigComb with these
            // headers.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.MID6600.BO.DadosPdvDS.OrigComb", keyValue);
        }

        /// <summary>
        /// Manual entry point. A null argument clears the stored service, so the headers come from
        /// the request.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Stored before the check so IsAuthorized reads it as its first source.
            _domainService = domainService;
            return IsAuthorized(null, (AuthorizationContext)null);
        }
    }
    
    /// <summary>
    /// Delete check for the OrigComb resource, resolving headers the same way as the update and
    /// insert checks.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class OrigCombDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize; holds the service whose Headers later checks on this instance use
        /// first.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // The lookup asks the context for the concrete DadosPdvDSDomainService type, not a
            // base type, and only when nothing is stored.
            if (domainService == default(DadosPdvDSDomainService))  domainService = (authorizationContext == null) ? default(DadosPdvDSDomainService) : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var keyValue = (domainService == default(DadosPdvDSDomainService)) ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Delete against OrigComb; the result is returned without change.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.MID6600.BO.DadosPdvDS.OrigComb", keyValue);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // A null argument clears the stored service, so the HTTP request becomes the header
            // source.
            _domainService = domainService;
            return IsAuthorized(null, (AuthorizationContext)null);
        }
    }
    
    /// <summary>
    /// Query check for the OrigComb resource, with the same three-step header lookup.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class OrigCombQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // With no stored service and no context, as in Authorize(null), domainService stays
            // null here.
            if (domainService == default(DadosPdvDSDomainService))  domainService = (authorizationContext == null) ? default(DadosPdvDSDomainService) : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var keyValue = (domainService == default(DadosPdvDSDomainService)) ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // AuthorizationType.Query with the OrigComb resource string and the headers chosen
            // above.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.MID6600.BO.DadosPdvDS.OrigComb", keyValue);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Stored first, then read back by IsAuthorized in the same call.
            _domainService = domainService;
            return IsAuthorized(null, (AuthorizationContext)null);
        }
    }
    
    /// <summary>
    /// Pass-through counterpart of the ParametrosDashBoard update check.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class ParametrosDashBoardUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Granted unconditionally; no headers are gathered.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Pass-through counterpart of the ParametrosDashBoard insert check.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class ParametrosDashBoardInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Granted unconditionally.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Pass-through counterpart of the ParametrosDashBoard delete check.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class ParametrosDashBoardDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Granted unconditionally.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Pass-through counterpart of the ParametrosDashBoard query check.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class ParametrosDashBoardQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Granted unconditionally; the Query Auto variant below performs the real lookup.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Update check for dashboard settings against Editar. The service given to Authorize is
    /// used when there is one; otherwise it is looked up from each call's context and not kept
    /// on the attribute instance.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class ParametrosDashBoardUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and kept until the next Authorize call on this instance.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // Context lookup only when nothing is stored; a failed cast leaves null, which falls
            // through to the HTTP headers.
            if (domainService == default(DadosPdvDSDomainService))  domainService = (authorizationContext == null) ? default(DadosPdvDSDomainService) : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Example: no stored service and a context holding this domain service gives its
            // Headers; Authorize() gives ServiceHelper.GetHttpHeaders().
            var keyValue = (domainService == default(DadosPdvDSDomainService)) ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Update against the ParametrosDashBoard resource string.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.MID6600.BO.DadosPdvDS.ParametrosDashBoard", keyValue);
        }

        /// <summary>
        /// Manual entry: stores the argument, then checks with a null context, so the context
        /// lookup never runs on this path.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, (AuthorizationContext)null);
        }
    }
    
    /// <summary>
    /// Insert check for ParametrosDashBoard, with the same header lookup as the update check.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class ParametrosDashBoardInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // Runs only when Authorize has not stored a service.
            if (domainService == default(DadosPdvDSDomainService))  domainService = (authorizationContext == null) ? default(DadosPdvDSDomainService) : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var keyValue = (domainService == default(DadosPdvDSDomainService)) ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // AuthorizationType.Insert against the ParametrosDashBoard resource.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.MID6600.BO.DadosPdvDS.ParametrosDashBoard", keyValue);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Overwrites any earlier stored service, null included.
            _domainService = domainService;
            return IsAuthorized(null, (AuthorizationContext)null);
        }
    }
    
    /// <summary>
    /// Delete check for ParametrosDashBoard.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class ParametrosDashBoardDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == default(DadosPdvDSDomainService))  domainService = (authorizationContext == null) ? default(DadosPdvDSDomainService) : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Stored or context service Headers first; HTTP request headers only when no service
            // was found.
            var keyValue = (domainService == default(DadosPdvDSDomainService)) ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // AuthorizationType.Delete against the ParametrosDashBoard resource.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.MID6600.BO.DadosPdvDS.ParametrosDashBoard", keyValue);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, (AuthorizationContext)null);
        }
    }
    
    /// <summary>
    /// Query check for ParametrosDashBoard.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class ParametrosDashBoardQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == default(DadosPdvDSDomainService))  domainService = (authorizationContext == null) ? default(DadosPdvDSDomainService) : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var keyValue = (domainService == default(DadosPdvDSDomainService)) ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // AuthorizationType.Query against the ParametrosDashBoard resource; the result comes
            // straight from ValidateAuthorization.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.MID6600.BO.DadosPdvDS.ParametrosDashBoard", keyValue);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // The stored service also governs later framework calls on this instance until
            // Authorize is called again.
            _domainService = domainService;
            return IsAuthorized(null, (AuthorizationContext)null);
        }
    }
    
    /// <summary>
    /// Pass-through counterpart of the ResponsavelTecnico update check.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class ResponsavelTecnicoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Granted unconditionally.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Pass-through counterpart of the ResponsavelTecnico insert check.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class ResponsavelTecnicoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Granted unconditionally.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Pass-through counterpart of the ResponsavelTecnico delete check.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class ResponsavelTecnicoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Granted unconditionally.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Pass-through counterpart of the ResponsavelTecnico query check.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class ResponsavelTecnicoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Granted unconditionally.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Update check for ResponsavelTecnico: stored service, then context service, then HTTP request
    /// headers.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class ResponsavelTecnicoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // A context without this service type yields null through the as cast, and the HTTP
            // headers are used.
            if (domainService == default(DadosPdvDSDomainService))  domainService = (authorizationContext == null) ? default(DadosPdvDSDomainService) : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var keyValue = (domainService == default(DadosPdvDSDomainService)) ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // AuthorizationType.Update against the ResponsavelTecnico resource.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.MID6600.BO.DadosPdvDS.ResponsavelTecnico", keyValue);
        }

        /// <summary>
        /// Authorize(svc) checks with svc.Headers; Authorize() checks with the current HTTP
        /// request's headers.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, (AuthorizationContext)null);
        }
    }
    
    /// <summary>
    /// Insert check for ResponsavelTecnico.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class ResponsavelTecnicoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == default(DadosPdvDSDomainService))  domainService = (authorizationContext == null) ? default(DadosPdvDSDomainService) : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var keyValue = (domainService == default(DadosPdvDSDomainService)) ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // AuthorizationType.Insert against the ResponsavelTecnico resource.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.MID6600.BO.DadosPdvDS.ResponsavelTecnico", keyValue);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, (AuthorizationContext)null);
        }
    }
    
    /// <summary>
    /// Delete check for ResponsavelTecnico.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class ResponsavelTecnicoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == default(DadosPdvDSDomainService))  domainService = (authorizationContext == null) ? default(DadosPdvDSDomainService) : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var keyValue = (domainService == default(DadosPdvDSDomainService)) ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // AuthorizationType.Delete against the ResponsavelTecnico resource.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.MID6600.BO.DadosPdvDS.ResponsavelTecnico", keyValue);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, (AuthorizationContext)null);
        }
    }
    
    /// <summary>
    /// Query check for ResponsavelTecnico.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class ResponsavelTecnicoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == default(DadosPdvDSDomainService))  domainService = (authorizationContext == null) ? default(DadosPdvDSDomainService) : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var keyValue = (domainService == default(DadosPdvDSDomainService)) ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // AuthorizationType.Query against the ResponsavelTecnico resource.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.MID6600.BO.DadosPdvDS.ResponsavelTecnico", keyValue);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Overwritten on each call; null here sends the next check to the HTTP request
            // headers.
            _domainService = domainService;
            return IsAuthorized(null, (AuthorizationContext)null);
        }
    }
    
    /// <summary>
    /// Pass-through counterpart of the RetornoAgendamentoDownloadXmlCompartilhado update check.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class RetornoAgendamentoDownloadXmlCompartilhadoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Granted unconditionally.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Pass-through counterpart of the RetornoAgendamentoDownloadXmlCompartilhado insert check.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class RetornoAgendamentoDownloadXmlCompartilhadoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Granted unconditionally.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Pass-through counterpart of the RetornoAgendamentoDownloadXmlCompartilhado delete check.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class RetornoAgendamentoDownloadXmlCompartilhadoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Granted unconditionally.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Pass-through counterpart of the RetornoAgendamentoDownloadXmlCompartilhado query check.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class RetornoAgendamentoDownloadXmlCompartilhadoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Granted unconditionally.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Update check for RetornoAgendamentoDownloadXmlCompartilhado, with the same three-step header
    /// lookup as the other Auto classes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class RetornoAgendamentoDownloadXmlCompartilhadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == default(DadosPdvDSDomainService))  domainService = (authorizationContext == null) ? default(DadosPdvDSDomainService) : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var keyValue = (domainService == default(DadosPdvDSDomainService)) ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // AuthorizationType.Update against this resource's verbatim name.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.MID6600.BO.DadosPdvDS.RetornoAgendamentoDownloadXmlCompartilhado", keyValue);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, (AuthorizationContext)null);
        }
    }
    
    /// <summary>
    /// Insert check for RetornoAgendamentoDownloadXmlCompartilhado.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class RetornoAgendamentoDownloadXmlCompartilhadoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == default(DadosPdvDSDomainService))  domainService = (authorizationContext == null) ? default(DadosPdvDSDomainService) : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var keyValue = (domainService == default(DadosPdvDSDomainService)) ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // AuthorizationType.Insert against this resource's verbatim name.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.MID6600.BO.DadosPdvDS.RetornoAgendamentoDownloadXmlCompartilhado", keyValue);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, (AuthorizationContext)null);
        }
    }
    
    /// <summary>
    /// Delete check for RetornoAgendamentoDownloadXmlCompartilhado.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class RetornoAgendamentoDownloadXmlCompartilhadoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == default(DadosPdvDSDomainService))  domainService = (authorizationContext == null) ? default(DadosPdvDSDomainService) : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var keyValue = (domainService == default(DadosPdvDSDomainService)) ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // AuthorizationType.Delete against this resource's verbatim name.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.MID6600.BO.DadosPdvDS.RetornoAgendamentoDownloadXmlCompartilhado", keyValue);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, (AuthorizationContext)null);
        }
    }
    
    /// <summary>
    /// Query check for RetornoAgendamentoDownloadXmlCompartilhado.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class RetornoAgendamentoDownloadXmlCompartilhadoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // Skipped once a service is stored; otherwise the context's service, if any, supplies
            // the headers.
            if (domainService == default(DadosPdvDSDomainService))  domainService = (authorizationContext == null) ? default(DadosPdvDSDomainService) : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            var keyValue = (domainService == default(DadosPdvDSDomainService)) ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // AuthorizationType.Query against this resource's verbatim name; the result is
            // returned unchanged.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.MID6600.BO.DadosPdvDS.RetornoAgendamentoDownloadXmlCompartilhado", keyValue);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Stored before the check and left in place afterwards, like every other Authorize in
            // this file.
            _domainService = domainService;
            // With a null context, only the stored service or ServiceHelper.GetHttpHeaders() can
            // supply the headers.
            return IsAuthorized(null, (AuthorizationContext)null);
        }
    }
}
