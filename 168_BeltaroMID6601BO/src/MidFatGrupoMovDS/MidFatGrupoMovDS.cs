/*
 * Defines serializable look-up records for group, product, economic group, issuer and note rows,
 * plus RIA Services authorization attributes for the MidCadastro and MidFatGrupoMov entities. Each
 * look-up class is a plain property bag. Its setters write the backing field only when the value
 * differs, and one property per class carries [Key]. The plain "Custom" attributes return Allowed
 * without any check. The "Auto" attributes pass an operation type, the entity's full type name and
 * request headers to BeltaroAutorization.ValidateAuthorization. They take the headers from a
 * MidFatGrupoMovDSDomainService that is stored or found in the context, or else from
 * ServiceHelper.GetHttpHeaders().
 */
namespace Beltaro.MID6601.BO.MidFatGrupoMovDS {
    using System;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Transactions;
    using System.Data.Linq;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.Resources.Localization;


    #region Look Up Structures

    /// <summary>
    /// Flattens a MID_FAT_GRUPO row together with values reached through CADASTRO_FATURAMENTO and
    /// its CADASTRO, as the FilterDataKey paths on the properties show. The class-level Entities
    /// entry pairs the table with IdFatGrupo, the property marked [Key]. IsReference = false makes
    /// DataContract serialization write instances as plain values, without tracking object
    /// references.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[Look Up MID_FAT_GRUPO];DisplayName[Emissor];Height[0];Width[0];Entities[MID_FAT_GRUPO:IdFatGrupo];EdmEntityName[MID_FAT_GRUPO]")]
    [DataContract(IsReference = false)]
    public  class LookUpMfatGrupo
    {
        /// <summary>
        /// Backing fields keep their defaults until set: null for strings and 0 for ints. A record
        /// that was never filled therefore reports IdFatGrupo 0 rather than failing.
        /// </summary>
        private string _CnpjCpf;
        
        private string _CnpjFaturamento;
        
        private int _IdCadastro;
        
        private int _IdCadastroFaturamentoFk;
        
        private int _IdFatGrupo;
        
        private int _IdMidPfj;
        
        private string _NomeFantasiaApelido;
        

        /// <summary>
        /// StringLength(20) limits CnpjCpf to 20 characters during DataAnnotations validation.
        /// Display Order places it first (0) of the seven columns. XmlAttribute writes it as an XML
        /// attribute rather than as a child element.
        /// </summary>
        [StringLength(20)]
        [Editable(true)]
        [DataMember]
        [Display(Name = "Cnpj Cpf", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_FAT_GRUPO.CADASTRO_FATURAMENTO.CADASTRO.CNPJ_CPF]")]
        public string CnpjCpf
        {
            get { return _CnpjCpf; }
            set
            {
                 // String != compares values, not references, so assigning an equal string leaves
                 // the field as it is. With no change event or other side effect, this check only
                 // skips a redundant write, and every setter in these classes behaves the same
                 // way.
                 if (_CnpjCpf != value)
                 {
                    _CnpjCpf = value;
				 }
            }
        }
        
        /// <summary>
        /// The filter path ends at CADASTRO.CNPJ_FATURAMENTO, two hops below MID_FAT_GRUPO, so this
        /// value is read from the linked record and not from the group row itself.
        /// </summary>
        [StringLength(20)]
        [Editable(true)]
        [DataMember]
        [Display(Name = "Cnpj Faturamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_FAT_GRUPO.CADASTRO_FATURAMENTO.CADASTRO.CNPJ_FATURAMENTO]")]
        public string CnpjFaturamento
        {
            get { return _CnpjFaturamento; }
            set
            {
                 if (_CnpjFaturamento != value)
                 {
                    _CnpjFaturamento = value;
				 }
            }
        }
        
        /// <summary>
        /// IdCadastro is read from CADASTRO_FATURAMENTO.ID_CADASTRO, one level below the group row.
        /// IdCadastroFaturamentoFk, by contrast, is the column on MID_FAT_GRUPO itself.
        /// </summary>
        [Editable(true)]
        [DataMember]
        [Display(Name = "Id Cadastro", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_FAT_GRUPO.CADASTRO_FATURAMENTO.ID_CADASTRO]")]
        public int IdCadastro
        {
            get { return _IdCadastro; }
            set
            {
                 if (_IdCadastro != value)
                 {
                    _IdCadastro = value;
				 }
            }
        }
        
        /// <summary>
        /// This is the foreign-key column held directly on MID_FAT_GRUPO, per its filter path. It
        /// is typed int, so 0 stands in when the record is unset.
        /// </summary>
        [Editable(true)]
        [DataMember]
        [Display(Name = "Id Cadastro Faturamento Fk", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_FAT_GRUPO.ID_CADASTRO_FATURAMENTO_FK]")]
        public int IdCadastroFaturamentoFk
        {
            get { return _IdCadastroFaturamentoFk; }
            set
            {
                 if (_IdCadastroFaturamentoFk != value)
                 {
                    _IdCadastroFaturamentoFk = value;
				 }
            }
        }
        
        /// <summary>
        /// RIA Services identifies entities by their [Key] members, so IdFatGrupo values must be
        /// unique across the rows of one result. With duplicate keys, the client cannot tell two
        /// records apart.
        /// </summary>
        [Key()]
        [Editable(true)]
        [DataMember]
        [Display(Name = "Id Fat Grupo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_FAT_GRUPO.ID_FAT_GRUPO]")]
        public int IdFatGrupo
        {
            get { return _IdFatGrupo; }
            set
            {
                 if (_IdFatGrupo != value)
                 {
                    _IdFatGrupo = value;
				 }
            }
        }
        
        /// <summary>
        /// Read through CADASTRO_FATURAMENTO.CADASTRO like CnpjCpf. Display Order 5 places it
        /// before NomeFantasiaApelido, which has Order 6.
        /// </summary>
        [Editable(true)]
        [DataMember]
        [Display(Name = "Id Mid Pfj", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_FAT_GRUPO.CADASTRO_FATURAMENTO.CADASTRO.ID_MID_PFJ]")]
        public int IdMidPfj
        {
            get { return _IdMidPfj; }
            set
            {
                 if (_IdMidPfj != value)
                 {
                    _IdMidPfj = value;
				 }
            }
        }
        
        /// <summary>
        /// The 40-character limit matches the one on NomeFantasiaApelido in LookUpCadastroEmissor,
        /// which reads the same column through a different path.
        /// </summary>
        [StringLength(40)]
        [Editable(true)]
        [DataMember]
        [Display(Name = "Nome Fantasia Apelido", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_FAT_GRUPO.CADASTRO_FATURAMENTO.CADASTRO.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelido
        {
            get { return _NomeFantasiaApelido; }
            set
            {
                 if (_NomeFantasiaApelido != value)
                 {
                    _NomeFantasiaApelido = value;
				 }
            }
        }
    }
    /// <summary>
    /// A product look-up over MID_PRODUTO with three properties. Its class-level Entities entry
    /// names IdProduto, which matches the property marked [Key] below.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MID_PRODUTO];DisplayName[Produto];Height[0];Width[0];Entities[MID_PRODUTO:IdProduto];EdmEntityName[MID_PRODUTO]")]
    public  class LookUpMproduto
    {
        private string _CodigoExportacao;
        
        private string _DescrProduto;
        
        private int _IdProduto;
        

        /// <summary>
        /// CodigoExportacao allows up to 100 characters, the longest limit in these look-ups. Order
        /// 0 puts it ahead of the description.
        /// </summary>
        [StringLength(100)]
        [Editable(true)]
        [DataMember]
        [Display(Name = "Codigo Exportacao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.CODIGO_EXPORTACAO]")]
        public string CodigoExportacao
        {
            get { return _CodigoExportacao; }
            set
            {
                 if (_CodigoExportacao != value)
                 {
                    _CodigoExportacao = value;
				 }
            }
        }
        
        /// <summary>
        /// DescrProduto is capped at 90 characters by StringLength. Validation reports longer
        /// values; this setter does not cut them.
        /// </summary>
        [StringLength(90)]
        [Editable(true)]
        [DataMember]
        [Display(Name = "Descr Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.DESCR_PRODUTO]")]
        public string DescrProduto
        {
            get { return _DescrProduto; }
            set
            {
                 if (_DescrProduto != value)
                 {
                    _DescrProduto = value;
				 }
            }
        }
        
        /// <summary>
        /// The key for product look-ups. Rows with the same IdProduto count as one entity on the
        /// client.
        /// </summary>
        [Key()]
        [Editable(true)]
        [DataMember]
        [Display(Name = "Id Produto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.ID_PRODUTO]")]
        public int IdProduto
        {
            get { return _IdProduto; }
            set
            {
                 if (_IdProduto != value)
                 {
                    _IdProduto = value;
				 }
            }
        }
    }
    /// <summary>
    /// An economic-group look-up over TBC_GRUPO_ECONOMICO with two properties. Its DisplayName
    /// inside the FunctionalPoint string is the only one here with an accented character, so that
    /// attribute text must keep its encoding.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public  class LookUpTbcGrupoEconomico
    {
        private string _DescGrupoEconomico;
        
        private int _IdGpecon;
        

        /// <summary>
        /// Description of the economic group, limited to 60 characters and shown first (Order 0).
        /// </summary>
        [StringLength(60)]
        [Editable(true)]
        [DataMember]
        [Display(Name = "Desc Grupo Economico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico
        {
            get { return _DescGrupoEconomico; }
            set
            {
                 if (_DescGrupoEconomico != value)
                 {
                    _DescGrupoEconomico = value;
				 }
            }
        }
        
        /// <summary>
        /// IdGpecon is both the [Key] and the key named in the class-level Entities entry. A rename
        /// has to change both places.
        /// </summary>
        [Key()]
        [Editable(true)]
        [DataMember]
        [Display(Name = "Id Gpecon", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon
        {
            get { return _IdGpecon; }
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
    /// An issuer look-up over MID_CADASTRO keyed on IdCadastro. It uses the same DisplayName
    /// "Emissor" as LookUpMfatGrupo but a different entity and key. Its filter paths start at
    /// MID_CADASTRO.CADASTRO and not at a billing link.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Emissor];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
    public  class LookUpCadastroEmissor
    {
        private string _CnpjCpf;
        
        private int _IdCadastro;
        
        private string _NomeFantasiaApelido;
        

        /// <summary>
        /// Same length limit and column as LookUpMfatGrupo.CnpjCpf, but the path here starts one
        /// entity higher.
        /// </summary>
        [StringLength(20)]
        [Editable(true)]
        [DataMember]
        [Display(Name = "Cnpj Cpf", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
        public string CnpjCpf
        {
            get { return _CnpjCpf; }
            set
            {
                 if (_CnpjCpf != value)
                 {
                    _CnpjCpf = value;
				 }
            }
        }
        
        /// <summary>
        /// [Key] here is IdCadastro. In LookUpMfatGrupo, IdCadastro is an ordinary column and
        /// IdFatGrupo is the key.
        /// </summary>
        [Key()]
        [Editable(true)]
        [DataMember]
        [Display(Name = "Id Cadastro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        public int IdCadastro
        {
            get { return _IdCadastro; }
            set
            {
                 if (_IdCadastro != value)
                 {
                    _IdCadastro = value;
				 }
            }
        }
        
        /// <summary>
        /// Order 2 makes this the last column of the issuer look-up.
        /// </summary>
        [StringLength(40)]
        [Editable(true)]
        [DataMember]
        [Display(Name = "Nome Fantasia Apelido", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelido
        {
            get { return _NomeFantasiaApelido; }
            set
            {
                 if (_NomeFantasiaApelido != value)
                 {
                    _NomeFantasiaApelido = value;
				 }
            }
        }
    }
    /// <summary>
    /// A note look-up over MID_NOTA. It carries the number, an optional final number and the
    /// series, keyed on IdNota.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MID_NOTA];DisplayName[Look Up MID_NOTA];Height[0];Width[0];Entities[MID_NOTA:IdNota];EdmEntityName[MID_NOTA]")]
    public  class LookUpMnotaItem
    {
        /// <summary>
        /// IdNota is int while the note numbers are long, so a note number can exceed int range
        /// without affecting the key.
        /// </summary>
        private int _IdNota;
        
        private long _NfNumero;
        
        /// <summary>
        /// A nullable long: a note can have no final number, and null stays distinct from a final
        /// number of 0.
        /// </summary>
        private Nullable<long> _NfNumeroFinal;
        
        private string _NfSerie;
        

        [Key()]
        [Editable(true)]
        [DataMember]
        [Display(Name = "Id Nota", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA.ID_NOTA]")]
        public int IdNota
        {
            get { return _IdNota; }
            set
            {
                 if (_IdNota != value)
                 {
                    _IdNota = value;
				 }
            }
        }
        
        /// <summary>
        /// NfNumero is a non-nullable long, so an unset value reads as 0 and not as null.
        /// </summary>
        [Editable(true)]
        [DataMember]
        [Display(Name = "Nf Numero", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA.NF_NUMERO]")]
        public long NfNumero
        {
            get { return _NfNumero; }
            set
            {
                 if (_NfNumero != value)
                 {
                    _NfNumero = value;
				 }
            }
        }
        
        /// <summary>
        /// The final number of a note. Exposed as Nullable&lt;long&gt; to keep the null from the
        /// backing field.
        /// </summary>
        [Editable(true)]
        [DataMember]
        [Display(Name = "Nf Numero Final", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA.NF_NUMERO_FINAL]")]
        public Nullable<long> NfNumeroFinal
        {
            get { return _NfNumeroFinal; }
            set
            {
                 // Lifted != on Nullable<long> treats null and a value as different and two nulls
                 // as equal. Assigning null over 5 therefore stores null, while null over null
                 // skips the write.
                 if (_NfNumeroFinal != value)
                 {
                    _NfNumeroFinal = value;
				 }
            }
        }
        
        /// <summary>
        /// The series string allows at most 6 characters under StringLength validation.
        /// </summary>
        [StringLength(6)]
        [Editable(true)]
        [DataMember]
        [Display(Name = "Nf Serie", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA.NF_SERIE]")]
        public string NfSerie
        {
            get { return _NfSerie; }
            set
            {
                 if (_NfSerie != value)
                 {
                    _NfSerie = value;
				 }
            }
        }
    }
    
    #endregion
    
    #region Authorization Methods for Change Entities Actions - MidCadastro
    
    ///<summary>
    /// Autorização para operação de UPDATE na Entidade MidCadastro
    ///</summary>
    public class MidCadastroUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed for any principal and any context. Neither argument is read, and
        /// BeltaroAutorization is not called, unlike the Auto attribute for the same operation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    ///<summary>
    /// Autorização para operação de INSERT na Entidade MidCadastro
    ///</summary>
    public class MidCadastroInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Like the Update variant, this grants Insert on MidCadastro without looking at the
        /// principal or the context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    ///<summary>
    /// Autorização para operação de DELETE na Entidade MidCadastro
    ///</summary>
    public class MidCadastroDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Delete on MidCadastro is granted without any check; the arguments are ignored.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    #endregion
    
    #region Authorization Methods for Query Actions - MidCadastro
    
    /// <summary>
    /// Query authorization for MidCadastro that returns Allowed without a check. It has no summary,
    /// unlike its change-operation siblings.
    /// </summary>
    public class MidCadastroQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Both parameters are unused; the result is Allowed on every call.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    #endregion
    
    #region Authorization Methods Automatically - MidCadastro
    
    ///<summary>
    /// Autorização automática de operação de UPDATE na Entidade MidCadastro
    ///</summary>
    public class MidCadastroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize. Once set to a service, every later IsAuthorized call on this
        /// same attribute instance uses it, including calls from the RIA pipeline, and skips the
        /// context lookup.
        /// </summary>
        MidFatGrupoMovDSDomainService _domainService;
        /// <summary>
        /// The service given to Authorize is used when there is one; otherwise it is looked up
        /// from each call's context and not kept on the attribute instance.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Copied into a local so that a service found in the context is used for this call
            // only and never written back to the field.
            var domainService = _domainService;
            // The 'as' cast gives null both when GetService finds nothing and when it returns
            // another type. Either way the check falls back to ServiceHelper.GetHttpHeaders().
            if (domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService))) as MidFatGrupoMovDSDomainService;
            // With no domain service the headers come from ServiceHelper.GetHttpHeaders();
            // otherwise the domain service's own Headers are used. The permission key is the full
            // type name of the MidCadastro entity and must match what BeltaroAutorization expects
            // for Update.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidCadastro", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Lets code call the check directly, outside the RIA pipeline. It overwrites any stored
        /// domain service, even with null, and passes a null context, so a null argument makes the
        /// headers come from ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    ///<summary>
    /// Autorização automática de operação de INSERT na Entidade MidCadastro
    ///</summary>
    public class MidCadastroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The stored service for Insert checks. It stays set after Authorize returns, so call
        /// order decides which headers later pipeline checks see.
        /// </summary>
        MidFatGrupoMovDSDomainService _domainService;
        /// <summary>
        /// Resolves the service the same way as the Update attribute: stored field first, then the
        /// authorization context, then none.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService))) as MidFatGrupoMovDSDomainService;
            // Differs from the Update attribute only in AuthorizationType.Insert. The entity name
            // string and the final false argument are the same.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidCadastro", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Calling Authorize() with no argument sets the field to null. Later pipeline calls then
        /// go back to looking up the service in their context.
        /// </summary>
        public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    ///<summary>
    /// Autorização automática de operação de DELETE na Entidade MidCadastro
    ///</summary>
    public class MidCadastroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service given to the last Authorize call, or null if none was given or
        /// Authorize was never called.
        /// </summary>
        MidFatGrupoMovDSDomainService _domainService;
        /// <summary>
        /// With no stored service and a null context, as when Authorize(null) calls in, the headers
        /// come from ServiceHelper.GetHttpHeaders().
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService))) as MidFatGrupoMovDSDomainService;
            // Asks BeltaroAutorization for Delete permission on the MidCadastro type name and
            // returns its result unchanged.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidCadastro", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Stores the argument first, then calls IsAuthorized(null, null). The stored service is
        /// what makes the null context harmless.
        /// </summary>
        public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    #endregion
    #region Authorization Methods Automatically for Query - MidCadastro
    
    /// <summary>
    /// Query authorization for MidCadastro that checks permissions through BeltaroAutorization,
    /// using the same header resolution as the change checks.
    /// </summary>
    public class MidCadastroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Stores the service from Authorize for later Query checks, as in the change attributes.
        /// </summary>
        MidFatGrupoMovDSDomainService _domainService;
        /// <summary>
        /// Query checks resolve the service in the same order as the change checks: stored field,
        /// then context, then none.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService))) as MidFatGrupoMovDSDomainService;
            // Sends AuthorizationType.Query for the MidCadastro type name. A query permission is
            // therefore separate from the Update, Insert and Delete permissions on the same key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidCadastro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Overwrites the stored service even with null before running the check.
        /// </summary>
        public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion
    
    #region Authorization Methods for Change Entities Actions - MidFatGrupoMov
    
    ///<summary>
    /// Autorização para operação de UPDATE na Entidade MidFatGrupoMov
    ///</summary>
    public class MidFatGrupoMovUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants Update on MidFatGrupoMov with no principal or context check; the result is always
        /// Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    ///<summary>
    /// Autorização para operação de INSERT na Entidade MidFatGrupoMov
    ///</summary>
    public class MidFatGrupoMovInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Insert on MidFatGrupoMov is Allowed whatever the arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    ///<summary>
    /// Autorização para operação de DELETE na Entidade MidFatGrupoMov
    ///</summary>
    public class MidFatGrupoMovDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Delete on MidFatGrupoMov is Allowed whatever the arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    #endregion
    
    #region Authorization Methods for Query Actions - MidFatGrupoMov
    
    /// <summary>
    /// Query authorization for MidFatGrupoMov that returns Allowed for every request.
    /// </summary>
    public class MidFatGrupoMovQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    #endregion
    
    #region Authorization Methods Automatically - MidFatGrupoMov
    
    ///<summary>
    /// Autorização automática de operação de UPDATE na Entidade MidFatGrupoMov
    ///</summary>
    public class MidFatGrupoMovUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The service set by Authorize. It takes precedence over the context in every later check
        /// on this instance.
        /// </summary>
        MidFatGrupoMovDSDomainService _domainService;
        /// <summary>
        /// Same resolution as the MidCadastro Auto attributes. Only the permission key changes to
        /// the MidFatGrupoMov type name.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService))) as MidFatGrupoMovDSDomainService;
            // The key string must match the full type name BeltaroAutorization looks up. Renaming
            // the entity class without changing this literal would make the check refer to a
            // different name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMov", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// A direct entry point. It stores the given service, or null, and then checks with a null
        /// context.
        /// </summary>
        public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    ///<summary>
    /// Autorização automática de operação de INSERT na Entidade MidFatGrupoMov
    ///</summary>
    public class MidFatGrupoMovInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Like the other Auto attributes, this field persists across calls on the same attribute
        /// instance.
        /// </summary>
        MidFatGrupoMovDSDomainService _domainService;
        /// <summary>
        /// The stored service wins over the context. A context service is used only for the current
        /// call.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidFatGrupoMovDSDomainService))) as MidFatGrupoMovDSDomainService;
            // Requests Insert permission for MidFatGrupoMov, with headers from the resolved
            // service or, if there is none, from ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMov", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Passing a service routes its Headers into the check. Passing nothing clears the field,
        /// so header lookup falls back to the current HTTP request.
        /// </summary>
        public AuthorizationResult Authorize(MidFatGrupoMovDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    #endregion
}
