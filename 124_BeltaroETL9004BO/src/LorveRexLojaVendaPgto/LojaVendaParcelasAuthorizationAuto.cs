/*
 * Controls update, insert, delete and query access to installment records, with a second set of
 * the same four operations for MFE callers. Each operation has two attributes. One returns Allowed
 * without reading principal, context or headers. The Auto one asks
 * BeltaroAutorization.ValidateAuthorization about the right on the LojaVendaPgto resource. The
 * Auto attributes find headers in a fixed order: the service stored by Authorize, then the service
 * from the AuthorizationContext, then ServiceHelper.GetHttpHeaders. For that reason Authorize
 * stores its argument before it calls IsAuthorized.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    #region Update

    #region Old

    /// <summary>
    /// Grants every update whoever the principal is; no headers are read and BeltaroAutorization is
    /// never called.
    /// </summary>
    public class LojaVendaParcelasUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion


    /// <summary>
    /// Checks the Update right through BeltaroAutorization, using the headers of whichever domain
    /// service it can find.
    /// </summary>
    public class LojaVendaParcelasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize and kept afterwards, so once Authorize has stored a service,
        /// framework calls on this same instance read that service's Headers instead of the
        /// context's.
        /// </summary>
        private LorveRexLojaVendaPgtoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A local copy, so the context lookup below leaves the stored field untouched.
            var domainService = _domainService;
            // The ?. guard covers the null context that Authorize passes. The as cast gives null
            // when the context returns a service of another type, and that case falls through to
            // the HTTP-header branch.
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
            
            // Example: Authorize(null) leaves the field null and the context null, so
            // domainService stays null and the headers come from ServiceHelper.GetHttpHeaders. The
            // ternary reads Headers only after a non-null check, so a missing service never gets
            // dereferenced.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        // Usado nos MFEs, já que não passa pelo MDS
        public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
        {
            // Must run before IsAuthorized, which has no other way to receive the caller's
            // service.
            _domainService = domainService;
            // IsAuthorized never reads the principal, so null is enough. The null context skips
            // the context lookup, so only the stored service or the HTTP headers can apply.
            return IsAuthorized(null, null);
        }

    }

    #endregion Update


    #region Insert

    #region Old

    /// <summary>
    /// Allows every insert without any check, unlike the Auto attribute below it.
    /// </summary>
    public class LojaVendaParcelasInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion


    /// <summary>
    /// Insert counterpart of the Update Auto attribute, with the same header lookup and the Insert
    /// right.
    /// </summary>
    public class LojaVendaParcelasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaVendaPgtoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
            
            // Every Auto attribute in this file names the LojaVendaPgto resource, so installment
            // rights follow the rights granted on the payment entity.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        // Usado nos MFEs, já que não passa pelo MDS
        public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
        {
            // Reassigned on every call, so each Authorize call replaces whatever an earlier call
            // stored, including with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion Insert


    #region Delete

    #region Old

    /// <summary>
    /// Allows every delete without consulting BeltaroAutorization.
    /// </summary>
    public class LojaVendaParcelasDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion


    /// <summary>
    /// Delete Auto attribute; the only thing that sets it apart from the other Auto attributes is
    /// the AuthorizationType it passes on.
    /// </summary>
    public class LojaVendaParcelasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaVendaPgtoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;

            // The outcome is whatever ValidateAuthorization returns; this method adds no allow or
            // deny logic of its own.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        // Usado nos MFEs, já que não passa pelo MDS
        public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion Delete


    #region Query

    #region Old

    /// <summary>
    /// Allows every query without consulting BeltaroAutorization.
    /// </summary>
    public class LojaVendaParcelasQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion


    /// <summary>
    /// Query Auto attribute, with the same three-step header lookup as the rest.
    /// </summary>
    public class LojaVendaParcelasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaVendaPgtoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        // Usado nos MFEs, já que não passa pelo MDS
        public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
        {
            // Same contract as the other Authorize methods: store the service, then run the check
            // on it.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
         
    }

    #endregion Query


    #region MFEs

    #region Update
    #region Old

    /// <summary>
    /// MFE variant of the allow-all Update attribute; its body is the same as the non-MFE one, so
    /// it also grants everything.
    /// </summary>
    public class LojaVendaParcelasMfeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    /// <summary>
    /// MFE Update Auto attribute. It makes the same Update call on the same resource as the non-MFE
    /// one, so both accept and reject exactly the same callers.
    /// </summary>
    public class LojaVendaParcelasMfeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaVendaPgtoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry point for direct calls: it stores the service, then runs IsAuthorized with no
        /// principal and no context.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    #endregion Update


    #region Insert
    #region Old

    /// <summary>
    /// Allows every MFE insert unconditionally.
    /// </summary>
    public class LojaVendaParcelasMfeInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    /// <summary>
    /// MFE Insert Auto attribute, checking the Insert right on LojaVendaPgto.
    /// </summary>
    public class LojaVendaParcelasMfeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaVendaPgtoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
        {
            // Overwrites any service left by an earlier call on this instance.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion Insert


    #region Delete
    #region Old

    /// <summary>
    /// Allows every MFE delete unconditionally.
    /// </summary>
    public class LojaVendaParcelasMfeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    /// <summary>
    /// MFE Delete Auto attribute, checking the Delete right on LojaVendaPgto.
    /// </summary>
    public class LojaVendaParcelasMfeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaVendaPgtoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
            
            // Headers come from the first source found: the stored service, then the context's
            // service, then the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion Delete


    #region Query
    #region Old

    /// <summary>
    /// Allows every MFE query unconditionally.
    /// </summary>
    public class LojaVendaParcelasMfeQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    /// <summary>
    /// MFE Query Auto attribute, checking the Query right on LojaVendaPgto.
    /// </summary>
    public class LojaVendaParcelasMfeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaVendaPgtoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
        {
            _domainService = domainService;
            // With a null argument this always reaches ServiceHelper.GetHttpHeaders, since the
            // context it passes is null too.
            return IsAuthorized(null, null);
        }
    }

    #endregion Query

    #endregion MFEs

}
