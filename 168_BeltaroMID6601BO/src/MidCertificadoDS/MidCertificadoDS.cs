/*
 * Holds two lookup row types and sixteen authorization attributes used around the MidCertificadoDS
 * domain service. LookUpMcadastro and LookUpTbcGrupoEconomico are data-only rows whose attributes
 * carry serialization, validation, display and FunctionalPoint metadata. The eight attributes
 * without the Auto suffix grant Allowed to any principal and context. The eight Auto attributes
 * send an operation type, one shared resource name and a set of headers to
 * BeltaroAutorization.ValidateAuthorization. Those headers come from a
 * MidCertificadoDSDomainService when Authorize stored one or the authorization context supplies
 * one, and from ServiceHelper.GetHttpHeaders() otherwise.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq.Expressions;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.TCS0101.BO;

namespace Beltaro.MID6601.BO.MidCertificadoDS
{
    /// <summary>
    /// Has the same columns and metadata as LookUpCadastroMatriz except IndicaPrincipal, with
    /// DisplayName Emissor in its FunctionalPoint string. Its fields are declared first and stay
    /// null or zero until their setters run.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Emissor];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
    public class LookUpMcadastro
    {
        private string _CnpjCpf;

        private string _CodigoPfj;

        private int _IdCadastro;

        /// <summary>
        /// Nullable, so a row may carry no IdCadastroMatrizFk value at all. The other two id fields
        /// are plain int and read 0 when never set.
        /// </summary>
        private Nullable<System.Int32> _IdCadastroMatrizFk;

        private int _IdGpeconFk;

        private string _NomeFantasiaApelido;

        /// <summary>
        /// The StringLength limits here (20, with 18 and 40 below) are checked only by
        /// DataAnnotations validation. Each setter stores a longer string as it is.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
        [StringLength(20)]
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cnpj/Cpf", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        public string CnpjCpf
        {
            get
            {
                return this._CnpjCpf;
            }
            set
            {
                // This compare-then-assign has no side effect on change, and every setter in both
                // lookup classes follows it. The check therefore changes nothing observable
                // compared with a direct assignment.
                if ((this._CnpjCpf != value))
                {
                    this._CnpjCpf = value;
                }
            }
        }

        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CODIGO_PFJ]")]
        [DataMember()]
        [Display(Name = "Matriz", Description = "", GroupName = "", Order = 1, AutoGenerateField = true, ResourceType = null)]
        [StringLength(18)]
        [XmlAttribute()]
        [Editable(true)]
        public string CodigoPfj
        {
            get
            {
                return this._CodigoPfj;
            }
            set
            {
                if ((this._CodigoPfj != value))
                {
                    this._CodigoPfj = value;
                }
            }
        }

        /// <summary>
        /// Key makes IdCadastro the row identity for RIA Services. AutoGenerateField = false hides
        /// it from generated UI despite its label, as with IdCadastroMatrizFk and IdGpeconFk below.
        /// </summary>
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
        [Display(Name = "Emissor Matriz", Description = "", GroupName = "", Order = 2, AutoGenerateField = false, ResourceType = null)]
        [DataMember()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        public int IdCadastro
        {
            get
            {
                return this._IdCadastro;
            }
            set
            {
                if ((this._IdCadastro != value))
                {
                    this._IdCadastro = value;
                }
            }
        }

        [Editable(true)]
        [Display(Name = "Id Cadastro Matriz Fk", Description = "", GroupName = "", Order = 3, AutoGenerateField = false, ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO_MATRIZ_FK]")]
        [XmlAttribute()]
        [DataMember()]
        public Nullable<System.Int32> IdCadastroMatrizFk
        {
            get
            {
                return this._IdCadastroMatrizFk;
            }
            set
            {
                if ((this._IdCadastroMatrizFk != value))
                {
                    this._IdCadastroMatrizFk = value;
                }
            }
        }

        [Editable(true)]
        [Display(Name = "Id Gpecon Fk", Description = "", GroupName = "", Order = 4, AutoGenerateField = false, ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_GPECON_FK]")]
        [XmlAttribute()]
        [DataMember()]
        public int IdGpeconFk
        {
            get
            {
                return this._IdGpeconFk;
            }
            set
            {
                if ((this._IdGpeconFk != value))
                {
                    this._IdGpeconFk = value;
                }
            }
        }


        [Editable(true)]
        [Display(Name = "Nome Fantasia", Description = "", GroupName = "", Order = 5, AutoGenerateField = true, ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
        [DataMember()]
        [StringLength(40)]
        [XmlAttribute()]
        public string NomeFantasiaApelido
        {
            get
            {
                return this._NomeFantasiaApelido;
            }
            set
            {
                if ((this._NomeFantasiaApelido != value))
                {
                    this._NomeFantasiaApelido = value;
                }
            }
        }
    }





    /// <summary>
    /// A two-column lookup over TBC_GRUPO_ECONOMICO. Unlike the MID_CADASTRO lookups, its key
    /// IdGpecon is shown in generated UI (AutoGenerateField = true) under the label Grupo
    /// Econômico.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico
    {
        private string _DescGrupoEconomico;

        private int _IdGpecon;

        /// <summary>
        /// Validation caps it at 60 characters. With Order 0 it is placed before the key column in
        /// generated UI.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [Display(Name = "Desc Grupo Economico", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [StringLength(60)]
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        public string DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                if ((this._DescGrupoEconomico != value))
                {
                    this._DescGrupoEconomico = value;
                }
            }
        }


        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", GroupName = "", Order = 1, AutoGenerateField = true, ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [Key()]
        [DataMember()]
        public int IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                if ((this._IdGpecon != value))
                {
                    this._IdGpecon = value;
                }
            }
        }
    }

    /// <summary>
    /// Returns Allowed whatever principal and context arrive, null included, and holds no state.
    /// The other three MidCadastroCertificado attributes and the four MidCertificado attributes
    /// without the Auto suffix do exactly the same, so an operation marked only with one of them
    /// always passes that attribute.
    /// </summary>
    public class MidCadastroCertificadoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This is the Insert variant. Like every attribute here without the Auto suffix, it overrides
    /// only IsAuthorized and never reads its arguments.
    /// </summary>
    public class MidCadastroCertificadoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidCadastroCertificadoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidCadastroCertificadoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Checks Update rights through BeltaroAutorization. The framework calls IsAuthorized directly
    /// with a real context. Code can call Authorize instead, which stores a service and then runs
    /// IsAuthorized with a null principal and context.
    /// </summary>
    public class MidCadastroCertificadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        MidCertificadoDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            // _domainService is written only by Authorize, so a service stored by an earlier
            // Authorize call on this same instance is used ahead of the context on every later
            // check.
            if (domainService == null)
            {
                // The as-cast turns anything GetService returns that is not a
                // MidCertificadoDSDomainService, null included, into null. A missing or different
                // service therefore falls through to the header fallback.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidCertificadoDSDomainService)) as MidCertificadoDSDomainService;
            }
            // Among the eight Auto attributes only the AuthorizationType differs; the resource
            // name and the trailing false are the same in each. Example: Authorize(svc) stores
            // svc, so IsAuthorized(null, null) skips the lookup and passes svc.Headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidCertificadoDS.MidCertificado", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Entry point for calling the check from code instead of through the RIA attribute
        /// pipeline. Passing null replaces any stored service, so the headers then come from
        /// ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(MidCertificadoDSDomainService domainService = null)
        {
            // This must be assigned before IsAuthorized runs, because the check reads the field.
            // The value stays on the instance after the call returns.
            this._domainService = domainService;
            // The principal and context are null here. The check never reads the principal, and a
            // null context skips the GetService lookup entirely.
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// The Insert counterpart of the Update Auto attribute above. Its flow is identical apart from
    /// passing AuthorizationType.Insert.
    /// </summary>
    public class MidCadastroCertificadoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Null until Authorize is called on this instance, so checks driven by the framework
        /// before then rely on the context lookup.
        /// </summary>
        MidCertificadoDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidCertificadoDSDomainService)) as MidCertificadoDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidCertificadoDS.MidCertificado", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the stored service, including with null, before checking.
        /// </summary>
        public AuthorizationResult Authorize(MidCertificadoDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// The Delete counterpart. It matches the Update and Insert Auto attributes except for passing
    /// AuthorizationType.Delete.
    /// </summary>
    public class MidCadastroCertificadoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        MidCertificadoDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidCertificadoDSDomainService)) as MidCertificadoDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidCertificadoDS.MidCertificado", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// The argument, null included, overwrites _domainService, and the check then runs with a
        /// null context. That leaves only this argument or ServiceHelper.GetHttpHeaders() as the
        /// source of the headers.
        /// </summary>
        public AuthorizationResult Authorize(MidCertificadoDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// The Query counterpart, passing AuthorizationType.Query with the same resource name.
    /// </summary>
    public class MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        MidCertificadoDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidCertificadoDSDomainService)) as MidCertificadoDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidCertificadoDS.MidCertificado", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidCertificadoDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// The four MidCertificado attributes without Auto return Allowed just like their
    /// MidCadastroCertificado counterparts, and they keep no state.
    /// </summary>
    public class MidCertificadoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidCertificadoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidCertificadoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidCertificadoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// The Update check for MidCertificado. Apart from its name, it matches
    /// MidCadastroCertificadoUpdateCustomAuthorizationAutoAttribute statement for statement,
    /// including the resource name it passes.
    /// </summary>
    public class MidCertificadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        MidCertificadoDSDomainService _domainService;

        /// <summary>
        /// The service given to Authorize is used when there is one; otherwise it is looked up
        /// from each call's context and not kept on the attribute instance.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidCertificadoDSDomainService)) as MidCertificadoDSDomainService;
            }
            // When there is neither a stored service nor a context service, the conditional picks
            // ServiceHelper.GetHttpHeaders() and domainService.Headers is never read, so no null
            // dereference occurs.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidCertificadoDS.MidCertificado", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidCertificadoDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// The Insert check for MidCertificado, with the same flow and resource name as the Update one
    /// above.
    /// </summary>
    public class MidCertificadoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        MidCertificadoDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidCertificadoDSDomainService)) as MidCertificadoDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidCertificadoDS.MidCertificado", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidCertificadoDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// The Delete check for MidCertificado, differing only in AuthorizationType.Delete.
    /// </summary>
    public class MidCertificadoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        MidCertificadoDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidCertificadoDSDomainService)) as MidCertificadoDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidCertificadoDS.MidCertificado", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidCertificadoDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// The Query check for MidCertificado, differing only in AuthorizationType.Query.
    /// </summary>
    public class MidCertificadoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        MidCertificadoDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidCertificadoDSDomainService)) as MidCertificadoDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidCertificadoDS.MidCertificado", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// The argument replaces the stored service on every call, so a null argument forces the
        /// HTTP header fallback.
        /// </summary>
        public AuthorizationResult Authorize(MidCertificadoDSDomainService domainService = null)
        {
            // This is the same reset-then-check sequence. Calling it with no argument after an
            // earlier call that passed a service drops that service.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
