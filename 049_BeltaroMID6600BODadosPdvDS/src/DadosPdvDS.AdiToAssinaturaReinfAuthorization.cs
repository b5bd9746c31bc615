using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Net;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    #region Custom AdiUpdate Entity Level Authorization
    /// <summary>
    /// AllowMultiple lets this attribute appear more than once on one class. It can be applied to
    /// classes only.
    /// </summary>
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class adiUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Entity level authorize method. This should not be called directly. 
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every caller. Neither the principal nor the context is read, so
            // this attribute adds no restriction on updating adi.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Custom AdiInsert Entity Level Authorization
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class adiInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Entity level authorize method. This should not be called directly. 
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed whatever the principal or context, so inserts of adi pass this
            // attribute.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Custom AdiDelete Entity Level Authorization
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class adiDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Entity level authorize method. This should not be called directly. 
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed without reading its arguments, so deletes of adi pass this
            // attribute.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Custom AdiQuery Entity Level Authorization
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class adiQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Entity level authorize method. This should not be called directly. 
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed without reading its arguments, so queries of adi pass this
            // attribute.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Auth Classes - AdiUpdate
    /// <summary>
    /// Checks the ForChange permission for "Beltaro.MID6600.BO.DadosPdvDS.adi" with the permission
    /// service, using the caller's request headers.
    /// </summary>
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class adiUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        DadosPdvDSDomainService _domainService = null;
        /// <summary>
        /// Entity level authorize method. This should not be called directly.
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // The resource string and ForChange together pick the permission that is checked, so
            // changing either one checks a different permission. Headers come from the domain
            // service when one is known and its Headers is not null, and otherwise from
            // ServiceHelper.GetHttpHeaders(). The principal plays no part in the decision.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.adi", domainService?.Headers ?? Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }
        /// <summary>
        /// This runs the same check from code rather than through the framework. Passing a service
        /// makes its Headers the source, and omitting it uses the fallback headers.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // This overwrites the field even with null, so calling with no argument drops a
            // service kept from an earlier call and the check then reads
            // ServiceHelper.GetHttpHeaders(). For example, Authorize(svc) followed by Authorize()
            // reads svc.Headers first and the fallback headers second.
            _domainService = domainService;
            // Both arguments are null. IsAuthorized does not read the principal, and the null
            // context makes the GetService lookup yield null.
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Auth Classes - AdiInsert
    /// <summary>
    /// Same shape as adiUpdateCustomAuthorizationAutoAttribute, but it asks for ForInsert on the
    /// adi resource.
    /// </summary>
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class adiInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        DadosPdvDSDomainService _domainService = null;
        /// <summary>
        /// Entity level authorize method. This should not be called directly.
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.adi", domainService?.Headers ?? Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces the kept service, null included, before the check runs, as in the update
            // variant.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Auth Classes - AdiDelete
    /// <summary>
    /// Same shape as the adi update check, but it asks for ForDelete on the adi resource.
    /// </summary>
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class adiDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        DadosPdvDSDomainService _domainService = null;
        /// <summary>
        /// Entity level authorize method. This should not be called directly.
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.adi", domainService?.Headers ?? Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // A null argument clears any earlier service, so the delete check falls back to
            // ServiceHelper.GetHttpHeaders().
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Auth Classes - AdiQuery
    /// <summary>
    /// Same shape as the adi update check, but it asks for ForView on the adi resource, so it
    /// governs reads.
    /// </summary>
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class adiQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        DadosPdvDSDomainService _domainService = null;
        /// <summary>
        /// Entity level authorize method. This should not be called directly.
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // ForView is the permission type for queries. The same resource string as the adi
            // change, insert and delete checks keeps all four under one permission entry.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.adi", domainService?.Headers ?? Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion


    #region Custom AgendamentoDownloadXmlCompartilhadoUpdate Entity Level Authorization
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AgendamentoDownloadXmlCompartilhadoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Entity level authorize method. This should not be called directly. 
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every caller on updates of AgendamentoDownloadXmlCompartilhado,
            // and it never consults the permission service.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Custom AgendamentoDownloadXmlCompartilhadoInsert Entity Level Authorization
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AgendamentoDownloadXmlCompartilhadoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Entity level authorize method. This should not be called directly. 
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every caller on inserts of AgendamentoDownloadXmlCompartilhado.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Custom AgendamentoDownloadXmlCompartilhadoDelete Entity Level Authorization
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AgendamentoDownloadXmlCompartilhadoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Entity level authorize method. This should not be called directly. 
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every caller on deletes of AgendamentoDownloadXmlCompartilhado.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Custom AgendamentoDownloadXmlCompartilhadoQuery Entity Level Authorization
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AgendamentoDownloadXmlCompartilhadoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Entity level authorize method. This should not be called directly. 
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every caller on queries of AgendamentoDownloadXmlCompartilhado.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Auth Classes - AgendamentoDownloadXmlCompartilhadoUpdate
    /// <summary>
    /// Checks ForChange on "Beltaro.MID6600.BO.DadosPdvDS.AgendamentoDownloadXmlCompartilhado" from
    /// the caller's headers, with the same service lookup and fallback as the adi checks.
    /// </summary>
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AgendamentoDownloadXmlCompartilhadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        DadosPdvDSDomainService _domainService = null;
        /// <summary>
        /// Entity level authorize method. This should not be called directly.
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // This resource string must match the permission entry for
            // AgendamentoDownloadXmlCompartilhado. The insert, delete and view checks below use
            // the same string.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.AgendamentoDownloadXmlCompartilhado", domainService?.Headers ?? Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Auth Classes - AgendamentoDownloadXmlCompartilhadoInsert
    /// <summary>
    /// Checks ForInsert on the AgendamentoDownloadXmlCompartilhado resource.
    /// </summary>
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AgendamentoDownloadXmlCompartilhadoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        DadosPdvDSDomainService _domainService = null;
        /// <summary>
        /// Entity level authorize method. This should not be called directly.
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.AgendamentoDownloadXmlCompartilhado", domainService?.Headers ?? Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // A null argument clears any kept service, so the headers then come from
            // ServiceHelper.GetHttpHeaders().
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Auth Classes - AgendamentoDownloadXmlCompartilhadoDelete
    /// <summary>
    /// Checks ForDelete on the AgendamentoDownloadXmlCompartilhado resource.
    /// </summary>
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AgendamentoDownloadXmlCompartilhadoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        DadosPdvDSDomainService _domainService = null;
        /// <summary>
        /// Entity level authorize method. This should not be called directly.
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.AgendamentoDownloadXmlCompartilhado", domainService?.Headers ?? Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Auth Classes - AgendamentoDownloadXmlCompartilhadoQuery
    /// <summary>
    /// Checks ForView on the AgendamentoDownloadXmlCompartilhado resource for queries.
    /// </summary>
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AgendamentoDownloadXmlCompartilhadoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        DadosPdvDSDomainService _domainService = null;
        /// <summary>
        /// Entity level authorize method. This should not be called directly.
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.AgendamentoDownloadXmlCompartilhado", domainService?.Headers ?? Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion


    #region Custom AjusteGuardaUpdate Entity Level Authorization
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AjusteGuardaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Entity level authorize method. This should not be called directly. 
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every caller on updates of AjusteGuarda, and it never consults
            // the permission service.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Custom AjusteGuardaInsert Entity Level Authorization
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AjusteGuardaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Entity level authorize method. This should not be called directly. 
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every caller on inserts of AjusteGuarda.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Custom AjusteGuardaDelete Entity Level Authorization
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AjusteGuardaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Entity level authorize method. This should not be called directly. 
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every caller on deletes of AjusteGuarda.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Custom AjusteGuardaQuery Entity Level Authorization
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AjusteGuardaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Entity level authorize method. This should not be called directly. 
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every caller on queries of AjusteGuarda.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Auth Classes - AjusteGuardaUpdate
    /// <summary>
    /// Checks ForChange on "Beltaro.MID6600.BO.DadosPdvDS.AjusteGuarda" from the caller's headers,
    /// with the same lookup and fallback as the other checks.
    /// </summary>
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AjusteGuardaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        DadosPdvDSDomainService _domainService = null;
        /// <summary>
        /// Entity level authorize method. This should not be called directly.
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // The AjusteGuarda insert, delete and view checks share this resource string; only the
            // permission type differs.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.AjusteGuarda", domainService?.Headers ?? Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Auth Classes - AjusteGuardaInsert
    /// <summary>
    /// Checks ForInsert on the AjusteGuarda resource.
    /// </summary>
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AjusteGuardaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        DadosPdvDSDomainService _domainService = null;
        /// <summary>
        /// Entity level authorize method. This should not be called directly.
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.AjusteGuarda", domainService?.Headers ?? Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Auth Classes - AjusteGuardaDelete
    /// <summary>
    /// Checks ForDelete on the AjusteGuarda resource.
    /// </summary>
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AjusteGuardaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        DadosPdvDSDomainService _domainService = null;
        /// <summary>
        /// Entity level authorize method. This should not be called directly.
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.AjusteGuarda", domainService?.Headers ?? Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Auth Classes - AjusteGuardaQuery
    /// <summary>
    /// Checks ForView on the AjusteGuarda resource for queries.
    /// </summary>
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AjusteGuardaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        DadosPdvDSDomainService _domainService = null;
        /// <summary>
        /// Entity level authorize method. This should not be called directly.
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.AjusteGuarda", domainService?.Headers ?? Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // A null argument clears any kept service before the check, as in the other variants.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion


    #region Custom ArmaUpdate Entity Level Authorization
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ArmaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Entity level authorize method. This should not be called directly. 
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every caller on updates of Arma, and it never consults the
            // permission service.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Custom ArmaInsert Entity Level Authorization
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ArmaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Entity level authorize method. This should not be called directly. 
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every caller on inserts of Arma.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Custom ArmaDelete Entity Level Authorization
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ArmaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Entity level authorize method. This should not be called directly. 
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every caller on deletes of Arma.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Custom ArmaQuery Entity Level Authorization
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ArmaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Entity level authorize method. This should not be called directly. 
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every caller on queries of Arma.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Auth Classes - ArmaUpdate
    /// <summary>
    /// Checks ForChange on "Beltaro.MID6600.BO.DadosPdvDS.Arma" from the caller's headers, with the
    /// same lookup and fallback as the other checks.
    /// </summary>
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ArmaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        DadosPdvDSDomainService _domainService = null;
        /// <summary>
        /// Entity level authorize method. This should not be called directly.
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // The Arma insert, delete and view checks share this resource string; only the
            // permission type differs.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.Arma", domainService?.Headers ?? Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Auth Classes - ArmaInsert
    /// <summary>
    /// Checks ForInsert on the Arma resource.
    /// </summary>
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ArmaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        DadosPdvDSDomainService _domainService = null;
        /// <summary>
        /// Entity level authorize method. This should not be called directly.
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.Arma", domainService?.Headers ?? Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Auth Classes - ArmaDelete
    /// <summary>
    /// Checks ForDelete on the Arma resource.
    /// </summary>
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ArmaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        DadosPdvDSDomainService _domainService = null;
        /// <summary>
        /// Entity level authorize method. This should not be called directly.
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.Arma", domainService?.Headers ?? Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Auth Classes - ArmaQuery
    /// <summary>
    /// Checks ForView on the Arma resource for queries.
    /// </summary>
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ArmaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        DadosPdvDSDomainService _domainService = null;
        /// <summary>
        /// Entity level authorize method. This should not be called directly.
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.Arma", domainService?.Headers ?? Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // A null argument clears any kept service, so the view check then reads
            // ServiceHelper.GetHttpHeaders().
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion


    #region Custom AssinaturaReinfUpdate Entity Level Authorization
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AssinaturaReinfUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Entity level authorize method. This should not be called directly. 
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every caller on updates of AssinaturaReinf. Neither the
            // principal nor the context is read.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Custom AssinaturaReinfInsert Entity Level Authorization
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AssinaturaReinfInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Entity level authorize method. This should not be called directly. 
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every caller on inserts of AssinaturaReinf.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Custom AssinaturaReinfDelete Entity Level Authorization
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AssinaturaReinfDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Entity level authorize method. This should not be called directly. 
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every caller on deletes of AssinaturaReinf.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Custom AssinaturaReinfQuery Entity Level Authorization
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AssinaturaReinfQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Entity level authorize method. This should not be called directly. 
        /// This will be called by DomainService framework. This will be called automatically before every entity instance modified.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every caller on queries of AssinaturaReinf.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion
}
