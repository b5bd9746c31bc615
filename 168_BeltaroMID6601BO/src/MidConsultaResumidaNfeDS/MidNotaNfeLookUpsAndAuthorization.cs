/*
 * Defines flat lookup rows that the service returns for an economic-group record
 * (TBC_GRUPO_ECONOMICO), an issuer record (MID_CADASTRO) and that issuer's head-office record,
 * plus authorization attributes for MidNotaNfe operations. Each lookup class is a DataContract
 * whose properties carry FunctionalPoint metadata that links each one to a table column through
 * FilterDataKey. The four plain authorization attributes allow every request. The four "Auto"
 * attributes pass the request's HTTP headers and an operation type to
 * BeltaroAutorization.ValidateAuthorization. They take those headers from a stored or resolved
 * MidConsultaResumidaNfeDSDomainService, or from ServiceHelper when no service is available.
 */
using System;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Linq.Expressions;
using Beltaro.MID6601.EDM;
using Newtonsoft.Json;
using BelneVo.Library;

namespace Beltaro.MID6601.BO.MidConsultaResumidaNfeDS
{
    /// <summary>
    /// LookUpTbcGrupoEconomico
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Look Up TBC_GRUPO_ECONOMICO];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    [DataContract(IsReference = false)]
    public class LookUpTbcGrupoEconomico
    {
        #region Propriedades

        #region DescGrupoEconomico

        /// <summary>
        /// Backing field for DescGrupoEconomico; it is null until assigned, and the
        /// StringLength(60) limit is checked only by DataAnnotations validation, so the setter
        /// itself stores a string of any length.
        /// </summary>
        private string _DescGrupoEconomico;
        /// <summary>
        /// DescGrupoEconomico
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [Editable(true), Display(Name = "Desc Grupo Economico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescGrupoEconomico 
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                // Plain string equality decides whether to assign; no change notification is
                // raised either way, so the comparison only skips a redundant store.
                if (this._DescGrupoEconomico != value)
                {
                    this._DescGrupoEconomico = value;
                }
            }
        }
        #endregion

        #region IdGpecon

        /// <summary>
        /// Backing field for the Key property IdGpecon; it defaults to 0, so two rows that were
        /// never given an id share the same key value 0.
        /// </summary>
        private int _IdGpecon;
        /// <summary>
        /// IdGpecon
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [Editable(true), Display(Name = "Id Gpecon", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null), Key]
        public int IdGpecon 
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                // Integer comparison: setting 7 when the field already holds 7 leaves it
                // untouched, and setting 8 stores 8.
                if (this._IdGpecon != value)
                {
                    this._IdGpecon = value;
                }
            }
        }
        #endregion

        #endregion
    }

    /// <summary>
    /// LookUpCadastroEmissor
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Look Up MID_CADASTRO];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
    public class LookUpCadastroEmissor
    {
        #region Propriedades

        #region CnpjCpf

        /// <summary>
        /// Backing field for the issuer's CNPJ/CPF, mapped to MID_CADASTRO.CADASTRO.CNPJ_CPF;
        /// validation limits it to 20 characters, but the setter does not trim or reject longer
        /// values.
        /// </summary>
        private string _CnpjCpf;
        /// <summary>
        /// CnpjCpf
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
        [Editable(true), Display(Name = "Cnpj Cpf", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CnpjCpf 
        {
            get
            {
                return this._CnpjCpf;
            }
            set
            {
                if (this._CnpjCpf != value)
                {
                    this._CnpjCpf = value;
                }
            }
        }
        #endregion

        #region CodigoPfj

        /// <summary>
        /// Backing field for CodigoPfj, mapped to MID_CADASTRO.CADASTRO.CODIGO_PFJ; its
        /// StringLength bound is 18.
        /// </summary>
        private string _CodigoPfj;
        /// <summary>
        /// CodigoPfj
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CODIGO_PFJ]")]
        [Editable(true), Display(Name = "Codigo Pfj", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CodigoPfj 
        {
            get
            {
                return this._CodigoPfj;
            }
            set
            {
                if (this._CodigoPfj != value)
                {
                    this._CodigoPfj = value;
                }
            }
        }
        #endregion

        #region IdCadastro

        /// <summary>
        /// Backing field for IdCadastro, the Key of this lookup and the column named in the
        /// class-level Entities entry (MID_CADASTRO:IdCadastro).
        /// </summary>
        private int _IdCadastro;
        /// <summary>
        /// IdCadastro
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        [Editable(true), Display(Name = "Id Cadastro", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null), Key]
        public int IdCadastro 
        {
            get
            {
                return this._IdCadastro;
            }
            set
            {
                if (this._IdCadastro != value)
                {
                    this._IdCadastro = value;
                }
            }
        }
        #endregion

        #region IdCadastroMatrizFk

        /// <summary>
        /// Nullable backing field, so an issuer row can carry no head-office id; null is kept as
        /// null rather than turned into 0.
        /// </summary>
        private Nullable<int> _IdCadastroMatrizFk;
        /// <summary>
        /// IdCadastroMatrizFk
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO_MATRIZ_FK]")]
        [Editable(true), Display(Name = "Id Cadastro Matriz Fk", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<int> IdCadastroMatrizFk 
        {
            get
            {
                return this._IdCadastroMatrizFk;
            }
            set
            {
                // Lifted comparison on Nullable<int>: null against null counts as equal and
                // nothing is stored, while null against 5 counts as different and 5 is stored;
                // assigning null over 5 also stores null.
                if (this._IdCadastroMatrizFk != value)
                {
                    this._IdCadastroMatrizFk = value;
                }
            }
        }
        #endregion

        #region NomeFantasiaApelido

        /// <summary>
        /// Backing field for NomeFantasiaApelido; validation allows at most 40 characters.
        /// </summary>
        private string _NomeFantasiaApelido;
        /// <summary>
        /// NomeFantasiaApelido
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [StringLength(40)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
        [Editable(true), Display(Name = "Nome Fantasia Apelido", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string NomeFantasiaApelido 
        {
            get
            {
                return this._NomeFantasiaApelido;
            }
            set
            {
                if (this._NomeFantasiaApelido != value)
                {
                    this._NomeFantasiaApelido = value;
                }
            }
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// LookUpMidCadastroEmissorMatriz
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[Look Up MID_CADASTRO_MATRIZ];DisplayName[Matriz];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastroMatriz];EdmEntityName[MID_CADASTRO]")]
    [DataContract(IsReference = false)]
    public class LookUpMidCadastroEmissorMatriz
    {
        #region Propriedades        

        #region CnpjCpfMatriz

        /// <summary>
        /// Backing field for the head-office CNPJ/CPF; it reads the same column as
        /// LookUpCadastroEmissor.CnpjCpf but has no StringLength attribute, so validation sets no
        /// length bound here.
        /// </summary>
        private string _CnpjCpfMatriz;
        /// <summary>
        /// CnpjCpfMatriz
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
        [Editable(true), Display(Name = "Cnpj Cpf", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CnpjCpfMatriz 
        {
            get
            {
                return this._CnpjCpfMatriz;
            }
            set
            {
                if (this._CnpjCpfMatriz != value)
                {
                    this._CnpjCpfMatriz = value;
                }
            }
        }
        #endregion

        #region CodigoPfjMatriz

        /// <summary>
        /// Backing field for the head-office CodigoPfj; it has the same column and Display name as
        /// the issuer's CodigoPfj, with no length attribute.
        /// </summary>
        private string _CodigoPfjMatriz;
        /// <summary>
        /// CodigoPfjMatriz
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CODIGO_PFJ]")]
        [Editable(true), Display(Name = "Codigo Pfj", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CodigoPfjMatriz 
        {
            get
            {
                return this._CodigoPfjMatriz;
            }
            set
            {
                if (this._CodigoPfjMatriz != value)
                {
                    this._CodigoPfjMatriz = value;
                }
            }
        }
        #endregion

        #region NomeFantasiaMatriz

        /// <summary>
        /// Backing field for the head-office trade name; its Display name is "Nome Fantasia
        /// Apelido", the same as the issuer class, so the two can only be told apart by class.
        /// </summary>
        private string _NomeFantasiaMatriz;
        /// <summary>
        /// NomeFantasiaMatriz
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
        [Editable(true), Display(Name = "Nome Fantasia Apelido", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string NomeFantasiaMatriz 
        {
            get
            {
                return this._NomeFantasiaMatriz;
            }
            set
            {
                if (this._NomeFantasiaMatriz != value)
                {
                    this._NomeFantasiaMatriz = value;
                }
            }
        }
        #endregion

        #region IdCadastroMatriz

        /// <summary>
        /// Backing field for IdCadastroMatriz, the Key of the head-office lookup; its FilterDataKey
        /// points at MID_CADASTRO.ID_CADASTRO, so the head office is looked up as an ordinary
        /// MID_CADASTRO row by its own id.
        /// </summary>
        private int _IdCadastroMatriz;
        /// <summary>
        /// IdCadastroMatriz
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        [Editable(true), Display(Name = "Id Cadastro Matriz", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null), Key]
        public int IdCadastroMatriz 
        {
            get
            {
                return this._IdCadastroMatriz;
            }
            set
            {
                if (this._IdCadastroMatriz != value)
                {
                    this._IdCadastroMatriz = value;
                }
            }
        }
        #endregion
        #endregion
    }

    #region Autorizações
    /// <summary>
    /// Classe de autorização de entidade 
    /// </summary> 
    public class MidNotaNfeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed whatever principal or context is passed, including null for both.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização de entidade 
    /// </summary> 
    public class MidNotaNfeInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Like the update attribute, this grants insert access without inspecting the principal,
        /// the context or any headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização de entidade 
    /// </summary> 
    public class MidNotaNfeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants delete access without checks; the principal and context are ignored.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização de entidade 
    /// </summary> 
    public class MidNotaNfeQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants query access without checks; the principal and context are ignored.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check that goes through BeltaroAutorization. It can be applied as an attribute and
    /// resolved by the framework, or invoked directly through Authorize with an explicit domain
    /// service.
    /// </summary>
    public class MidNotaNfeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain service set by Authorize; it keeps its value after that call, so a later
        /// framework call to IsAuthorized on the same instance uses these headers instead of
        /// resolving a service from the context.
        /// </summary>
        private MidConsultaResumidaNfeDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The stored service takes precedence; the context is consulted only when no service
            // was stored.
            var domainService = _domainService;
            // With a null context (as Authorize passes) the service stays null; otherwise
            // GetService is asked for the domain service type, and the "as" cast yields null if
            // the result is of another type.
            if (domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidConsultaResumidaNfeDSDomainService)) as MidConsultaResumidaNfeDSDomainService);

            // Headers come from the resolved domain service when there is one, else from
            // ServiceHelper.GetHttpHeaders(); the resource name identifies MidNotaNfe by its full
            // type name and the operation is Update.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidConsultaResumidaNfeDS.MidNotaNfe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Stores the given service, which may be null, then runs the check with no principal and
        /// no context. For example, Authorize() with no argument clears any earlier stored service
        /// and falls back to ServiceHelper headers.
        /// </summary>
        public AuthorizationResult Authorize(MidConsultaResumidaNfeDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert counterpart of the update check; the code matches it except that it passes
    /// AuthorizationType.Insert.
    /// </summary>
    public class MidNotaNfeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service stored by Authorize and reused by later IsAuthorized calls on this instance
        /// until Authorize replaces it.
        /// </summary>
        private MidConsultaResumidaNfeDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidConsultaResumidaNfeDSDomainService)) as MidConsultaResumidaNfeDSDomainService);

            // Same header choice as the update check: the domain service's Headers if a service
            // was found, else ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidConsultaResumidaNfeDS.MidNotaNfe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Passing null context and principal makes the stored service, or ServiceHelper's headers,
        /// the only source of request data.
        /// </summary>
        public AuthorizationResult Authorize(MidConsultaResumidaNfeDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete counterpart; the only difference from the update check is AuthorizationType.Delete.
    /// </summary>
    public class MidNotaNfeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidConsultaResumidaNfeDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A stored service wins over one resolved from the authorization context.
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidConsultaResumidaNfeDSDomainService)) as MidConsultaResumidaNfeDSDomainService);

            // Delegates to BeltaroAutorization with the Delete type and the MidNotaNfe resource
            // name, using the headers chosen as in the other checks.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidConsultaResumidaNfeDS.MidNotaNfe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the stored service on every call, so the last caller's service is the one
        /// later checks use.
        /// </summary>
        public AuthorizationResult Authorize(MidConsultaResumidaNfeDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query counterpart; it is the check used when MidNotaNfe data is read, with
    /// AuthorizationType.Query.
    /// </summary>
    public class MidNotaNfeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidConsultaResumidaNfeDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The lookup order is the same as in the other checks: stored service first, then the
            // context's service, then none.
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidConsultaResumidaNfeDSDomainService)) as MidConsultaResumidaNfeDSDomainService);

            // Without a domain service the headers come from ServiceHelper.GetHttpHeaders(), so
            // the query check still has headers when called outside a domain-service context.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidConsultaResumidaNfeDS.MidNotaNfe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Direct-call entry point: it records the service and returns the same AuthorizationResult
        /// that the framework path would produce for that service.
        /// </summary>
        public AuthorizationResult Authorize(MidConsultaResumidaNfeDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    #endregion

} // End of namespace Beltaro.MID6601.BO.MidConsultaResumidaNfeDS

// end

// End of file
