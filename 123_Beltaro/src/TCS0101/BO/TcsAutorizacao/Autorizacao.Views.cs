/*
 * Defines seven sealed client-side entity types, one per lookup, each holding a Guid key plus one
 * to four display columns for a table named in its FunctionalPoint attribute. Every property
 * setter follows the same sequence: skip if the value is unchanged, announce the change, validate
 * the incoming value, store it, then announce completion, so the Entity base class can track edits
 * and validation. Each type's GetIdentity returns the backing field of its [Key] property, and
 * that value is what distinguishes one instance from another in an entity set. All types share one
 * DataContract namespace, so instances serialize under a single XML namespace.
 */
namespace Beltaro.TCS0101.BO.TcsAutorizacao {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TCS_APLICACAO];DisplayName[Look Up TCS_APLICACAO];Height[0];Width[0];Entities[TCS_APLICACAO:UidAplicacao];EdmEntityName[TCS_APLICACAO]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
    public sealed class LookUpTcsAplicacao : Entity {
        
        /// <summary>
        /// Backing fields hold the current values. Only the property setters write them, so every
        /// change passes through the change notifications and validation.
        /// </summary>
        private string _descricaoAplicacao;
        
        private bool _emDesenvolvimento;
        
        private int _idAplicativo;
        
        private System.Guid _uidAplicacao;
        
        private string _url;
        
        /// <summary>
        /// An explicit public parameterless constructor lets XmlSerializer and the entity
        /// infrastructure create an empty instance and then fill it through the setters.
        /// </summary>
        public LookUpTcsAplicacao() {
        }
        
        [DataMember()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_APLICACAO.DESCRICAO_APLICACAO]")]
        [XmlAttribute()]
        [Display(AutoGenerateField=true, Name="Aplicação", Order=0)]
        [StringLength(60)]
        public string DescricaoAplicacao {
            get {
                return _descricaoAplicacao;
            }
            set {
                // String inequality compares contents, not references. Assigning "ERP" twice
                // therefore raises events and validation only the first time, and reassigning the
                // same value leaves the entity's change state untouched.
                if ((_descricaoAplicacao != value)) {
                    // The changing notification comes before the field is written, so the base
                    // class can capture the old value before it is lost.
                    this.RaiseDataMemberChanging("DescricaoAplicacao");
                    // Validation gets the incoming value while the old one is still stored.
                    // StringLength(60) is among the annotations on this property, so a
                    // 61-character description does not meet the declared limit.
                    this.ValidateProperty("DescricaoAplicacao", value);
                    _descricaoAplicacao = value;
                    // The changed notification comes after the assignment, so property-changed
                    // listeners already read the new value.
                    this.RaiseDataMemberChanged("DescricaoAplicacao");
                }
            }
        }
        
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[TCS_APLICACAO.EM_DESENVOLVIMENTO]")]
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Em Desenvolvimento", Order=1)]
        public bool EmDesenvolvimento {
            get {
                return _emDesenvolvimento;
            }
            // A bool field starts as false. On a new instance, setting false therefore does
            // nothing, while setting true runs the full notify, validate and store sequence.
            set {
                if ((_emDesenvolvimento != value)) {
                    this.RaiseDataMemberChanging("EmDesenvolvimento");
                    this.ValidateProperty("EmDesenvolvimento", value);
                    _emDesenvolvimento = value;
                    this.RaiseDataMemberChanged("EmDesenvolvimento");
                }
            }
        }
        
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_APLICACAO.ID_APLICATIVO]")]
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Id Aplicativo", Order=2)]
        [Editable(true)]
        public int IdAplicativo {
            get {
                return _idAplicativo;
            }
            set {
                // An int compares by value. Setting 7 over 7 is skipped, and setting 7 over 0 goes
                // through the full sequence.
                if ((_idAplicativo != value)) {
                    this.RaiseDataMemberChanging("IdAplicativo");
                    this.ValidateProperty("IdAplicativo", value);
                    _idAplicativo = value;
                    this.RaiseDataMemberChanged("IdAplicativo");
                }
            }
        }
        
        /// <summary>
        /// [Key] marks this as the entity's identity. [RoundtripOriginal] tells RIA Services to
        /// send the property's original value back with updates, so the server can still find the
        /// row after a client-side change.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_APLICACAO.UID_APLICACAO]")]
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Uid Aplicacao", Order=3)]
        [Editable(true)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        public System.Guid UidAplicacao {
            get {
                return _uidAplicacao;
            }
            set {
                if ((_uidAplicacao != value)) {
                    this.RaiseDataMemberChanging("UidAplicacao");
                    this.ValidateProperty("UidAplicacao", value);
                    _uidAplicacao = value;
                    this.RaiseDataMemberChanged("UidAplicacao");
                }
            }
        }
        
        [XmlAttribute()]
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Url", Order=4)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_APLICACAO.URL]")]
        [StringLength(250)]
        public string Url {
            get {
                return _url;
            }
            set {
                if ((_url != value)) {
                    this.RaiseDataMemberChanging("Url");
                    this.ValidateProperty("Url", value);
                    _url = value;
                    this.RaiseDataMemberChanged("Url");
                }
            }
        }
        
        /// <summary>
        /// Identity comes from the private field, not the property getter, and matches the [Key]
        /// property. Two instances with the same UidAplicacao count as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._uidAplicacao;
        }
    }
    
    /// <summary>
    /// Lookup over TCS_CONEXAO_DB that pairs a connection name with its Guid key UidConexaoDb. It
    /// uses the same setter sequence and identity rule as the other lookups.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TCS_CONEXAO_DB];DisplayName[Look Up TCS_CONEXAO_DB];Height[0];Width[0];Entities[TCS_CONEXAO_DB:UidConexaoDb];EdmEntityName[TCS_CONEXAO_DB]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
    public sealed class LookUpTcsConexaoDb : Entity {
        
        private string _nomeConexao;
        
        private System.Guid _uidConexaoDb;
        
        public LookUpTcsConexaoDb() {
        }
        
        /// <summary>
        /// StringLength(250) gives this name a larger limit than the 60-character descriptions in
        /// this namespace, and validation in the setter is checked against it.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_CONEXAO_DB.NOME_CONEXAO]")]
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Nome Conexão", Order=0)]
        [Editable(true)]
        [StringLength(250)]
        [XmlAttribute()]
        public string NomeConexao {
            get {
                return _nomeConexao;
            }
            set {
                if ((_nomeConexao != value)) {
                    this.RaiseDataMemberChanging("NomeConexao");
                    this.ValidateProperty("NomeConexao", value);
                    _nomeConexao = value;
                    this.RaiseDataMemberChanged("NomeConexao");
                }
            }
        }
        
        [XmlAttribute()]
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Uid Conexao Db", Order=1)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_CONEXAO_DB.UID_CONEXAO_DB]")]
        [Key()]
        [RoundtripOriginal()]
        public System.Guid UidConexaoDb {
            get {
                return _uidConexaoDb;
            }
            set {
                // Guid inequality compares values. Assigning a new Guid instance that holds the
                // same value as the stored key is skipped, so no change is recorded.
                if ((_uidConexaoDb != value)) {
                    this.RaiseDataMemberChanging("UidConexaoDb");
                    this.ValidateProperty("UidConexaoDb", value);
                    _uidConexaoDb = value;
                    this.RaiseDataMemberChanged("UidConexaoDb");
                }
            }
        }
        
        /// <summary>
        /// Returns the key field, so identity follows UidConexaoDb exactly as the [Key] attribute
        /// declares.
        /// </summary>
        public override object GetIdentity() {
            return this._uidConexaoDb;
        }
    }
    
    /// <summary>
    /// Lookup over TCS_EMPRESA_AUTENTICACAO that pairs a company name, limited to 250 characters,
    /// with its Guid key UidEmpresa.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TCS_EMPRESA_AUTENTICACAO];DisplayName[Look Up TCS_EMPRESA_AUTENTICACAO];Height[0];Width[0];Entities[TCS_EMPRESA_AUTENTICACAO:UidEmpresa];EdmEntityName[TCS_EMPRESA_AUTENTICACAO]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
    public sealed class LookUpTcsEmpresaAutenticacao : Entity {
        
        private string _nomeEmpresa;
        
        private System.Guid _uidEmpresa;
        
        public LookUpTcsEmpresaAutenticacao() {
        }
        
        [DataMember()]
        [Editable(true)]
        [Display(AutoGenerateField=true, Name="Empresa", Order=0)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_EMPRESA_AUTENTICACAO.NOME_EMPRESA]")]
        [StringLength(250)]
        [XmlAttribute()]
        public string NomeEmpresa {
            get {
                return _nomeEmpresa;
            }
            set {
                if ((_nomeEmpresa != value)) {
                    this.RaiseDataMemberChanging("NomeEmpresa");
                    this.ValidateProperty("NomeEmpresa", value);
                    _nomeEmpresa = value;
                    this.RaiseDataMemberChanged("NomeEmpresa");
                }
            }
        }
        
        /// <summary>
        /// The key carries [RoundtripOriginal] like the other lookup keys, so the value loaded from
        /// the server travels back with any update.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(AutoGenerateField=true, Name="Uid Empresa", Order=1)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA]")]
        [Key()]
        [RoundtripOriginal()]
        public System.Guid UidEmpresa {
            get {
                return _uidEmpresa;
            }
            set {
                if ((_uidEmpresa != value)) {
                    this.RaiseDataMemberChanging("UidEmpresa");
                    this.ValidateProperty("UidEmpresa", value);
                    _uidEmpresa = value;
                    this.RaiseDataMemberChanged("UidEmpresa");
                }
            }
        }
        
        /// <summary>
        /// Identity is the UidEmpresa field, matching the property marked [Key].
        /// </summary>
        public override object GetIdentity() {
            return this._uidEmpresa;
        }
    }
    
    /// <summary>
    /// Lookup over TCS_GRUPO_ACESSO that pairs an access group description, limited to 60
    /// characters, with its Guid key UidGrupoAcesso.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TCS_GRUPO_ACESSO];DisplayName[Look Up TCS_GRUPO_ACESSO];Height[0];Width[0];Entities[TCS_GRUPO_ACESSO:UidGrupoAcesso];EdmEntityName[TCS_GRUPO_ACESSO]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
    public sealed class LookUpTcsGrupoAcesso : Entity {
        
        private string _descricaoGrupo;
        
        private System.Guid _uidGrupoAcesso;
        
        public LookUpTcsGrupoAcesso() {
        }
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_GRUPO_ACESSO.DESCRICAO_GRUPO]")]
        [XmlAttribute()]
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Grupo de acesso", Order=0)]
        [Editable(true)]
        [StringLength(60)]
        public string DescricaoGrupo {
            get {
                return _descricaoGrupo;
            }
            set {
                // Same guard as the other setters. An unchanged description raises neither
                // notification nor validation.
                if ((_descricaoGrupo != value)) {
                    this.RaiseDataMemberChanging("DescricaoGrupo");
                    this.ValidateProperty("DescricaoGrupo", value);
                    _descricaoGrupo = value;
                    this.RaiseDataMemberChanged("DescricaoGrupo");
                }
            }
        }
        
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Uid Grupo Acesso", Order=1)]
        [Editable(true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO]")]
        [Key()]
        [RoundtripOriginal()]
        public System.Guid UidGrupoAcesso {
            get {
                return _uidGrupoAcesso;
            }
            set {
                if ((_uidGrupoAcesso != value)) {
                    this.RaiseDataMemberChanging("UidGrupoAcesso");
                    this.ValidateProperty("UidGrupoAcesso", value);
                    _uidGrupoAcesso = value;
                    this.RaiseDataMemberChanged("UidGrupoAcesso");
                }
            }
        }
        
        /// <summary>
        /// Identity is the UidGrupoAcesso field, matching the [Key] property.
        /// </summary>
        public override object GetIdentity() {
            return this._uidGrupoAcesso;
        }
    }
    
    /// <summary>
    /// Lookup over TCS_OBJETO_AUTORIZACAO with two text columns and the Guid key UidObjeto. The
    /// FilterDataKey values map DescObjeto to DESC_OBJETO and ObjetoClasseNome to CLASSE_NOME.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TCS_OBJETO_AUTORIZACAO];DisplayName[Look Up TCS_OBJETO_AUTORIZACAO];Height[0];Width[0];Entities[TCS_OBJETO_AUTORIZACAO:UidObjeto];EdmEntityName[TCS_OBJETO_AUTORIZACAO]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
    public sealed class LookUpTcsObjetoAutorizacao : Entity {
        
        private string _descObjeto;
        
        private string _objetoClasseNome;
        
        private System.Guid _uidObjeto;
        
        public LookUpTcsObjetoAutorizacao() {
        }
        
        /// <summary>
        /// The display label here differs from the property name. Generated views show the Display
        /// Name text, while serialization and notifications use the property name "DescObjeto".
        /// </summary>
        [XmlAttribute()]
        [Display(AutoGenerateField=true, Name="Classe BO", Order=0)]
        [DataMember()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_OBJETO_AUTORIZACAO.DESC_OBJETO]")]
        [StringLength(60)]
        public string DescObjeto {
            get {
                return _descObjeto;
            }
            set {
                if ((_descObjeto != value)) {
                    this.RaiseDataMemberChanging("DescObjeto");
                    this.ValidateProperty("DescObjeto", value);
                    _descObjeto = value;
                    this.RaiseDataMemberChanged("DescObjeto");
                }
            }
        }
        
        /// <summary>
        /// The 250-character limit here is separate from the 60-character limit on DescObjeto. Each
        /// property is validated only against its own attributes.
        /// </summary>
        [StringLength(250)]
        [DataMember()]
        [XmlAttribute()]
        [Display(AutoGenerateField=true, Name="Classe Nome", Order=1)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_OBJETO_AUTORIZACAO.CLASSE_NOME]")]
        public string ObjetoClasseNome {
            get {
                return _objetoClasseNome;
            }
            set {
                if ((_objetoClasseNome != value)) {
                    this.RaiseDataMemberChanging("ObjetoClasseNome");
                    this.ValidateProperty("ObjetoClasseNome", value);
                    _objetoClasseNome = value;
                    this.RaiseDataMemberChanged("ObjetoClasseNome");
                }
            }
        }
        
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Uid Objeto", Order=2)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_OBJETO_AUTORIZACAO.UID_OBJETO]")]
        [Key()]
        public System.Guid UidObjeto {
            get {
                return _uidObjeto;
            }
            set {
                if ((_uidObjeto != value)) {
                    this.RaiseDataMemberChanging("UidObjeto");
                    this.ValidateProperty("UidObjeto", value);
                    _uidObjeto = value;
                    this.RaiseDataMemberChanged("UidObjeto");
                }
            }
        }
        
        /// <summary>
        /// Identity is the UidObjeto field, matching the [Key] property.
        /// </summary>
        public override object GetIdentity() {
            return this._uidObjeto;
        }
    }
    
    /// <summary>
    /// Lookup over TCS_TRANSACAO_AUTORIZACAO with only the description and the Guid key
    /// UidTransacao. The Tab variant below reads the same table and adds a class-name column.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TCS_TRANSACAO_AUTORIZACAO];DisplayName[Look Up TCS_TRANSACAO_AUTORIZACAO];Height[0];Width[0];Entities[TCS_TRANSACAO_AUTORIZACAO:UidTransacao];EdmEntityName[TCS_TRANSACAO_AUTORIZACAO]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
    public sealed class LookUpTcsTransacaoAutorizacao : Entity {
        
        private string _descTransacao;
        
        private System.Guid _uidTransacao;
        
        public LookUpTcsTransacaoAutorizacao() {
        }
        
        [DataMember()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO]")]
        [StringLength(60)]
        [XmlAttribute()]
        [Display(AutoGenerateField=true, Name="Transação", Order=0)]
        [Editable(true)]
        public string DescTransacao {
            get {
                return _descTransacao;
            }
            set {
                // The same unchanged-value guard applies, so an identical description is ignored.
                if ((_descTransacao != value)) {
                    this.RaiseDataMemberChanging("DescTransacao");
                    this.ValidateProperty("DescTransacao", value);
                    _descTransacao = value;
                    this.RaiseDataMemberChanged("DescTransacao");
                }
            }
        }
        
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Uid Transacao", Order=1)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO]")]
        [Key()]
        public System.Guid UidTransacao {
            get {
                return _uidTransacao;
            }
            set {
                if ((_uidTransacao != value)) {
                    this.RaiseDataMemberChanging("UidTransacao");
                    this.ValidateProperty("UidTransacao", value);
                    _uidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                }
            }
        }
        
        /// <summary>
        /// Identity is the UidTransacao field, matching the [Key] property.
        /// </summary>
        public override object GetIdentity() {
            return this._uidTransacao;
        }
    }
    
    /// <summary>
    /// Second lookup over TCS_TRANSACAO_AUTORIZACAO, with the same class-level FunctionalPoint text
    /// as LookUpTcsTransacaoAutorizacao. It differs only in its members: ClasseNome comes first and
    /// the key is hidden from generated views.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TCS_TRANSACAO_AUTORIZACAO];DisplayName[Look Up TCS_TRANSACAO_AUTORIZACAO];Height[0];Width[0];Entities[TCS_TRANSACAO_AUTORIZACAO:UidTransacao];EdmEntityName[TCS_TRANSACAO_AUTORIZACAO]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
    public sealed class LookUpTcsTransacaoAutorizacaoTab : Entity {
        
        private string _classeNome;
        
        private string _descTransacao;
        
        private System.Guid _uidTransacao;
        
        public LookUpTcsTransacaoAutorizacaoTab() {
        }
        
        /// <summary>
        /// StringLength(40) is the tightest limit in this namespace, so a 41-character class name
        /// does not meet its declared length.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(AutoGenerateField=true, Name="Formulário", Order=0)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME]")]
        [StringLength(40)]
        public string ClasseNome {
            get {
                return _classeNome;
            }
            set {
                if ((_classeNome != value)) {
                    this.RaiseDataMemberChanging("ClasseNome");
                    this.ValidateProperty("ClasseNome", value);
                    _classeNome = value;
                    this.RaiseDataMemberChanged("ClasseNome");
                }
            }
        }
        
        /// <summary>
        /// The description has Order 1 here, not Order 0 as in LookUpTcsTransacaoAutorizacao,
        /// because ClasseNome takes the first position.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(AutoGenerateField=true, Name="Descrição", Order=1)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO]")]
        [StringLength(60)]
        public string DescTransacao {
            get {
                return _descTransacao;
            }
            set {
                if ((_descTransacao != value)) {
                    this.RaiseDataMemberChanging("DescTransacao");
                    this.ValidateProperty("DescTransacao", value);
                    _descTransacao = value;
                    this.RaiseDataMemberChanged("DescTransacao");
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [Display(AutoGenerateField=false, Name="Uid Transacao", Order=2)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO]")]
        [Key()]
        [RoundtripOriginal()]
        public System.Guid UidTransacao {
            get {
                return _uidTransacao;
            }
            set {
                if ((_uidTransacao != value)) {
                    this.RaiseDataMemberChanging("UidTransacao");
                    this.ValidateProperty("UidTransacao", value);
                    _uidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                }
            }
        }
        
        /// <summary>
        /// Identity is still the hidden UidTransacao field. Hiding it from views does not change
        /// how instances are told apart.
        /// </summary>
        public override object GetIdentity() {
            return this._uidTransacao;
        }
    }
}
