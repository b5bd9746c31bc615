/*
 * Defines a serializable lookup row for MID_URL and the WCF RIA Services authorization attributes
 * for the MidSolucao and MidUrlSolucao operations. The plain Update, Insert, Delete and Query
 * attributes return Allowed without reading the principal or the context. Each Auto attribute
 * picks a MidSolucaoDSDomainService, first the one its Authorize method stored and then one from
 * the call's AuthorizationContext. It passes its operation type, the shared MidSolucao resource
 * name and either that service's headers or ServiceHelper.GetHttpHeaders() to
 * ValidateAuthorization, and returns that result. The stored service belongs to the attribute
 * instance and stays until Authorize is called again.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO.MidSolucaoDS;
using Beltaro.Resources.Localization;
using Beltaro.Tools;


// OPEN: Insira aqui quaisquer outros 'using' statements necessários
// CLOSE


namespace Beltaro.MID6601.BO.MidSolucaoDS
{
    // ID FOR REGIONS: CODE_GENERATION_REGION_1 A CODE_GENERATION_REGION_3
    [FunctionalPoint("ClassDescription[Look Up MID_URL];DisplayName[Look Up MID_URL];Height[0];Width[0];EdmEntityName[MID_URL]")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
    public class LookUpMidUrl
    {
        #region Propriedades
        // Propriedade: IdUrl
        private short _IdUrl;

        /// <summary>
        /// IdUrl and Url both carry KeyAttribute, so a row's identity is the pair of the two, not
        /// IdUrl alone: rows with IdUrl 7 and Urls "a" and "b" are distinct entities.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_URL.ID_URL]")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Url", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [KeyAttribute()]
        public short IdUrl
        {
            get
            {
                return this._IdUrl;
            }
            set
            {
                // The setter writes only when the value differs; for a short this is a numeric
                // comparison, so setting 5 over a stored 5 leaves the field untouched.
                if ((this._IdUrl != value))
                {
                    this._IdUrl = value;
                }
            }
        }
        // Propriedade: IndicaPde
        private Nullable<bool> _IndicaPde;

        /// <summary>
        /// DataMember and XmlAttribute let the value travel through both DataContractSerializer and
        /// XmlSerializer; a null bool? is left out by XmlSerializer rather than written as an empty
        /// attribute.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[MID_URL.INDICA_PDE]")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Indica Pde", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<bool> IndicaPde
        {
            get
            {
                return this._IndicaPde;
            }
            set
            {
                // The lifted != treats null as different from both true and false: with false
                // stored, assigning null compares null != false, which is true, so null is
                // written.
                if ((this._IndicaPde != value))
                {
                    this._IndicaPde = value;
                }
            }
        }
        // Propriedade: ServidorAtual
        private Nullable<bool> _ServidorAtual;

        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[MID_URL.SERVIDOR_ATUAL]")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Servidor Atual", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<bool> ServidorAtual
        {
            get
            {
                return this._ServidorAtual;
            }
            set
            {
                // Same lifted comparison as IndicaPde: null over true is stored, and true over
                // true skips the write.
                if ((this._ServidorAtual != value))
                {
                    this._ServidorAtual = value;
                }
            }
        }
        // Propriedade: TipoProcessamentoUrl
        private Nullable<int> _TipoProcessamentoUrl;

        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_URL.TIPO_PROCESSAMENTO_URL]")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Tipo Processamento Url", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<int> TipoProcessamentoUrl
        {
            get
            {
                return this._TipoProcessamentoUrl;
            }
            set
            {
                // For int?, null != 0 is true, so clearing a stored 0 to null goes through, while
                // 3 over 3 compares false and skips the assignment.
                if ((this._TipoProcessamentoUrl != value))
                {
                    this._TipoProcessamentoUrl = value;
                }
            }
        }
        // Propriedade: TipoServidor
        private Nullable<int> _TipoServidor;

        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_URL.TIPO_SERVIDOR]")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Tipo Servidor", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<int> TipoServidor
        {
            get
            {
                return this._TipoServidor;
            }
            set
            {
                // Changing 2 to 4 writes, and null over null compares equal under lifted != and is
                // skipped.
                if ((this._TipoServidor != value))
                {
                    this._TipoServidor = value;
                }
            }
        }
        // Propriedade: Url
        private string _Url;

        /// <summary>
        /// StringLength(100) makes data-annotation validation reject a Url of 101 or more
        /// characters; as a key member, a null Url still forms part of the row's identity with
        /// IdUrl.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_URL.URL]")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [StringLengthAttribute(100)]
        [DisplayAttribute(Name = "Url", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [KeyAttribute()]
        public string Url
        {
            get
            {
                return this._Url;
            }
            set
            {
                // String != compares contents ordinally, so assigning an equal string from another
                // instance keeps the existing reference; "URL" over "url" differs and is written.
                if ((this._Url != value))
                {
                    this._Url = value;
                }
            }
        }
        #endregion

        #region Métodos
        #endregion
    }
}

namespace Beltaro.MID6601.BO.MidSolucaoDS
{
    // ID FOR REGIONS: CODE_GENERATION_REGION_1 A CODE_GENERATION_REGION_3
    public class MidSolucaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed on every call; neither the principal nor the context is read, so null
        /// for either still yields Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}

namespace Beltaro.MID6601.BO.MidSolucaoDS
{
    // ID FOR REGIONS: CODE_GENERATION_REGION_1 A CODE_GENERATION_REGION_3
    public class MidSolucaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Insert counterpart: the result is Allowed whatever principal or context arrives.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}

namespace Beltaro.MID6601.BO.MidSolucaoDS
{
    // ID FOR REGIONS: CODE_GENERATION_REGION_1 A CODE_GENERATION_REGION_3
    public class MidSolucaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Delete counterpart with the same unconditional Allowed result.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}

namespace Beltaro.MID6601.BO.MidSolucaoDS
{
    // ID FOR REGIONS: CODE_GENERATION_REGION_1 A CODE_GENERATION_REGION_3
    public class MidSolucaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Query counterpart; it ignores both arguments and returns Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}

namespace Beltaro.MID6601.BO.MidSolucaoDS
{
    /// <summary>
    /// Update check for MidSolucao; both an explicit Authorize call and a pipeline call end in
    /// IsAuthorized, which decides where the headers come from.
    /// </summary>
    public class MidSolucaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidSolucaoDSDomainService _domainService = null;

        /// <summary>
        /// The service given to Authorize is used when there is one; otherwise it is looked up
        /// from each call's context and not kept on the attribute instance.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Fábrica
            var domainService = this._domainService;
            // The stored service wins over the context: after Authorize(service), later
            // IsAuthorized calls on this instance use it even if the pipeline's context carries a
            // different service.
            if (domainService == null)
            {
                // SERVICE: O contexto se referencia a um DomainService
                domainService = authorizationContext == null
                    ? null
                    : authorizationContext.GetService(typeof(MidSolucaoDSDomainService)) as MidSolucaoDSDomainService;
            }
            // Traced: Authorize(null) leaves both the stored service and the context null, so
            // GetHttpHeaders() is used; a pipeline call whose context yields a
            // MidSolucaoDSDomainService uses its Headers. The as cast gives null for any other
            // type, which also leads to the HTTP headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                "Beltaro.MID6601.BO.MidSolucaoDS.MidSolucao",
				domainService == null
                    ? ServiceHelper.GetHttpHeaders()
                    : domainService.Headers,
                false);
        }

        /// <summary>
        /// Entry point for code calling the check directly rather than through the RIA pipeline; it
        /// replaces any stored service, and passing null falls back to the HTTP headers because the
        /// context given to IsAuthorized is null.
        /// </summary>
        public AuthorizationResult Authorize(MidSolucaoDSDomainService domainService = null) {
            // IsAuthorized reads this field first, so it must be assigned before the call below.
            _domainService = domainService;
            // The principal is passed as null because IsAuthorized never reads it; the check sees
            // only headers.
            return IsAuthorized(null, null);
        }
    }
}

namespace Beltaro.MID6601.BO.MidSolucaoDS
{
    public class MidSolucaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call; IsAuthorized consults it before the
        /// context.
        /// </summary>
        private MidSolucaoDSDomainService _domainService = null;

        /// <summary>
        /// The service given to Authorize is used when there is one; otherwise it is looked up
        /// from each call's context and not kept on the attribute instance.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Fábrica
            var domainService = this._domainService;
            // Only when no service is stored is the context asked, and a null context skips the
            // lookup.
            if (domainService == null)
            {
                // SERVICE: O contexto se referencia a um DomainService
                domainService = authorizationContext == null
                    ? null
                    : authorizationContext.GetService(typeof(MidSolucaoDSDomainService)) as MidSolucaoDSDomainService;
            }
            // Same check as the Update attribute but with AuthorizationType.Insert; the resource
            // name and the final false argument are the same in all eight Auto attributes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
                "Beltaro.MID6601.BO.MidSolucaoDS.MidSolucao",
				domainService == null
                    ? ServiceHelper.GetHttpHeaders()
                    : domainService.Headers,
                false);
        }

        /// <summary>
        /// Overwrites the stored service even with null, which forces the HTTP header path.
        /// </summary>
        public AuthorizationResult Authorize(MidSolucaoDSDomainService domainService = null) {
            // IsAuthorized reads the field immediately after this assignment.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

namespace Beltaro.MID6601.BO.MidSolucaoDS
{
    public class MidSolucaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service passed to the last Authorize call; null until Authorize sets one.
        /// </summary>
        private MidSolucaoDSDomainService _domainService = null;

        /// <summary>
        /// Picks the headers for a Delete check: stored service first, then the context's service,
        /// then the HTTP request headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Fábrica
            var domainService = this._domainService;
            // A stored service set by an earlier Authorize call makes this lookup unreachable.
            if (domainService == null)
            {
                // SERVICE: O contexto se referencia a um DomainService
                domainService = authorizationContext == null
                    ? null
                    : authorizationContext.GetService(typeof(MidSolucaoDSDomainService)) as MidSolucaoDSDomainService;
            }
            // A context that returns no MidSolucaoDSDomainService leaves domainService null, so
            // the HTTP headers are sent.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                "Beltaro.MID6601.BO.MidSolucaoDS.MidSolucao",
				domainService == null
                    ? ServiceHelper.GetHttpHeaders()
                    : domainService.Headers,
                false);
        }

        /// <summary>
        /// Overwrites the stored service, including with null.
        /// </summary>
        public AuthorizationResult Authorize(MidSolucaoDSDomainService domainService = null) {
            _domainService = domainService;
            // Both arguments are null, so only the field just set decides the header source.
            return IsAuthorized(null, null);
        }
    }
}

namespace Beltaro.MID6601.BO.MidSolucaoDS
{
    public class MidSolucaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service passed to the last Authorize call; IsAuthorized reads it before the
        /// context.
        /// </summary>
        private MidSolucaoDSDomainService _domainService = null;

        /// <summary>
        /// Picks the headers for a Query check in the same order as the Update, Insert and Delete
        /// attributes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Fábrica
            var domainService = this._domainService;
            // The context is consulted only while no service is stored.
            if (domainService == null)
            {
                // SERVICE: O contexto se referencia a um DomainService
                domainService = authorizationContext == null
                    ? null
                    : authorizationContext.GetService(typeof(MidSolucaoDSDomainService)) as MidSolucaoDSDomainService;
            }
            // The operation type is Query; everything else matches the other Auto attributes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                "Beltaro.MID6601.BO.MidSolucaoDS.MidSolucao",
				domainService == null
                    ? ServiceHelper.GetHttpHeaders()
                    : domainService.Headers,
                false);
        }

        /// <summary>
        /// Overwrites the stored service, including with null.
        /// </summary>
        public AuthorizationResult Authorize(MidSolucaoDSDomainService domainService = null) {
            _domainService = domainService;
            // Null arguments skip the context lookup, leaving the stored service or the HTTP
            // headers.
            return IsAuthorized(null, null);
        }
    }
}

namespace Beltaro.MID6601.BO.MidSolucaoDS
{
    // ID FOR REGIONS: CODE_GENERATION_REGION_1 A CODE_GENERATION_REGION_3
    public class MidUrlSolucaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed whatever principal or context is supplied, including null.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}

namespace Beltaro.MID6601.BO.MidSolucaoDS
{
    // ID FOR REGIONS: CODE_GENERATION_REGION_1 A CODE_GENERATION_REGION_3
    public class MidUrlSolucaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Insert counterpart for MidUrlSolucao; it ignores both arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}

namespace Beltaro.MID6601.BO.MidSolucaoDS
{
    // ID FOR REGIONS: CODE_GENERATION_REGION_1 A CODE_GENERATION_REGION_3
    public class MidUrlSolucaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Delete counterpart that always yields Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}

namespace Beltaro.MID6601.BO.MidSolucaoDS
{
    // ID FOR REGIONS: CODE_GENERATION_REGION_1 A CODE_GENERATION_REGION_3
    public class MidUrlSolucaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Query counterpart; no input changes the Allowed result.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}

namespace Beltaro.MID6601.BO.MidSolucaoDS
{
    /// <summary>
    /// Checks Update for MidUrlSolucao against the resource name
    /// "Beltaro.MID6601.BO.MidSolucaoDS.MidSolucao", so the same permission entry governs both
    /// MidSolucao and its addresses.
    /// </summary>
    public class MidUrlSolucaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize; a non-null value is used ahead of the context on later calls to
        /// this instance.
        /// </summary>
        private MidSolucaoDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Fábrica
            var domainService = this._domainService;
            // Context lookup runs only while no service is stored; a null context leaves
            // domainService null.
            if (domainService == null)
            {
                // SERVICE: O contexto se referencia a um DomainService
                domainService = authorizationContext == null
                    ? null
                    : authorizationContext.GetService(typeof(MidSolucaoDSDomainService)) as MidSolucaoDSDomainService;
            }
            // Falls back to ServiceHelper.GetHttpHeaders() when neither the field nor the context
            // supplies a MidSolucaoDSDomainService.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                "Beltaro.MID6601.BO.MidSolucaoDS.MidSolucao",
				domainService == null
                    ? ServiceHelper.GetHttpHeaders()
                    : domainService.Headers,
                false);
        }

        /// <summary>
        /// Replaces the stored service; null routes the check to the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(MidSolucaoDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

namespace Beltaro.MID6601.BO.MidSolucaoDS
{
    /// <summary>
    /// Insert check for MidUrlSolucao, following the same header selection as its Update
    /// counterpart.
    /// </summary>
    public class MidUrlSolucaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call; IsAuthorized reads it first.
        /// </summary>
        private MidSolucaoDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Fábrica
            var domainService = this._domainService;
            // Used only while no service is stored; the as cast turns any other service type into
            // null.
            if (domainService == null)
            {
                // SERVICE: O contexto se referencia a um DomainService
                domainService = authorizationContext == null
                    ? null
                    : authorizationContext.GetService(typeof(MidSolucaoDSDomainService)) as MidSolucaoDSDomainService;
            }
            // AuthorizationType.Insert is checked against the MidSolucao resource name, not a
            // MidUrlSolucao one.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
                "Beltaro.MID6601.BO.MidSolucaoDS.MidSolucao",
				domainService == null
                    ? ServiceHelper.GetHttpHeaders()
                    : domainService.Headers,
                false);
        }

        /// <summary>
        /// Replaces the stored service; null routes the check to the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(MidSolucaoDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

namespace Beltaro.MID6601.BO.MidSolucaoDS
{
    /// <summary>
    /// Delete check for MidUrlSolucao with the same service-then-context-then-headers order.
    /// </summary>
    public class MidUrlSolucaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call; null until one is set.
        /// </summary>
        private MidSolucaoDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Fábrica
            var domainService = this._domainService;
            // Skipped whenever Authorize has stored a service.
            if (domainService == null)
            {
                // SERVICE: O contexto se referencia a um DomainService
                domainService = authorizationContext == null
                    ? null
                    : authorizationContext.GetService(typeof(MidSolucaoDSDomainService)) as MidSolucaoDSDomainService;
            }
            // Delete is checked against the MidSolucao resource name with the chosen headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                "Beltaro.MID6601.BO.MidSolucaoDS.MidSolucao",
				domainService == null
                    ? ServiceHelper.GetHttpHeaders()
                    : domainService.Headers,
                false);
        }

        /// <summary>
        /// Replaces the stored service; null routes the check to the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(MidSolucaoDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

namespace Beltaro.MID6601.BO.MidSolucaoDS
{
    /// <summary>
    /// Query check for MidUrlSolucao with the same header selection as the other Auto attributes.
    /// </summary>
    public class MidUrlSolucaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call; IsAuthorized reads it first.
        /// </summary>
        private MidSolucaoDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Fábrica
            var domainService = this._domainService;
            // Consulted only when no service is stored, and never when the context is null.
            if (domainService == null)
            {
                // SERVICE: O contexto se referencia a um DomainService
                domainService = authorizationContext == null
                    ? null
                    : authorizationContext.GetService(typeof(MidSolucaoDSDomainService)) as MidSolucaoDSDomainService;
            }
            // Query is checked against the MidSolucao resource name, with the service's headers or
            // the HTTP request headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                "Beltaro.MID6601.BO.MidSolucaoDS.MidSolucao",
				domainService == null
                    ? ServiceHelper.GetHttpHeaders()
                    : domainService.Headers,
                false);
        }

        /// <summary>
        /// Replaces the stored service; null routes the check to the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(MidSolucaoDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
