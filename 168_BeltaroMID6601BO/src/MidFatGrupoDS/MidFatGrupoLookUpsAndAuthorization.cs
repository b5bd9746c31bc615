/*
 * Declares two serializable read-only lookup records for rows of a MID_CADASTRO entity, plus two
 * families of RIA Services authorization attributes for MidFatGrupo and MidFatGrupoVinculo
 * operations. The plain attributes grant every request outright. The Auto attributes find a
 * MidFatGrupoDSDomainService, either one handed to Authorize or one fetched from the authorization
 * context. They then pass a fixed operation type, a fixed entity path and a header set to
 * ValidateAuthorization. Headers come from the domain service when one is found and otherwise from
 * ServiceHelper.GetHttpHeaders(). Authorize stores its argument in an instance field before
 * calling IsAuthorized, and that field stays set for later calls on the same instance.
 */
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Security;
using Beltaro.MID6601.BO.MidFatGrupoMovDS;
using Beltaro.MID6601.BO;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidFatGrupoDS
{
    #region Custom Types

    /// <summary>
    /// Lookup shape with no behaviour beyond guarded setters, and every property is marked
    /// IsEditable[false] in its FunctionalPoint string. The class-level string names the source
    /// entity and key as Entities[MID_CADASTRO:IdCadastro], matching the [Key] property below. With
    /// IsReference = false the DataContract serializer writes instances by value, so one instance
    /// referenced twice in a graph is written twice.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Emissor de Faturamento];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
    [DataContractAttribute(IsReference = false)]
    public class LookUpCadastroFaturamento
    {
        /// <summary>
        /// Backing store for CnpjCpf; stays null until the setter runs.
        /// </summary>
        private string _CnpjCpf;
        /// <summary>
        /// StringLength caps the value at 20 characters during validation. The FilterDataKey path
        /// MID_CADASTRO.CADASTRO.CNPJ_CPF reaches through a related CADASTRO record, while the ID
        /// properties read MID_CADASTRO columns directly.
        /// </summary>
        [Editable(true), Display(Name = "CNPJ Faturamento ", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
        [XmlAttribute, StringLength(20), DataMember]
        public string CnpjCpf
        {
            get
            {
                return this._CnpjCpf;
            }
            set
            {
                // The inequality test only skips a redundant store: no change notification is
                // raised either way, so assigning the same value twice ends in the same state as
                // assigning it once. Every setter in both lookup classes follows this pattern.
                if ((this._CnpjCpf != value))
                {
                    this._CnpjCpf = value;
                }
            }
        }
        private int _IdCadastro;
        /// <summary>
        /// [Key] makes IdCadastro the entity identity for RIA Services, so two rows carrying the
        /// same IdCadastro are treated as one entity once loaded on the client. An unset instance
        /// holds 0, which is still an ordinary key value here.
        /// </summary>
        [Key]
        [Editable(true), Display(Name = "Emissor para Faturamento ", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        [DataMember, XmlAttribute]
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
        private Nullable<int> _IdCadastroMatrizFk;
        [Editable(true), Display(Name = "Id Cadastro Matriz Fk", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO_MATRIZ_FK]")]
        [DataMember, XmlAttribute]
        public Nullable<int> IdCadastroMatrizFk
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
        private int _IdGpeconFk;
        /// <summary>
        /// Also hidden from generated UI; Order 3 places it after IdCadastroMatrizFk when columns
        /// are laid out by Order.
        /// </summary>
        [Editable(true), Display(Name = "Id Gpecon Fk", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_GPECON_FK]")]
        [DataMember, XmlAttribute]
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
        private string _NomeFantasiaApelido;
        /// <summary>
        /// Generated UI labels this column with the Display Name rather than the property name.
        /// StringLength limits it to 40 characters, twice the CnpjCpf limit.
        /// </summary>
        [Editable(true), Display(Name = "Descrição Tipo de Serviço", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null), StringLength(40)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
        [DataMember, XmlAttribute]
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
    /// Same columns as LookUpCadastroFaturamento except IdCadastroMatrizFk, so the Display Order
    /// values shift down by one. Here IdGpeconFk is 2 and NomeFantasiaApelido is 3, where the other
    /// class uses 3 and 4. The two classes share no base type, so a change to a shared column has
    /// to be made in both.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Emissor];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
    [DataContractAttribute(IsReference = false)]
    public class LookUpCadastroEmissor
    {
        private string _CnpjCpf;
        [Editable(true), Display(Name = "CNPJ Faturamento ", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
        [XmlAttribute, StringLength(20), DataMember]
        public string CnpjCpf
        {
            get
            {
                return this._CnpjCpf;
            }
            set
            {
                if ((this._CnpjCpf != value))
                {
                    this._CnpjCpf = value;
                }
            }
        }
        private int _IdCadastro;
        /// <summary>
        /// Key for this lookup as well; the same identity rules as
        /// LookUpCadastroFaturamento.IdCadastro apply.
        /// </summary>
        [Key]
        [Editable(true), Display(Name = "Emissor para Faturamento ", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        [DataMember, XmlAttribute]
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
        private int _IdGpeconFk;
        /// <summary>
        /// Hidden from generated UI like its counterpart in the other lookup class.
        /// </summary>
        [Editable(true), Display(Name = "Id Gpecon Fk", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_GPECON_FK]")]
        [DataMember, XmlAttribute]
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
        private string _NomeFantasiaApelido;
        [Editable(true), Display(Name = "Descrição Tipo de Serviço", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null), StringLength(40)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
        [DataMember, XmlAttribute]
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
    /// Plain variant. IsAuthorized ignores both the principal and the context and returns
    /// AuthorizationResult.Allowed, so an operation carrying only this attribute passes for any
    /// caller, including one with a null principal.
    /// </summary>
    public class MidFatGrupoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert counterpart of the plain update attribute: the same unconditional Allowed result.
    /// </summary>
    public class MidFatGrupoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete counterpart: no inspection of principal or context before returning Allowed.
    /// </summary>
    public class MidFatGrupoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query counterpart, returning Allowed for every request.
    /// </summary>
    public class MidFatGrupoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Auto variant for updates: the decision is delegated to ValidateAuthorization with
    /// AuthorizationType.Update and the MidFatGrupo entity path, using headers taken from whichever
    /// domain service can be found.
    /// </summary>
    public class MidFatGrupoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the most recent Authorize call and is never cleared elsewhere.
        /// Once set, it takes precedence over the context lookup for every later IsAuthorized call
        /// on this instance; only Authorize(null) resets it.
        /// </summary>
        private MidFatGrupoDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if ((domainService == null))
            {
                // Fallback when no service was stored. A null context short-circuits to null
                // without calling GetService, and the as-cast also yields null when the provider
                // returns nothing or an object of another type.
                domainService = (authorizationContext == null ? null : (authorizationContext.GetService(typeof(MidFatGrupoDSDomainService)) as MidFatGrupoDSDomainService));
            }
            // Example: Authorize() with no argument leaves the field null and passes a null
            // context, so domainService stays null and the headers come from
            // ServiceHelper.GetHttpHeaders(). Authorize(svc) sends svc.Headers instead. The
            // ValidateAuthorization result is returned unchanged.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidFatGrupoDS.MidFatGrupo", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        /// <summary>
        /// Entry point for running the check from code instead of through attribute evaluation. The
        /// field is written first because IsAuthorized has no service parameter. Since principal
        /// and context are passed as null, the context branch can never supply a service on this
        /// path; only the argument or the HTTP headers can.
        /// </summary>
        public AuthorizationResult Authorize(MidFatGrupoDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert counterpart of the update Auto attribute: the same service resolution and header
    /// fallback, with only AuthorizationType.Insert differing.
    /// </summary>
    public class MidFatGrupoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidFatGrupoDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = (authorizationContext == null ? null : (authorizationContext.GetService(typeof(MidFatGrupoDSDomainService)) as MidFatGrupoDSDomainService));
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidFatGrupoDS.MidFatGrupo", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        /// <summary>
        /// Same store-then-check order as the update Authorize; an earlier call's service stays in
        /// the field until replaced.
        /// </summary>
        public AuthorizationResult Authorize(MidFatGrupoDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete counterpart: the same resolution steps, passing AuthorizationType.Delete.
    /// </summary>
    public class MidFatGrupoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidFatGrupoDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = (authorizationContext == null ? null : (authorizationContext.GetService(typeof(MidFatGrupoDSDomainService)) as MidFatGrupoDSDomainService));
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidFatGrupoDS.MidFatGrupo", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        public AuthorizationResult Authorize(MidFatGrupoDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query counterpart, passing AuthorizationType.Query with the same MidFatGrupo entity path.
    /// </summary>
    public class MidFatGrupoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidFatGrupoDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = (authorizationContext == null ? null : (authorizationContext.GetService(typeof(MidFatGrupoDSDomainService)) as MidFatGrupoDSDomainService));
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidFatGrupoDS.MidFatGrupo", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        /// <summary>
        /// Stores the service, then evaluates with null principal and context, so headers come from
        /// the given service or, if none is given, from the current HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(MidFatGrupoDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Vinculo plain update attribute: mirrors the MidFatGrupo plain variants and returns Allowed
    /// without looking at its arguments.
    /// </summary>
    public class MidFatGrupoVinculoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Vinculo plain insert attribute, unconditionally Allowed.
    /// </summary>
    public class MidFatGrupoVinculoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Vinculo plain delete attribute, unconditionally Allowed.
    /// </summary>
    public class MidFatGrupoVinculoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Vinculo plain query attribute, unconditionally Allowed.
    /// </summary>
    public class MidFatGrupoVinculoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Vinculo Auto update attribute. It passes the same
    /// "Beltaro.MID6601.BO.MidFatGrupoDS.MidFatGrupo" path as the MidFatGrupo Auto attributes, so
    /// both families are checked against one permission target per operation type.
    /// </summary>
    public class MidFatGrupoVinculoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same per-instance service field as in the MidFatGrupo Auto attributes; it persists
        /// across calls.
        /// </summary>
        private MidFatGrupoDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = (authorizationContext == null ? null : (authorizationContext.GetService(typeof(MidFatGrupoDSDomainService)) as MidFatGrupoDSDomainService));
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidFatGrupoDS.MidFatGrupo", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        public AuthorizationResult Authorize(MidFatGrupoDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Vinculo Auto insert attribute: the field, the context lookup and the header fallback behave
    /// as in the classes above, with AuthorizationType.Insert.
    /// </summary>
    public class MidFatGrupoVinculoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidFatGrupoDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = (authorizationContext == null ? null : (authorizationContext.GetService(typeof(MidFatGrupoDSDomainService)) as MidFatGrupoDSDomainService));
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidFatGrupoDS.MidFatGrupo", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        public AuthorizationResult Authorize(MidFatGrupoDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Vinculo Auto delete attribute, resolving the service the same way and passing
    /// AuthorizationType.Delete.
    /// </summary>
    public class MidFatGrupoVinculoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidFatGrupoDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = (authorizationContext == null ? null : (authorizationContext.GetService(typeof(MidFatGrupoDSDomainService)) as MidFatGrupoDSDomainService));
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidFatGrupoDS.MidFatGrupo", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        public AuthorizationResult Authorize(MidFatGrupoDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Vinculo Auto query attribute: the same resolution order, with AuthorizationType.Query.
    /// </summary>
    public class MidFatGrupoVinculoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidFatGrupoDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = (authorizationContext == null ? null : (authorizationContext.GetService(typeof(MidFatGrupoDSDomainService)) as MidFatGrupoDSDomainService));
            }
            // With no stored service and no context service, this falls back to
            // ServiceHelper.GetHttpHeaders(), as in every other Auto attribute.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidFatGrupoDS.MidFatGrupo", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        public AuthorizationResult Authorize(MidFatGrupoDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    #endregion

}
