/*
 * Declares lookup records and authorization attributes for the domain service that handles
 * downloaded electronic invoice XML. The two LookUp classes are plain serializable rows. Their
 * attributes supply a key, column order, length limits and filter keys for a lookup view. For the
 * MidCadastro, MidDownload, Notas and ProdutoNotasIds entities there is one attribute per
 * operation (update, insert, delete, query) that allows every call. MidCadastro, MidDownload and
 * Notas also have an Auto set that passes the operation type, an entity key string and request
 * headers to BeltaroAutorization.ValidateAuthorization. The headers come from the domain service
 * when one is found, otherwise from ServiceHelper.GetHttpHeaders.
 */
namespace Beltaro.MID6601.BO.MidNotaDownloadXmlDS
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    public partial class MidNotaDownloadXmlDSDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {
    }

    /// <summary>
    /// Retorna registros do Cadastro do cliente referenciado no download da nota fiscal eletrônica.
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up MID_PFJ];DisplayName[Cadastro];Height[0];Width[0];Entities[MID_PFJ:IdMidPfj];EdmEntityName[MID_PFJ]")]
    [Serializable()]
    [DataContract(IsReference = false)]
    public class LookUpCadastro
    {
        /// <summary>
        /// Backing fields for the four properties below. Until they are assigned, the three strings
        /// are null and IdMidPfj is 0.
        /// </summary>
        private string _CnpjCpf;
        private string _CodigoPfj;
        private int _IdMidPfj;
        private string _RazaoSocialNomeCompleto;
        /// <summary>
        /// The FunctionalPoint metadata links this column to MID_PFJ.CNPJ_CPF for filtering.
        /// Display Order 0 makes it the first column, and StringLength(20) rejects values longer
        /// than 20 characters when the entity is validated.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.CNPJ_CPF]")]
        [Display(Name = @"Cnpj", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)][EditableAttribute(true)][XmlAttribute][DataMember][StringLength(20)]
        public string CnpjCpf
        {
            get
            {
                return _CnpjCpf;
            }
            set
            {
                // Assigns only when the value differs. No change notification is raised in either
                // case, so the check only skips a write of an identical value. String inequality
                // here compares contents, not references.
                if (_CnpjCpf != value)
                {
                    _CnpjCpf = value;
                }
            }
        }
        /// <summary>
        /// Second column (Order 1), filtered on MID_PFJ.CODIGO_PFJ and limited to 18 characters by
        /// StringLength.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.CODIGO_PFJ]")]
        [Display(Name = @"Codigo Pfj", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)][EditableAttribute(true)][XmlAttribute][DataMember][StringLength(18)]
        public string CodigoPfj
        {
            get
            {
                return _CodigoPfj;
            }
            set
            {
                // Same compare-then-assign pattern as CnpjCpf. A null value is stored like any
                // other string.
                if (_CodigoPfj != value)
                {
                    _CodigoPfj = value;
                }
            }
        }
        /// <summary>
        /// This is the only [Key] member of the class, so IdMidPfj alone identifies a row. It
        /// matches the MID_PFJ:IdMidPfj pair named in the class-level FunctionalPoint Entities
        /// entry. It has no StringLength because it is an int.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.ID_MID_PFJ]")]
        [Display(Name = @"Cadastro", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)][EditableAttribute(true)][Key][XmlAttribute][DataMember]
        public int IdMidPfj
        {
            get
            {
                return _IdMidPfj;
            }
            set
            {
                // Ints compare by value, so writing the same id again leaves the field untouched.
                // For example, setting 42 when the field already holds 42 does nothing.
                if (_IdMidPfj != value)
                {
                    _IdMidPfj = value;
                }
            }
        }
        /// <summary>
        /// Last column (Order 3), filtered on MID_PFJ.RAZAO_SOCIAL_NOME_COMPLETO and limited to 120
        /// characters. Its attributes are listed in a different order from the other properties,
        /// but attribute order has no effect on behaviour.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
        [XmlAttribute][Display(Name = @"Razao Social", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)][StringLength(120)][EditableAttribute(true)][DataMember]
        public string RazaoSocialNomeCompleto
        {
            get
            {
                return _RazaoSocialNomeCompleto;
            }
            set
            {
                if (_RazaoSocialNomeCompleto != value)
                {
                    _RazaoSocialNomeCompleto = value;
                }
            }
        }
    }

    /// <summary>
    /// Retorna registros do Grupo Econômico do cliente referenciado no download da nota fiscal eletrônica.
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Economico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    [Serializable()]
    [DataContract(IsReference = false)]
    public class LookUpTbcGrupoEconomico
    {
        /// <summary>
        /// Backing fields for the group lookup: the description starts null and the id starts at 0.
        /// </summary>
        private string _DescGrupoEconomico;
        private int _IdGpecon;
        /// <summary>
        /// First column (Order 0), filtered on TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO and capped
        /// at 60 characters.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [Display(Name = @"Desc Grupo Economico", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)][EditableAttribute(true)][XmlAttribute][DataMember][StringLength(60)]
        public string DescGrupoEconomico
        {
            get
            {
                return _DescGrupoEconomico;
            }
            set
            {
                if (_DescGrupoEconomico != value)
                {
                    _DescGrupoEconomico = value;
                }
            }
        }
        /// <summary>
        /// [Key] makes IdGpecon the row identity, matching Entities[TBC_GRUPO_ECONOMICO:IdGpecon]
        /// in the class metadata. It is shown as the second column.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [Display(Name = @"Grupo Econômico", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)][EditableAttribute(true)][XmlAttribute][DataMember][Key]
        public int IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                if (_IdGpecon != value)
                {
                    _IdGpecon = value;
                }
            }
        }
    }
    

    /// <summary>
    /// Grants every MidCadastro update. It ignores the principal and the context, so even an
    /// anonymous or null principal is allowed.
    /// </summary>
    public class MidCadastroUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Insert counterpart of the class above. It returns Allowed without inspecting either
    /// argument.
    /// </summary>
    public class MidCadastroInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Allows every MidCadastro delete unconditionally, with no call to BeltaroAutorization.
    /// </summary>
    public class MidCadastroDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Allows every MidCadastro query. None of these four plain attributes consults headers or the
    /// domain service.
    /// </summary>
    public class MidCadastroQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Checks MidCadastro updates through BeltaroAutorization. The framework can call IsAuthorized
    /// on it when the attribute is applied, and code can call Authorize directly.
    /// </summary>
    public class MidCadastroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize. A non-null value takes precedence over anything found through the
        /// authorization context.
        /// </summary>
        private MidNotaDownloadXmlDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            // A null here means no service was given to Authorize, or a null was passed to it.
            if (domainService == null)
            {
                // GetService runs only when a context exists. The as-cast turns a service of
                // another type into null, and that null leads to the header fallback below.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaDownloadXmlDSDomainService)) as MidNotaDownloadXmlDSDomainService;
            }
            // Sends AuthorizationType.Update with a key built from this namespace plus
            // MidCadastro. With a domain service its Headers are used; without one,
            // ServiceHelper.GetHttpHeaders supplies them. The result of ValidateAuthorization is
            // returned unchanged.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaDownloadXmlDS.MidCadastro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// The domainService argument defaults to null, in which case headers come from
        /// ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaDownloadXmlDSDomainService domainService = null)
        {
            // Overwrites the field on every call. Passing null therefore clears a service stored
            // by an earlier call.
            _domainService = domainService;
            // Because both arguments are null, the context lookup is skipped and only the stored
            // service or the header fallback decides the source of headers.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert counterpart of the update Auto attribute. It follows the same lookup order and sends
    /// AuthorizationType.Insert for the same MidCadastro key string.
    /// </summary>
    public class MidCadastroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaDownloadXmlDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaDownloadXmlDSDomainService)) as MidNotaDownloadXmlDSDomainService;
            }
            // The entity key string is identical across all four MidCadastro Auto attributes. Only
            // the AuthorizationType argument tells them apart.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaDownloadXmlDS.MidCadastro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Storing the argument before calling IsAuthorized is what lets a caller-supplied service
        /// win over the context.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaDownloadXmlDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Checks MidCadastro deletes through ValidateAuthorization with AuthorizationType.Delete.
    /// </summary>
    public class MidCadastroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaDownloadXmlDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaDownloadXmlDSDomainService)) as MidNotaDownloadXmlDSDomainService;
            }
            // If no service is stored and the context yields none, the headers come from
            // ServiceHelper.GetHttpHeaders.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaDownloadXmlDS.MidCadastro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Same pattern as the other Authorize methods: store the argument, then evaluate with a
        /// null principal and a null context.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaDownloadXmlDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Checks MidCadastro queries, sending AuthorizationType.Query for the MidCadastro key.
    /// </summary>
    public class MidCadastroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaDownloadXmlDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaDownloadXmlDSDomainService)) as MidNotaDownloadXmlDSDomainService;
            }
            // The final false argument is passed unchanged by every Auto attribute in this file.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaDownloadXmlDS.MidCadastro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Calling Authorize() with no argument stores null, so headers come from the
        /// stored-service fallback path.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaDownloadXmlDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// Allows every MidDownload update without inspecting the principal or the context.
    /// </summary>
    public class MidDownloadUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Allows every MidDownload insert unconditionally.
    /// </summary>
    public class MidDownloadInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Allows every MidDownload delete unconditionally.
    /// </summary>
    public class MidDownloadDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Allows every MidDownload query unconditionally.
    /// </summary>
    public class MidDownloadQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// MidDownload version of the Auto update check. The key string ends in MidDownload instead of
    /// MidCadastro, and the service and header resolution is the same.
    /// </summary>
    public class MidDownloadUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaDownloadXmlDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaDownloadXmlDSDomainService)) as MidNotaDownloadXmlDSDomainService;
            }
            // Update check for the MidDownload key. Headers come from the resolved service when
            // one exists, otherwise from the current HTTP request.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaDownloadXmlDS.MidDownload", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Stores the given service, or null, and evaluates immediately.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaDownloadXmlDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Checks MidDownload inserts through ValidateAuthorization.
    /// </summary>
    public class MidDownloadInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaDownloadXmlDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaDownloadXmlDSDomainService)) as MidNotaDownloadXmlDSDomainService;
            }
            // AuthorizationType.Insert combined with the MidDownload key string.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaDownloadXmlDS.MidDownload", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        public AuthorizationResult Authorize(MidNotaDownloadXmlDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Checks MidDownload deletes through ValidateAuthorization.
    /// </summary>
    public class MidDownloadDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaDownloadXmlDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaDownloadXmlDSDomainService)) as MidNotaDownloadXmlDSDomainService;
            }
            // AuthorizationType.Delete combined with the MidDownload key string.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaDownloadXmlDS.MidDownload", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        public AuthorizationResult Authorize(MidNotaDownloadXmlDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Checks MidDownload queries through ValidateAuthorization.
    /// </summary>
    public class MidDownloadQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaDownloadXmlDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaDownloadXmlDSDomainService)) as MidNotaDownloadXmlDSDomainService;
            }
            // AuthorizationType.Query combined with the MidDownload key string.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaDownloadXmlDS.MidDownload", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Overwrites the stored service before evaluating, as in the other Auto attributes.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaDownloadXmlDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// Allows every Notas update unconditionally, whatever the arguments.
    /// </summary>
    public class NotasUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Allows every Notas insert unconditionally.
    /// </summary>
    public class NotasInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Allows every Notas delete unconditionally.
    /// </summary>
    public class NotasDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Allows every Notas query unconditionally.
    /// </summary>
    public class NotasQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Notas version of the Auto update check. It uses a key ending in Notas and the same
    /// service-then-headers resolution.
    /// </summary>
    public class NotasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaDownloadXmlDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaDownloadXmlDSDomainService)) as MidNotaDownloadXmlDSDomainService;
            }
            // Update check for the Notas key. A service found through the context is preferred
            // over the HTTP headers fallback.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaDownloadXmlDS.Notas", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Stores the argument, which may be null, and then evaluates with a null principal and a
        /// null context.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaDownloadXmlDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Checks Notas inserts through ValidateAuthorization.
    /// </summary>
    public class NotasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaDownloadXmlDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaDownloadXmlDSDomainService)) as MidNotaDownloadXmlDSDomainService;
            }
            // AuthorizationType.Insert combined with the Notas key string.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaDownloadXmlDS.Notas", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        public AuthorizationResult Authorize(MidNotaDownloadXmlDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Checks Notas deletes through ValidateAuthorization.
    /// </summary>
    public class NotasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaDownloadXmlDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaDownloadXmlDSDomainService)) as MidNotaDownloadXmlDSDomainService;
            }
            // AuthorizationType.Delete combined with the Notas key string.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaDownloadXmlDS.Notas", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        public AuthorizationResult Authorize(MidNotaDownloadXmlDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Checks Notas queries through ValidateAuthorization.
    /// </summary>
    public class NotasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaDownloadXmlDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaDownloadXmlDSDomainService)) as MidNotaDownloadXmlDSDomainService;
            }
            // AuthorizationType.Query combined with the Notas key string. The result is returned
            // as given.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaDownloadXmlDS.Notas", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Overwrites any earlier stored service before evaluating.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaDownloadXmlDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// Allows every ProdutoNotasIds update unconditionally. Unlike the other three entities here,
    /// ProdutoNotasIds has only allow-all attributes and no Auto variant.
    /// </summary>
    public class ProdutoNotasIdsUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Allows every ProdutoNotasIds insert unconditionally.
    /// </summary>
    public class ProdutoNotasIdsInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Allows every ProdutoNotasIds delete unconditionally.
    /// </summary>
    public class ProdutoNotasIdsDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Allows every ProdutoNotasIds query unconditionally, ignoring the principal and the context.
    /// </summary>
    public class ProdutoNotasIdsQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
