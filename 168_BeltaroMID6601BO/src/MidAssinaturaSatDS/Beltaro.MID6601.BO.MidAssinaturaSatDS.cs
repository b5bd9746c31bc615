/*
 * Describes two lookup row shapes for the MID_PFJ entity and the authorization attributes that
 * guard MidAssinaturaSat operations. The Lookup classes are plain property bags whose
 * DataAnnotations, DataContract and XmlAttribute markings drive validation, display and
 * serialization. The plain attributes let every request through. Each Auto attribute hands an
 * operation type, the fixed MidAssinaturaSat type name and a header set to
 * BeltaroAutorization.ValidateAuthorization and returns its result. The domain-services framework
 * reaches an Auto check through IsAuthorized with a context, while other code calls Authorize,
 * which first stores a service on the attribute instance and then runs the same check with no
 * context.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Xml.Serialization;
using Beltaro;
using Beltaro.MID6601.BO.MidAssinaturaSatDS;
using Beltaro.Tools;
using System.Transactions;
using BelneVo.Library.SimpleEmail.Entity;
using Beltaro.Resources.Localization;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidAssinaturaSatDS
{
    /// <summary>
    /// Row shape with four MID_PFJ columns. IdMidPfjE is the only [Key] member, so it identifies a
    /// row, and the StringLength limits of 20, 18 and 40 are checked when DataAnnotations
    /// validation runs on an instance. Members serialize as XML attributes, and IsReference=false
    /// makes the data contract serializer write no object references, so a row reached twice is
    /// written twice.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false)]
    [FunctionalPoint(@"ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[MID_PFJ]")]
    public class LookUpMidPfjE
    {
        /// <summary>
        /// The backing fields have no initializers, so the strings start as null and the id as 0
        /// until they are set.
        /// </summary>
        private string _CnpjCpfE;
        private string _CodigoPfjE;
        private Int32 _IdMidPfjE;
        private string _NomeFantasiaApelidoE;
        /// <summary>
        /// Display Order runs from 0 to 3 across the four properties, which gives the generated
        /// field order Cnpj Cpf, Codigo Pfj, Id Mid Pfj, Nome Fantasia Apelido. Each
        /// FunctionalPoint FilterDataKey names the matching MID_PFJ column.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.CNPJ_CPF]")]
        [StringLength(20)]
        [XmlAttribute()]
        [Display(Name="Cnpj Cpf",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
        public string CnpjCpfE
        {
            get {
                return this._CnpjCpfE; 
            }
            // The inequality test only skips a redundant assignment. Nothing else runs in the
            // setter, so no listener is told of a changed value.
            set {
                if ((this._CnpjCpfE != value))
                {
                    this._CnpjCpfE = value;
                }
            }
        }
        [DataMember()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.CODIGO_PFJ]")]
        [StringLength(18)]
        [XmlAttribute()]
        [Display(Name="Codigo Pfj",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
        public string CodigoPfjE
        {
            get {
                return this._CodigoPfjE; 
            }
            set {
                if ((this._CodigoPfjE != value))
                {
                    this._CodigoPfjE = value;
                }
            }
        }
        /// <summary>
        /// Only this member carries [Key], so the integer id alone identifies a row; a row whose id
        /// was never set has id 0.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [Key()]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.ID_MID_PFJ]")]
        [XmlAttribute()]
        [Display(Name="Id Mid Pfj",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType=null)]
        public Int32 IdMidPfjE
        {
            get {
                return this._IdMidPfjE; 
            }
            set {
                if ((this._IdMidPfjE != value))
                {
                    this._IdMidPfjE = value;
                }
            }
        }
        [DataMember()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.NOME_FANTASIA_APELIDO]")]
        [StringLength(40)]
        [XmlAttribute()]
        [Display(Name="Nome Fantasia Apelido",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType=null)]
        public string NomeFantasiaApelidoE
        {
            get {
                return this._NomeFantasiaApelidoE; 
            }
            set {
                if ((this._NomeFantasiaApelidoE != value))
                {
                    this._NomeFantasiaApelidoE = value;
                }
            }
        }
    }
    /// <summary>
    /// Has the same four columns, length limits, display order and key as LookUpMidPfjE, with each
    /// member name ending in SH instead of E. The two are separate types, and nothing here converts
    /// one into the other.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false)]
    [FunctionalPoint(@"ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[MID_PFJ]")]
    public class LookUpMidPfjSH
    {
        private string _CnpjCpfSH;
        private string _CodigoPfjSH;
        private Int32 _IdMidPfjSH;
        private string _NomeFantasiaApelidoSH;
        [DataMember()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.CNPJ_CPF]")]
        [StringLength(20)]
        [XmlAttribute()]
        [Display(Name="Cnpj Cpf",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
        public string CnpjCpfSH
        {
            get {
                return this._CnpjCpfSH; 
            }
            set {
                if ((this._CnpjCpfSH != value))
                {
                    this._CnpjCpfSH = value;
                }
            }
        }
        [DataMember()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.CODIGO_PFJ]")]
        [StringLength(18)]
        [XmlAttribute()]
        [Display(Name="Codigo Pfj",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
        public string CodigoPfjSH
        {
            get {
                return this._CodigoPfjSH; 
            }
            set {
                if ((this._CodigoPfjSH != value))
                {
                    this._CodigoPfjSH = value;
                }
            }
        }
        [DataMember()]
        [Editable(true)]
        [Key()]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.ID_MID_PFJ]")]
        [XmlAttribute()]
        [Display(Name="Id Mid Pfj",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType=null)]
        public Int32 IdMidPfjSH
        {
            get {
                return this._IdMidPfjSH; 
            }
            set {
                if ((this._IdMidPfjSH != value))
                {
                    this._IdMidPfjSH = value;
                }
            }
        }
        [DataMember()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.NOME_FANTASIA_APELIDO]")]
        [StringLength(40)]
        [XmlAttribute()]
        [Display(Name="Nome Fantasia Apelido",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType=null)]
        public string NomeFantasiaApelidoSH
        {
            get {
                return this._NomeFantasiaApelidoSH; 
            }
            set {
                if ((this._NomeFantasiaApelidoSH != value))
                {
                    this._NomeFantasiaApelidoSH = value;
                }
            }
        }
    }
}
namespace Beltaro.MID6601.BO.MidAssinaturaSatDS
{
    /// <summary>
    /// Allows any caller and ignores both principal and context, so marking an update with this
    /// attribute imposes no restriction. The Auto variant below is the one that consults
    /// BeltaroAutorization.
    /// </summary>
    public class MidAssinaturaSatUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Like the update attribute above, returns Allowed for every insert without reading its
    /// arguments.
    /// </summary>
    public class MidAssinaturaSatInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Returns Allowed for every delete, whatever the principal or context.
    /// </summary>
    public class MidAssinaturaSatDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Returns Allowed for every query, whatever the principal or context.
    /// </summary>
    public class MidAssinaturaSatQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
namespace Beltaro.MID6601.BO.MidAssinaturaSatDS
{
    /// <summary>
    /// Permission check for updates. It passes the Update type and the full MidAssinaturaSat type
    /// name to BeltaroAutorization.
    /// </summary>
    public class MidAssinaturaSatUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidAssinaturaSatDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if ((domainService == null)) {
                domainService = ((authorizationContext == null) ? null : (authorizationContext.GetService(typeof(MidAssinaturaSatDSDomainService)) as MidAssinaturaSatDSDomainService));
            }
            // The type name is a literal string. Renaming the MidAssinaturaSat class or its
            // namespace therefore leaves this check asking about the old name until the string is
            // edited by hand.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidAssinaturaSatDS.MidAssinaturaSat", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        /// <summary>
        /// Direct entry point for code outside the RIA pipeline. It replaces the stored service,
        /// including with null, and calls IsAuthorized with null principal and context. A null
        /// argument therefore means the HTTP headers are read.
        /// </summary>
        public AuthorizationResult Authorize(MidAssinaturaSatDSDomainService domainService = null)
        {
            // The stored value outlives this call. A later IsAuthorized on the same instance,
            // including one from the framework, uses it ahead of the context until Authorize is
            // called again.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert check. It resolves the service and headers the same way as the update attribute but
    /// asks BeltaroAutorization about AuthorizationType.Insert.
    /// </summary>
    public class MidAssinaturaSatInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Null until Authorize sets it; while it is null, each check resolves the service from its
        /// own context.
        /// </summary>
        private MidAssinaturaSatDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if ((domainService == null))
            {
                // domainService stays null if the context is null, if it lacks this service, or if
                // the as-cast fails because the registered object is another type.
                domainService = ((authorizationContext == null) ? null : (authorizationContext.GetService(typeof(MidAssinaturaSatDSDomainService)) as MidAssinaturaSatDSDomainService));
            }
            // A null service means the headers come from the current HTTP request through
            // ServiceHelper; otherwise the service's own Headers are sent.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidAssinaturaSatDS.MidAssinaturaSat", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        /// <summary>
        /// Overwrites the stored service, null included, and then runs the check with a null
        /// principal and context, so only a passed service or the HTTP headers can supply the
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(MidAssinaturaSatDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete check, with the same flow as the insert attribute except that it sends
    /// AuthorizationType.Delete.
    /// </summary>
    public class MidAssinaturaSatDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidAssinaturaSatDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = ((authorizationContext == null) ? null : (authorizationContext.GetService(typeof(MidAssinaturaSatDSDomainService)) as MidAssinaturaSatDSDomainService));
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidAssinaturaSatDS.MidAssinaturaSat", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        public AuthorizationResult Authorize(MidAssinaturaSatDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query check. Unlike the update, insert and delete attributes, it sends
    /// AuthorizationType.Report for the MidAssinaturaSat type name.
    /// </summary>
    public class MidAssinaturaSatQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidAssinaturaSatDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = ((authorizationContext == null) ? null : (authorizationContext.GetService(typeof(MidAssinaturaSatDSDomainService)) as MidAssinaturaSatDSDomainService));
            }
            // Example: Authorize(service) sends service.Headers with Report, while Authorize()
            // with no argument and no stored service sends ServiceHelper.GetHttpHeaders() with
            // Report.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Report, "Beltaro.MID6601.BO.MidAssinaturaSatDS.MidAssinaturaSat", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        /// <summary>
        /// Overwrites any stored service before checking. Passing null falls back to the HTTP
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(MidAssinaturaSatDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
