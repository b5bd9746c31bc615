using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.MID6601.EDM;
using Newtonsoft.Json;
using Amazon.SQS.Model;
using Amazon.Runtime.Internal.Transform;
using System.ServiceModel.DomainServices.EntityFramework;

namespace Beltaro.MID6601.BO.MidNotaNfeDS
{
    //Classes customizada de Autorizacao referente ao objeto: MidNotaLote
    #region Query
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da query de MidNotaNfeQueryAutoAuthorization para MidNotaNfeQueryCustomAuthorization.
    /// </summary>
    public class MidNotaLoteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidNotaNfeDSDomainService _domainService;
        /// <summary>
        /// The principal argument is never read. The caller's identity reaches the central check
        /// only through the request headers passed to ValidateAuthorization.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A null context short-circuits through ?. and leaves the field null. A service of any
            // other type also gives null through the as cast. In both cases the headers below fall
            // back to ServiceHelper.GetHttpHeaders().
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(MidNotaNfeDSDomainService)) as MidNotaNfeDSDomainService;

            // The ternary runs after the lookup, so headers held by a resolved domain service take
            // precedence over the raw HTTP request headers.
            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Lets code run the check directly instead of through the attribute pipeline. It always
        /// overwrites the stored service, so the default null argument discards any service found
        /// earlier.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfeDSDomainService domainService = null)
        {
            _domainService = domainService;
            // With a null context the lookup in IsAuthorized cannot find a service. The value just
            // stored is the only thing that decides where the headers come from.
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Delete
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da delete de MidNotaNfeDeleteAutoAuthorization para MidNotaNfeDeleteCustomAuthorization
    /// </summary>
    public class MidNotaLoteDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidNotaNfeDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(MidNotaNfeDSDomainService)) as MidNotaNfeDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);

        }
        /// <summary>
        /// Overwrites the stored service even when given null. Passing nothing switches this
        /// instance to the HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfeDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    //Classes customizada de Autorizacao referente ao objeto: MidNotaNfe
    #region Update
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da atualização de MidNotaNfeUpdateAutoAuthorization para MidNotaNfeUpdateCustomAuthorization
    /// </summary>
    public class MidNotaNfeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every update unconditionally. No principal, context or header is inspected, and
        /// the central authorization component is never called.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Insert
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da inserção de MidNotaNfeInsertAutoAuthorization para MidNotaNfeInsertCustomAuthorization
    /// </summary>
    public class MidNotaNfeInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every insert unconditionally, with no call to the central authorization
        /// component.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Delete
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da delete de MidNotaNfeDeleteAutoAuthorization para MidNotaNfeDeleteCustomAuthorization
    /// </summary>
    public class MidNotaNfeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every delete unconditionally. Nothing about the caller is examined.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Query
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da query de MidNotaNfeQueryAutoAuthorization para MidNotaNfeQueryCustomAuthorization.
    /// </summary>
    public class MidNotaNfeQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every query unconditionally. Unlike the Auto variant, this class reads no
        /// headers.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Update
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da atualização de MidNotaNfeUpdateAutoAuthorization para MidNotaNfeUpdateCustomAuthorization
    /// </summary>
    public class MidNotaNfeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidNotaNfeDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(MidNotaNfeDSDomainService)) as MidNotaNfeDSDomainService;

            // The resource is named by a string literal equal to the entity's full type name.
            // Renaming or moving the type does not update it.
            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Replaces the stored service, null included, then runs the update check against that
        /// service's headers or the HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfeDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Insert
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da inserção de MidNotaNfeInsertAutoAuthorization para MidNotaNfeInsertCustomAuthorization
    /// </summary>
    public class MidNotaNfeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidNotaNfeDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(MidNotaNfeDSDomainService)) as MidNotaNfeDSDomainService;

            // Literal resource name, which must be kept in step with the MidNotaNfe type's
            // namespace by hand.
            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Always overwrites the stored service before checking. Calling it with no argument forces
        /// the HTTP header fallback.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfeDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Delete
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da delete de MidNotaNfeDeleteAutoAuthorization para MidNotaNfeDeleteCustomAuthorization
    /// </summary>
    public class MidNotaNfeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidNotaNfeDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(MidNotaNfeDSDomainService)) as MidNotaNfeDSDomainService;

            // Same literal resource name as the other MidNotaNfe checks. Only the
            // AuthorizationType differs between them.
            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);

        }
        /// <summary>
        /// Overwrites the stored service, then checks delete rights using headers chosen from it.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfeDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Query
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da query de MidNotaNfeQueryAutoAuthorization para MidNotaNfeQueryCustomAuthorization.
    /// </summary>
    public class MidNotaNfeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidNotaNfeDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(MidNotaNfeDSDomainService)) as MidNotaNfeDSDomainService;

            // The resource string matches the MidNotaNfe type's full name. It is not derived from
            // the type, so a rename leaves it behind.
            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Replaces the stored service, null included, and runs the query check with it.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfeDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    //Classes customizada de Autorizacao referente ao objeto: MidNotaNfeAux
    #region Update
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da atualização de MidNotaNfeUpdateAutoAuthorization para MidNotaNfeUpdateCustomAuthorization
    /// </summary>
    public class MidNotaNfeAuxUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every update unconditionally. No header lookup and no call to the central
        /// component.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Insert
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da inserção de MidNotaNfeInsertAutoAuthorization para MidNotaNfeInsertCustomAuthorization
    /// </summary>
    public class MidNotaNfeAuxInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every insert unconditionally, whoever the caller is.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Delete
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da delete de MidNotaNfeDeleteAutoAuthorization para MidNotaNfeDeleteCustomAuthorization
    /// </summary>
    public class MidNotaNfeAuxDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every delete unconditionally. Principal and context are ignored.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Query
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da query de MidNotaNfeQueryAutoAuthorization para MidNotaNfeQueryCustomAuthorization.
    /// </summary>
    public class MidNotaNfeAuxQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every query unconditionally.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Update
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da atualização de MidNotaNfeUpdateAutoAuthorization para MidNotaNfeUpdateCustomAuthorization
    /// </summary>
    public class MidNotaNfeAuxUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidNotaNfeDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(MidNotaNfeDSDomainService)) as MidNotaNfeDSDomainService;

            // The resource name literal matches the MidNotaNfeAux type's full name and must be
            // changed by hand if that type moves.
            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Always overwrites the stored service. A null argument makes the check use the HTTP
        /// request headers.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfeDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Insert
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da inserção de MidNotaNfeInsertAutoAuthorization para MidNotaNfeInsertCustomAuthorization
    /// </summary>
    public class MidNotaNfeAuxInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidNotaNfeDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(MidNotaNfeDSDomainService)) as MidNotaNfeDSDomainService;

            // Literal resource name for MidNotaNfeAux. Only the AuthorizationType differs from the
            // sibling checks.
            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Replaces the stored service and runs the insert check with it.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfeDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Delete
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da delete de MidNotaNfeDeleteAutoAuthorization para MidNotaNfeDeleteCustomAuthorization
    /// </summary>
    public class MidNotaNfeAuxDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidNotaNfeDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(MidNotaNfeDSDomainService)) as MidNotaNfeDSDomainService;

            // Literal resource name equal to the MidNotaNfeAux type's full name.
            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Overwrites the stored service, null included, before checking delete rights.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfeDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Query
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da query de MidNotaNfeQueryAutoAuthorization para MidNotaNfeQueryCustomAuthorization.
    /// </summary>
    public class MidNotaNfeAuxQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidNotaNfeDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(MidNotaNfeDSDomainService)) as MidNotaNfeDSDomainService;

            // The resource string is the MidNotaNfeAux type's full name, written out rather than
            // taken from the type.
            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Replaces the stored service and runs the query check with it.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfeDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    //Classes customizada de Autorizacao referente ao objeto: MidNotaNfeEvento
    #region Update
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da atualização de MidNotaNfeUpdateAutoAuthorization para MidNotaNfeUpdateCustomAuthorization
    /// </summary>
    public class MidNotaNfeEventoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every update unconditionally, with no call to the central authorization
        /// component.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Insert
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da inserção de MidNotaNfeInsertAutoAuthorization para MidNotaNfeInsertCustomAuthorization
    /// </summary>
    public class MidNotaNfeEventoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every insert unconditionally. Nothing about the caller is read.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Delete
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da delete de MidNotaNfeDeleteAutoAuthorization para MidNotaNfeDeleteCustomAuthorization
    /// </summary>
    public class MidNotaNfeEventoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every delete unconditionally.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Query
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da query de MidNotaNfeQueryAutoAuthorization para MidNotaNfeQueryCustomAuthorization.
    /// </summary>
    public class MidNotaNfeEventoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every query unconditionally. No headers are consulted.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Update
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da atualização de MidNotaNfeUpdateAutoAuthorization para MidNotaNfeUpdateCustomAuthorization
    /// </summary>
    public class MidNotaNfeEventoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidNotaNfeDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(MidNotaNfeDSDomainService)) as MidNotaNfeDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Always overwrites the stored service. With no argument the check uses the HTTP request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfeDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Insert
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da inserção de MidNotaNfeInsertAutoAuthorization para MidNotaNfeInsertCustomAuthorization
    /// </summary>
    public class MidNotaNfeEventoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidNotaNfeDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(MidNotaNfeDSDomainService)) as MidNotaNfeDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Replaces the stored service, null included, then runs the insert check.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfeDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Delete
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da delete de MidNotaNfeDeleteAutoAuthorization para MidNotaNfeDeleteCustomAuthorization
    /// </summary>
    public class MidNotaNfeEventoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidNotaNfeDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(MidNotaNfeDSDomainService)) as MidNotaNfeDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Overwrites the stored service before checking delete rights.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfeDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Query
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da query de MidNotaNfeQueryAutoAuthorization para MidNotaNfeQueryCustomAuthorization.
    /// </summary>
    public class MidNotaNfeEventoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidNotaNfeDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(MidNotaNfeDSDomainService)) as MidNotaNfeDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Replaces the stored service and runs the query check with it.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfeDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    //Classes customizada de Autorizacao referente ao objeto: MidNotaNfeLog
    #region Update
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da atualização de MidNotaNfeUpdateAutoAuthorization para MidNotaNfeUpdateCustomAuthorization
    /// </summary>
    public class MidNotaNfeLogUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every update unconditionally. Principal, context and headers are all ignored.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Insert
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da inserção de MidNotaNfeInsertAutoAuthorization para MidNotaNfeInsertCustomAuthorization
    /// </summary>
    public class MidNotaNfeLogInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every insert unconditionally.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Delete
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da delete de MidNotaNfeDeleteAutoAuthorization para MidNotaNfeDeleteCustomAuthorization
    /// </summary>
    public class MidNotaNfeLogDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every delete unconditionally, with no call to the central component.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Query
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da query de MidNotaNfeQueryAutoAuthorization para MidNotaNfeQueryCustomAuthorization.
    /// </summary>
    public class MidNotaNfeLogQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every query unconditionally.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Update
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da atualização de MidNotaNfeUpdateAutoAuthorization para MidNotaNfeUpdateCustomAuthorization
    /// </summary>
    public class MidNotaNfeLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidNotaNfeDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(MidNotaNfeDSDomainService)) as MidNotaNfeDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Always overwrites the stored service. A null argument forces the HTTP header fallback.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfeDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Insert
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da inserção de MidNotaNfeInsertAutoAuthorization para MidNotaNfeInsertCustomAuthorization
    /// </summary>
    public class MidNotaNfeLogInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidNotaNfeDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(MidNotaNfeDSDomainService)) as MidNotaNfeDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Replaces the stored service, null included, then runs the insert check.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfeDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Delete
    /// <summary>
    /// Classe de Autorização customizada, para ser usada, alterar o atributo na classe MidNotaNfeDSDomainService. Troque o atributo da delete de MidNotaNfeDeleteAutoAuthorization para MidNotaNfeDeleteCustomAuthorization
    /// </summary>
    public class MidNotaNfeLogDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidNotaNfeDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(MidNotaNfeDSDomainService)) as MidNotaNfeDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Overwrites the stored service before checking delete rights. Passing nothing switches to
        /// the HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfeDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion
}
