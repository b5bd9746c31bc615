/*
 * Defines six lookup record types and eight authorization attributes for the MidLog entity. Each
 * lookup class is a serializable set of nullable key and text properties. Its data annotations
 * give maximum text lengths, the single key member, display names and display order, and its
 * data-contract and XML attributes expose every property for serialization. The first four
 * authorization attributes grant update, insert, delete and query unconditionally. The four Auto
 * attributes pass an operation type, the MidLog type name and a header set to
 * BeltaroAutorization.ValidateAuthorization. Those headers come from a domain service stored by
 * Authorize, else one found in the authorization context, else the current HTTP request.
 */
namespace Beltaro.MID6601.BO.MidLogDS
{
    #region Metadados de 'LookUpMcadastro'

    [global::System.Serializable]
    [global::Beltaro.Tools.FunctionalPointAttribute(@"ClassDescription[Look Up MID_CADASTRO];DisplayName[Look Up MID_CADASTRO];Height[0];Width[0];EdmEntityName[MID_CADASTRO]")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
    public class LookUpMcadastro
    {
        /// <summary>
        /// Backing fields start out null, so a new instance reports no code, no id and no name
        /// until each property is assigned.
        /// </summary>
        private string _CodigoPfj;
        /// <summary>
        /// Nullable, so a row with no id holds null rather than 0; callers must handle HasValue
        /// being false.
        /// </summary>
        private global::System.Nullable<int> _IdCadastro;
        private string _NomeFantasiaApelido;

        #region Propriedades

        /// <summary>
        /// StringLength(18) only limits the value when data-annotation validation runs. A
        /// 19-character code fails that validation, but this setter still stores it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(18)]
        [global::Beltaro.Tools.FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CODIGO_PFJ]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Terceiro", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        public string CodigoPfj
        {
            get
            {
                return this._CodigoPfj;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string skips
                // the store. Null to null is also treated as equal.
                if ((this._CodigoPfj != value))
                {
                    this._CodigoPfj = value;
                }
            }
        }
        
        /// <summary>
        /// KeyAttribute marks this as the identity member of the row; it is the only key in the
        /// class.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::Beltaro.Tools.FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Id Cadastro", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        public System.Nullable<int> IdCadastro
        {
            get
            {
                return this._IdCadastro;
            }
            set
            {
                // Lifted comparison on Nullable<int>: null versus 5 differ and assign, 5 versus 5
                // are equal and skip, and null versus null are equal and skip.
                if ((this._IdCadastro != value))
                {
                    this._IdCadastro = value;
                }
            }
        }
        
        /// <summary>
        /// StringLength(40) lets a name of up to 40 characters pass validation; 41 characters fail
        /// it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(40)]
        [global::Beltaro.Tools.FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Nome Fantasia", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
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

        #endregion
    }

    #endregion

    #region Metadados de 'LookUpMclient'

    /// <summary>
    /// Lookup row keyed by a nullable Guid with two text columns. The text columns come first in
    /// display order (0 and 1) and the key last (2).
    /// </summary>
    [global::System.Serializable]
    [global::Beltaro.Tools.FunctionalPointAttribute(@"ClassDescription[Look Up MID_CLIENT];DisplayName[Look Up MID_CLIENT];Height[0];Width[0];EdmEntityName[MID_CLIENT]")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
    public class LookUpMclient
    {
        private string _EnderecoIp;
        private string _HostName;
        /// <summary>
        /// Nullable Guid, so an unset client id is null rather than Guid.Empty.
        /// </summary>
        private global::System.Nullable<global::System.Guid> _IdMidClient;

        #region Propriedades

        /// <summary>
        /// StringLength(40) bounds the address text during validation only; the setter does not
        /// check length.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(40)]
        [global::Beltaro.Tools.FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CLIENT.ENDERECO_IP]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Endereco Ip", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        public string EnderecoIp
        {
            get
            {
                return this._EnderecoIp;
            }
            set
            {
                if ((this._EnderecoIp != value))
                {
                    this._EnderecoIp = value;
                }
            }
        }
        
        /// <summary>
        /// The host name allows up to 100 characters, the widest limit among these lookup classes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [global::Beltaro.Tools.FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CLIENT.HOST_NAME]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Host Name", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        public string HostName
        {
            get
            {
                return this._HostName;
            }
            set
            {
                if ((this._HostName != value))
                {
                    this._HostName = value;
                }
            }
        }
        
        /// <summary>
        /// The sole key of LookUpMclient, shown last with Order 2.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::Beltaro.Tools.FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CLIENT.ID_MID_CLIENT]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Id Mid Client", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        public global::System.Nullable<global::System.Guid> IdMidClient
        {
            get
            {
                return this._IdMidClient;
            }
            set
            {
                // Nullable<Guid> != compares the wrapped Guid values, so two separately parsed but
                // identical Guids count as equal and skip the store.
                if ((this._IdMidClient != value))
                {
                    this._IdMidClient = value;
                }
            }
        }

        #endregion
    }

    #endregion

    #region Metadados de 'LookUpMclientConfig'

    /// <summary>
    /// Single-member lookup: its nullable Guid key is the only property, so a row carries identity
    /// with no display text.
    /// </summary>
    [global::System.Serializable]
    [global::Beltaro.Tools.FunctionalPointAttribute(@"ClassDescription[Look Up MID_CLIENT_CONFIG];DisplayName[Look Up MID_CLIENT_CONFIG];Height[0];Width[0];EdmEntityName[MID_CLIENT_CONFIG]")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
    public class LookUpMclientConfig
    {
        private global::System.Nullable<global::System.Guid> _IdClientConfig;

        #region Propriedades

        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::Beltaro.Tools.FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CLIENT_CONFIG.ID_CLIENT_CONFIG]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Id Client Config", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        public global::System.Nullable<global::System.Guid> IdClientConfig
        {
            get
            {
                return this._IdClientConfig;
            }
            set
            {
                // Null versus any Guid differs and is stored; the same Guid again is skipped.
                if ((this._IdClientConfig != value))
                {
                    this._IdClientConfig = value;
                }
            }
        }

        #endregion
    }

    #endregion

    #region Metadados de 'LookUpMproduto'

    /// <summary>
    /// Lookup row with the description at Order 0 ahead of its key at Order 1. The key's display
    /// name is the short label "Produto".
    /// </summary>
    [global::System.Serializable]
    [global::Beltaro.Tools.FunctionalPointAttribute(@"ClassDescription[Look Up MID_PRODUTO];DisplayName[Look Up MID_PRODUTO];Height[0];Width[0];EdmEntityName[MID_PRODUTO]")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
    public class LookUpMproduto
    {
        /// <summary>
        /// Description text; validation caps it at 90 characters.
        /// </summary>
        private string _DescrProduto;
        private global::System.Nullable<int> _IdProduto;

        #region Propriedades

        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(90)]
        [global::Beltaro.Tools.FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.DESCR_PRODUTO]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Descrição Produto", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        public string DescrProduto
        {
            get
            {
                return this._DescrProduto;
            }
            set
            {
                if ((this._DescrProduto != value))
                {
                    this._DescrProduto = value;
                }
            }
        }
        
        /// <summary>
        /// KeyAttribute makes IdProduto the identity of the row.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::Beltaro.Tools.FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.ID_PRODUTO]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Produto", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        public global::System.Nullable<int> IdProduto
        {
            get
            {
                return this._IdProduto;
            }
            set
            {
                // Nullable<int> comparison: assigning null over 7 stores null, while assigning 7
                // over 7 does nothing.
                if ((this._IdProduto != value))
                {
                    this._IdProduto = value;
                }
            }
        }

        #endregion
    }

    #endregion

    #region Metadados de 'LookUpGeoUnidadeFederacao'

    /// <summary>
    /// Lookup row keyed by a nullable short, with the abbreviation text second in display order.
    /// </summary>
    [global::System.Serializable]
    [global::Beltaro.Tools.FunctionalPointAttribute(@"ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[Look Up GEO_UNIDADE_FEDERACAO];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
    public class LookUpGeoUnidadeFederacao
    {
        /// <summary>
        /// A short holds ids from -32768 to 32767 only, a narrower range than the int keys of the
        /// other lookups.
        /// </summary>
        private global::System.Nullable<short> _IdUf;
        private string _SiglaUf;

        #region Propriedades

        /// <summary>
        /// Key of the row, shown first with Order 0.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::Beltaro.Tools.FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Id Uf", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        public global::System.Nullable<short> IdUf
        {
            get
            {
                return this._IdUf;
            }
            set
            {
                if ((this._IdUf != value))
                {
                    this._IdUf = value;
                }
            }
        }
        
        /// <summary>
        /// StringLength(10) allows abbreviations of up to 10 characters under validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::Beltaro.Tools.FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"UF", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        public string SiglaUf
        {
            get
            {
                return this._SiglaUf;
            }
            set
            {
                if ((this._SiglaUf != value))
                {
                    this._SiglaUf = value;
                }
            }
        }

        #endregion
    }

    #endregion

    #region Metadados de 'LookUpTbcGrupoEconomico'

    /// <summary>
    /// Lookup row where the description (Order 0) precedes the int key (Order 1).
    /// </summary>
    [global::System.Serializable]
    [global::Beltaro.Tools.FunctionalPointAttribute(@"ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Look Up TBC_GRUPO_ECONOMICO];Height[0];Width[0];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
    public class LookUpTbcGrupoEconomico
    {
        private string _DescGrupoEconomico;
        private global::System.Nullable<int> _IdGpecon;

        #region Propriedades

        /// <summary>
        /// StringLength(60) caps the description at 60 characters when validated.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        [global::Beltaro.Tools.FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Descrição Grupo Econômico", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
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
        
        /// <summary>
        /// KeyAttribute identifies the row by IdGpecon.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::Beltaro.Tools.FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Grupo Econômico", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        public global::System.Nullable<int> IdGpecon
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

        #endregion
    }

    #endregion
    #region 'MidLog' AuthorizationAttributes

    /// <summary>
    /// Grants updates without examining principal or context. IsAuthorized returns Allowed for
    /// every call, including calls with null arguments.
    /// </summary>
    public class MidLogUpdateCustomAuthorizationAttribute : global::System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        #region Validation

        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }

        #endregion
    }

    /// <summary>
    /// Insert counterpart: always returns Allowed, whatever principal or context is given.
    /// </summary>
    public class MidLogInsertCustomAuthorizationAttribute : global::System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        #region Validation

        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }

        #endregion
    }

    /// <summary>
    /// Delete counterpart: always returns Allowed.
    /// </summary>
    public class MidLogDeleteCustomAuthorizationAttribute : global::System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        #region Validation

        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }

        #endregion
    }

    /// <summary>
    /// Query counterpart: always returns Allowed.
    /// </summary>
    public class MidLogQueryCustomAuthorizationAttribute : global::System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        #region Validation

        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }

        #endregion
    }

    #endregion

    #region 'MidLog' AutoAuthenticationAttributes

    /// <summary>
    /// Update check resolved per call through the shared authorization helper, unlike the fixed
    /// results above. The service given to Authorize is used when there is one; otherwise it is
    /// looked up from each call's context and not kept on the attribute instance.
    /// </summary>
    public class MidLogUpdateCustomAuthorizationAutoAttribute : global::System.ComponentModel.DataAnnotations.AuthorizationAttribute    
    {
        #region Validation
       /// <summary>
       /// Set only by Authorize and kept after it returns. Later IsAuthorized calls on the same
       /// instance therefore use this service before looking at their context, until Authorize is
       /// called again.
       /// </summary>
       private MidLogDSDomainService _domainService;

        /// <summary>
        /// The service given to Authorize is used when there is one; otherwise it is looked up
        /// from each call's context and not kept on the attribute instance.
        /// </summary>
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The stored service takes precedence; the context is consulted only when this field
            // is null.
            var domainService = this._domainService;
            if ((domainService == null))
            {
                // The null-conditional operator skips GetService when the context is null, as it
                // is on the Authorize path. The as cast yields null for a missing service, so both
                // cases reach the header fallback.
                domainService = (authorizationContext?.GetService(typeof(MidLogDSDomainService)) as MidLogDSDomainService);
            }
            // Headers come from the service when one was found, else from
            // ServiceHelper.GetHttpHeaders(). For example, Authorize(svc) sends svc.Headers, and a
            // framework call with a context holding no such service sends the HTTP headers. The
            // helper's result is returned unchanged.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidLogDS.MidLog", ((domainService == null) ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false) ;
        }

       /// <summary>
       /// Método para verificar a autorização de múltiplos métodos de Insert, Update e/ou Delete, de forma direta na instância de uma domainservice específica.
       /// </summary>
       /// <param name="domainService">Domainservice de origem para realizar a verificação.</param>
        public global::System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidLogDSDomainService domainService = null)
        {
            // Overwrites any stored service, including with null, so calling Authorize() with no
            // argument makes this check fall back to the current HTTP request headers.
            this._domainService = domainService;
            // Principal and context are passed as null, so on this path the outcome depends only
            // on the stored service or the HTTP headers.
            return this.IsAuthorized(null, null);
        }
        #endregion
    }

    /// <summary>
    /// Insert counterpart of the update check. The service given to Authorize is used when there
    /// is one; otherwise it is looked up from each call's context and not kept on the attribute
    /// instance.
    /// </summary>
    public class MidLogInsertCustomAuthorizationAutoAttribute : global::System.ComponentModel.DataAnnotations.AuthorizationAttribute    
    {
        #region Validation
       /// <summary>
       /// Survives between calls like the update attribute's field, so one Authorize call affects
       /// later checks made through this instance.
       /// </summary>
       private MidLogDSDomainService _domainService;

        /// <summary>
        /// The service given to Authorize is used when there is one; otherwise it is looked up
        /// from each call's context and not kept on the attribute instance.
        /// </summary>
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Field first, then context: a service stored earlier by Authorize hides any service
            // the current context could supply.
            var domainService = this._domainService;
            if ((domainService == null))
            {
                // A null context, or a context that does not return a MidLogDSDomainService,
                // leaves domainService null.
                domainService = (authorizationContext?.GetService(typeof(MidLogDSDomainService)) as MidLogDSDomainService);
            }
            // Same call as the update check except for AuthorizationType.Insert; all four Auto
            // attributes pass identical entity name text.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidLogDS.MidLog", ((domainService == null) ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false) ;
        }

       /// <summary>
       /// Método para verificar a autorização de múltiplos métodos de Insert, Update e/ou Delete, de forma direta na instância de uma domainservice específica.
       /// </summary>
       /// <param name="domainService">Domainservice de origem para realizar a verificação.</param>
        public global::System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidLogDSDomainService domainService = null)
        {
            // Replaces the stored service, with null meaning the current HTTP request headers are
            // used.
            this._domainService = domainService;
            // Returns whatever IsAuthorized decides. The service stored on the line above stays in
            // place for any later check on this instance.
            return this.IsAuthorized(null, null);
        }
        #endregion
    }

    /// <summary>
    /// Delete counterpart of the update check. The service given to Authorize is used when there
    /// is one; otherwise it is looked up from each call's context and not kept on the attribute
    /// instance.
    /// </summary>
    public class MidLogDeleteCustomAuthorizationAutoAttribute : global::System.ComponentModel.DataAnnotations.AuthorizationAttribute    
    {
        #region Validation
       /// <summary>
       /// Holds the service from the last Authorize call; null until Authorize is first called with
       /// one.
       /// </summary>
       private MidLogDSDomainService _domainService;

        /// <summary>
        /// The service given to Authorize is used when there is one; otherwise it is
        /// looked up from each call's context and not kept on the attribute instance.
        /// </summary>
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Context lookup happens only when no service was stored, so a stored service is never
            // replaced here.
            var domainService = this._domainService;
            if ((domainService == null))
            {
                // Passing no context, as Authorize does, skips GetService entirely and keeps
                // domainService null.
                domainService = (authorizationContext?.GetService(typeof(MidLogDSDomainService)) as MidLogDSDomainService);
            }
            // Uses AuthorizationType.Delete; header selection and the remaining arguments match
            // the insert and update checks.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidLogDS.MidLog", ((domainService == null) ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false) ;
        }

       /// <summary>
       /// Método para verificar a autorização de múltiplos métodos de Insert, Update e/ou Delete, de forma direta na instância de uma domainservice específica.
       /// </summary>
       /// <param name="domainService">Domainservice de origem para realizar a verificação.</param>
        public global::System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidLogDSDomainService domainService = null)
        {
            // A null argument clears the stored service, so the check uses the current request
            // headers.
            this._domainService = domainService;
            // Runs the same IsAuthorized path as a framework-triggered check, only without
            // principal or context.
            return this.IsAuthorized(null, null);
        }
        #endregion
    }

    /// <summary>
    /// Query counterpart of the update check. The service given to Authorize is used when there
    /// is one; otherwise it is looked up from each call's context and not kept on the attribute
    /// instance.
    /// </summary>
    public class MidLogQueryCustomAuthorizationAutoAttribute : global::System.ComponentModel.DataAnnotations.AuthorizationAttribute    
    {
        #region Validation
       /// <summary>
       /// Kept across calls; a later IsAuthorized invoked without Authorize still uses the service
       /// stored here.
       /// </summary>
       private MidLogDSDomainService _domainService;

        /// <summary>
        /// The service given to Authorize is used when there is one; otherwise it is looked up
        /// from each call's context and not kept on the attribute instance.
        /// </summary>
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The local copy lets the context result serve this call without touching the stored
            // field.
            var domainService = this._domainService;
            if ((domainService == null))
            {
                // Resolves the domain service from the context's service provider when the caller
                // supplied a context.
                domainService = (authorizationContext?.GetService(typeof(MidLogDSDomainService)) as MidLogDSDomainService);
            }
            // Uses AuthorizationType.Query. Example: a stored service sends its Headers, and with
            // none stored and no context the current request headers are sent.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidLogDS.MidLog", ((domainService == null) ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false) ;
        }

       /// <summary>
       /// Método para verificar a autorização de múltiplos métodos de Insert, Update e/ou Delete, de forma direta na instância de uma domainservice específica.
       /// </summary>
       /// <param name="domainService">Domainservice de origem para realizar a verificação.</param>
        public global::System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidLogDSDomainService domainService = null)
        {
            // A null argument clears the stored service, so the check uses the current request
            // headers.
            this._domainService = domainService;
            // The null principal is never read on this path, since IsAuthorized passes no
            // principal to the helper.
            return this.IsAuthorized(null, null);
        }
        #endregion
    }
    #endregion
}
