/*
 * Defines two client-side WCF RIA Services entity proxies. The first is a user-authentication
 * record keyed by a Guid, with two composed child collections. The second is a file record keyed
 * by an int, with one composed child collection. Every scalar property setter runs the same
 * sequence: skip when the value is unchanged, raise the changing notification, validate the
 * incoming value, store it, then raise the changed notification, which lets the base Entity track
 * edits and original values. Child collections are built lazily on first read and wired to private
 * filter, attach and detach callbacks. These callbacks match children by key and keep each child's
 * back-reference pointing at its parent, while GetIdentity hands the base class the key field as
 * the entity's identity.
 */
namespace Beltaro.TCS0101.BO.TcsAutorizacao {
    /// <summary>
    /// The publication and FunctionalPoint attributes carry mapping metadata as plain attribute
    /// data, such as the primary-key column and the composition hierarchy; nothing in this class
    /// reads them, so editing these strings changes no behavior here. The DataContract Name and
    /// Namespace fix the wire contract name independently of the C# class name.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO", PrimaryKeys="TCS_USUARIO_AUTENTICACAO.UID_USUARIO")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao", Name="TcsUsuarioAutenticacao")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsUsuarioAutenticacao,TcsUsuarioAutenticacao.TcsIdentidadeExterna,TcsUsuarioAut" +
        "enticacao.TcsUsuarioAcesso];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAda" +
        "pters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidUsuario];ReadOnly[false];Entities[TCS_USUARIO_A" +
        "UTENTICACAO:UidUsuario];SubQueryInfo[];EdmEntityName[TCS_USUARIO_AUTENTICACAO];EdmParentEntityName[];IsIQu" +
        "eryable[true]")]
    public sealed class TcsUsuarioAutenticacao : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// In this class each scalar backing field is written only inside its own property setter,
        /// so any internal write that skips the setter would also skip change notification and
        /// validation.
        /// </summary>
        private string _confirmacaoUsuario;
        
        private bool _criaUsuario;
        
        /// <summary>
        /// This field and the two Vigencia fields start at default(DateTime), because the
        /// constructor sets nothing; DefaultValue entries inside the FunctionalPoint text are not
        /// applied by this class.
        /// </summary>
        private System.DateTime _dataExpiracaoSenha;
        
        private string _email;
        
        private bool _inativo;
        
        private string _nomeAutenticacao;
        
        private string _nomeCurtoUsuario;
        
        private string _nomeUsuario;
        
        /// <summary>
        /// Stays null until TcsIdentidadeExternaList is first read; the getter then creates the
        /// collection and caches it here for all later reads.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityCollection<TcsIdentidadeExterna> _tcsIdentidadeExternaList;
        
        private System.ServiceModel.DomainServices.Client.EntityCollection<TcsUsuarioAcesso> _tcsUsuarioAcessoList;
        
        /// <summary>
        /// Kept apart from _uidUsuario: GetIdentity and both child filters use only UidUsuario, so
        /// this value has no effect on identity or child matching in this class.
        /// </summary>
        private System.Guid _temporaryUidUsuario;
        
        /// <summary>
        /// Backing field of the primary key; GetIdentity reads it directly rather than through the
        /// property.
        /// </summary>
        private System.Guid _uidUsuario;
        
        private System.DateTime _vigenciaFinal;
        
        private System.DateTime _vigenciaInicial;
        
        /// <summary>
        /// Empty constructor: strings start null, bools false, DateTime and Guid fields at their
        /// defaults, until a setter or a load fills them.
        /// </summary>
        public TcsUsuarioAutenticacao() {
        }
        
        /// <summary>
        /// No required or length attribute is applied here, so null and strings of any length pass
        /// the attribute rules declared on this property; AutoGenerateField=false keeps it out of
        /// generated forms, and RoundtripOriginal keeps its original value for submit.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[t" +
            "rue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[A" +
            "scending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];Mask" +
            "Type[];ExcludedAsFilter[true];FilterDataKey['']")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Order=0)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="\"\"", LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConfirmacaoUsuario {
            get {
                return this._confirmacaoUsuario;
            }
            set {
                // Guard: assigning the value already stored raises no notifications and runs no
                // validation; string != is an ordinal comparison, so "abc" replacing "ABC" counts
                // as a change.
                if ((this._confirmacaoUsuario != value)) {
                    // Changing is raised before the field write so the base Entity can still see
                    // the old value when it records the original for change tracking.
                    this.RaiseDataMemberChanging("ConfirmacaoUsuario");
                    // Validation runs on the incoming value before it is stored, against the rules
                    // declared on this property.
                    this.ValidateProperty("ConfirmacaoUsuario", value);
                    this._confirmacaoUsuario = value;
                    // Changed is raised only after the field holds the new value, so listeners
                    // that read the property get the updated value.
                    this.RaiseDataMemberChanged("ConfirmacaoUsuario");
                }
            }
        }
        
        /// <summary>
        /// Its field starts false, which agrees with DefaultValue[false] in the metadata text; the
        /// setter follows the same guard, notify, validate, store, notify order as every other
        /// scalar property.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[f" +
            "alse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrient" +
            "ation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask" +
            "[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="false", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Order=0)]
        public bool CriaUsuario {
            get {
                return this._criaUsuario;
            }
            set {
                if ((this._criaUsuario != value)) {
                    this.RaiseDataMemberChanging("CriaUsuario");
                    this.ValidateProperty("CriaUsuario", value);
                    this._criaUsuario = value;
                    this.RaiseDataMemberChanged("CriaUsuario");
                }
            }
        }
        
        /// <summary>
        /// The metadata text names DateTime.Now as DefaultValue, but the field stays
        /// default(DateTime), that is DateTime.MinValue, until a caller assigns it.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[d];O" +
            "rderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];C" +
            "onnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_AUTENTICACAO.DATA_EX" +
            "PIRACAO_SENHA]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_AUTENTICACAO.DATA_EXPIRACAO_SENHA", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Expiração Senha", Order=1)]
        public System.DateTime DataExpiracaoSenha {
            get {
                return this._dataExpiracaoSenha;
            }
            set {
                // DateTime equality compares ticks only, so assigning a value that differs only in
                // Kind is treated as unchanged and raises nothing.
                if ((this._dataExpiracaoSenha != value)) {
                    this.RaiseDataMemberChanging("DataExpiracaoSenha");
                    this.ValidateProperty("DataExpiracaoSenha", value);
                    this._dataExpiracaoSenha = value;
                    this.RaiseDataMemberChanged("DataExpiracaoSenha");
                }
            }
        }
        
        /// <summary>
        /// This is required and capped at 50 characters by BeltaroStringLength. It also serves as a
        /// filter key.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientat" +
            "ion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask" +
            "[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_AUTENTICACAO.EMAIL]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_AUTENTICACAO.EMAIL", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(50)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Email", Order=2)]
        public string Email {
            // Returns the raw field with no trimming or null substitution, so a new instance
            // reports null until set.
            get {
                return this._email;
            }
            set {
                // Because the equality guard runs first, re-assigning a stored value is never
                // validated again; validation only sees values that differ from the current one.
                if ((this._email != value)) {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// The metadata describes a checkbox control and a filter key on
        /// TCS_USUARIO_AUTENTICACAO.INATIVO; toggling the flag goes through the same notify and
        /// validate path as the other setters.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientat" +
            "ion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask" +
            "[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_AUTENTICACAO.INATIVO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_AUTENTICACAO.INATIVO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Inativo", Order=3)]
        public bool Inativo {
            get {
                return this._inativo;
            }
            set {
                if ((this._inativo != value)) {
                    this.RaiseDataMemberChanging("Inativo");
                    this.ValidateProperty("Inativo", value);
                    this._inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 250 characters by BeltaroStringLength; the publication attribute
        /// also marks it with IsSuggestion, and it shows in generated UI as "Usuário Autenticação".
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrie" +
            "ntation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];M" +
            "ask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_AUTENTICACAO.NOME_AUTENTICACAO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_AUTENTICACAO.NOME_AUTENTICACAO", LookUpInfo="", IsSuggestion=true)]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(250)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Usuário Autenticação", Order=1)]
        public string NomeAutenticacao {
            get {
                return this._nomeAutenticacao;
            }
            set {
                if ((this._nomeAutenticacao != value)) {
                    this.RaiseDataMemberChanging("NomeAutenticacao");
                    this.ValidateProperty("NomeAutenticacao", value);
                    this._nomeAutenticacao = value;
                    this.RaiseDataMemberChanged("NomeAutenticacao");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 60 characters by BeltaroStringLength, shown in generated UI as
        /// "Apelido".
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrient" +
            "ation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask" +
            "[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_AUTENTICACAO.NOME_CURTO_USUARIO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_AUTENTICACAO.NOME_CURTO_USUARIO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Apelido", Order=5)]
        public string NomeCurtoUsuario {
            get {
                return this._nomeCurtoUsuario;
            }
            set {
                if ((this._nomeCurtoUsuario != value)) {
                    this.RaiseDataMemberChanging("NomeCurtoUsuario");
                    this.ValidateProperty("NomeCurtoUsuario", value);
                    this._nomeCurtoUsuario = value;
                    this.RaiseDataMemberChanged("NomeCurtoUsuario");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 250 characters, marked IsSuggestion like NomeAutenticacao, shown
        /// in generated UI as "Nome".
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrie" +
            "ntation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];M" +
            "ask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_AUTENTICACAO.NOME_USUARIO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_AUTENTICACAO.NOME_USUARIO", LookUpInfo="", IsSuggestion=true)]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(250)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Nome", Order=6)]
        public string NomeUsuario {
            get {
                return this._nomeUsuario;
            }
            set {
                if ((this._nomeUsuario != value)) {
                    this.RaiseDataMemberChanging("NomeUsuario");
                    this.ValidateProperty("NomeUsuario", value);
                    this._nomeUsuario = value;
                    this.RaiseDataMemberChanged("NomeUsuario");
                }
            }
        }
        
        /// <summary>
        /// Composition makes these children part of this entity for RIA Services, so their changes
        /// are submitted together with the parent. The association pairs this entity's UidUsuario
        /// with the child's UidUsuario, which is the same comparison FilterTcsIdentidadeExternaList
        /// performs.
        /// </summary>
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsUsuarioAutenticacao_TcsIdentidadeExterna", "UidUsuario", "UidUsuario")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.ServiceModel.DomainServices.Client.EntityCollection<TcsIdentidadeExterna> TcsIdentidadeExternaList {
            get {
                // The collection is created once, on first read, and the same instance is returned
                // from then on.
                if ((this._tcsIdentidadeExternaList == null)) {
                    // Method groups bind filter, attach and detach to this instance. The filter
                    // reads UidUsuario each time it runs, not the value that was current when the
                    // collection was built.
                    this._tcsIdentidadeExternaList = new System.ServiceModel.DomainServices.Client.EntityCollection<TcsIdentidadeExterna>(this, "TcsIdentidadeExternaList", this.FilterTcsIdentidadeExternaList, this.AttachTcsIdentidadeExternaList, this.DetachTcsIdentidadeExternaList);
                }
                return this._tcsIdentidadeExternaList;
            }
        }
        
        /// <summary>
        /// Same composition pattern as TcsIdentidadeExternaList: children are matched on UidUsuario
        /// on both sides and are submitted as part of this entity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsUsuarioAutenticacao_TcsUsuarioAcesso", "UidUsuario", "UidUsuario")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.ServiceModel.DomainServices.Client.EntityCollection<TcsUsuarioAcesso> TcsUsuarioAcessoList {
            get {
                // Lazy creation as above: one collection per entity instance, built on the first
                // read of the property.
                if ((this._tcsUsuarioAcessoList == null)) {
                    this._tcsUsuarioAcessoList = new System.ServiceModel.DomainServices.Client.EntityCollection<TcsUsuarioAcesso>(this, "TcsUsuarioAcessoList", this.FilterTcsUsuarioAcessoList, this.AttachTcsUsuarioAcessoList, this.DetachTcsUsuarioAcessoList);
                }
                return this._tcsUsuarioAcessoList;
            }
        }
        
        /// <summary>
        /// Not a key: it has no KeyAttribute and no RoundtripOriginal, so its original value is not
        /// preserved for submit, although writes still go through the full notify and validate
        /// sequence.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Description="Temporary Key", Name="Uid Usuario (Tmp)", Order=3)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Guid TemporaryUidUsuario {
            get {
                return this._temporaryUidUsuario;
            }
            set {
                if ((this._temporaryUidUsuario != value)) {
                    this.RaiseDataMemberChanging("TemporaryUidUsuario");
                    this.ValidateProperty("TemporaryUidUsuario", value);
                    this._temporaryUidUsuario = value;
                    this.RaiseDataMemberChanged("TemporaryUidUsuario");
                }
            }
        }
        
        /// <summary>
        /// Primary key: KeyAttribute marks it, GetIdentity returns its field, and both child
        /// filters compare each child's UidUsuario against it.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsN" +
            "ull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrienta" +
            "tion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask" +
            "[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_AUTENTICACAO.UID_USUARIO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_AUTENTICACAO.UID_USUARIO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Uid Usuario", Order=3)]
        public System.Guid UidUsuario {
            get {
                return this._uidUsuario;
            }
            set {
                // Changing the key after children are loaded changes which children the filters
                // accept, since both filters read this property whenever they are evaluated.
                if ((this._uidUsuario != value)) {
                    this.RaiseDataMemberChanging("UidUsuario");
                    this.ValidateProperty("UidUsuario", value);
                    this._uidUsuario = value;
                    this.RaiseDataMemberChanged("UidUsuario");
                }
            }
        }
        
        /// <summary>
        /// The metadata text gives a fixed far-future date as DefaultValue, but this class does not
        /// apply it; the field stays default(DateTime) until assigned.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[new DateTime(2099, 12, 31)];DataFor" +
            "matString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[Date" +
            "TimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_AUTENTI" +
            "CACAO.VIGENCIA_FINAL]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_AUTENTICACAO.VIGENCIA_FINAL", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Vigência Final", Order=8)]
        public System.DateTime VigenciaFinal {
            get {
                return this._vigenciaFinal;
            }
            set {
                if ((this._vigenciaFinal != value)) {
                    this.RaiseDataMemberChanging("VigenciaFinal");
                    this.ValidateProperty("VigenciaFinal", value);
                    this._vigenciaFinal = value;
                    this.RaiseDataMemberChanged("VigenciaFinal");
                }
            }
        }
        
        /// <summary>
        /// As with VigenciaFinal, the fixed DefaultValue date in the metadata text is not applied
        /// here, so a new instance starts at DateTime.MinValue.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[new DateTime(2013, 01, 01)];DataFor" +
            "matString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[Date" +
            "TimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_AUTENTI" +
            "CACAO.VIGENCIA_INICIAL]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_AUTENTICACAO.VIGENCIA_INICIAL", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Vigência Inicial", Order=9)]
        public System.DateTime VigenciaInicial {
            get {
                return this._vigenciaInicial;
            }
            set {
                if ((this._vigenciaInicial != value)) {
                    this.RaiseDataMemberChanging("VigenciaInicial");
                    this.ValidateProperty("VigenciaInicial", value);
                    this._vigenciaInicial = value;
                    this.RaiseDataMemberChanged("VigenciaInicial");
                }
            }
        }
        
        /// <summary>
        /// Attach callback of TcsIdentidadeExternaList, run when a child is added to the
        /// collection; it points the child's back-reference at this parent so both sides of the
        /// association agree.
        /// </summary>
        private void AttachTcsIdentidadeExternaList(TcsIdentidadeExterna entity) {
            entity.TcsUsuarioAutenticacao = this;
        }
        
        /// <summary>
        /// Detach callback, run when a child is removed from the collection; it clears the child's
        /// back-reference to this parent.
        /// </summary>
        private void DetachTcsIdentidadeExternaList(TcsIdentidadeExterna entity) {
            entity.TcsUsuarioAutenticacao = null;
        }
        
        /// <summary>
        /// Membership test: a TcsIdentidadeExterna belongs to this collection exactly when its
        /// UidUsuario equals this entity's UidUsuario, so a loaded child with a matching key
        /// appears here without an explicit Add.
        /// </summary>
        private bool FilterTcsIdentidadeExternaList(TcsIdentidadeExterna entity) {
            return (entity.UidUsuario == this.UidUsuario);
        }
        
        /// <summary>
        /// Attach callback of TcsUsuarioAcessoList; it sets the added child's back-reference to
        /// this parent, the same as the external-identity list does.
        /// </summary>
        private void AttachTcsUsuarioAcessoList(TcsUsuarioAcesso entity) {
            entity.TcsUsuarioAutenticacao = this;
        }
        
        /// <summary>
        /// Detach callback of TcsUsuarioAcessoList; it sets the removed child's back-reference to
        /// null.
        /// </summary>
        private void DetachTcsUsuarioAcessoList(TcsUsuarioAcesso entity) {
            entity.TcsUsuarioAutenticacao = null;
        }
        
        /// <summary>
        /// A TcsUsuarioAcesso is in the collection only while its UidUsuario equals this entity's
        /// UidUsuario, which is checked against the current key value each time.
        /// </summary>
        private bool FilterTcsUsuarioAcessoList(TcsUsuarioAcesso entity) {
            return (entity.UidUsuario == this.UidUsuario);
        }
        
        /// <summary>
        /// Identity the base Entity uses to tell instances apart; it returns the boxed Guid from
        /// the backing field and ignores TemporaryUidUsuario.
        /// </summary>
        public override object GetIdentity() {
            return this._uidUsuario;
        }
    }
}

namespace Beltaro.TCS0101.BO.TcsExecutaImportacao {
    /// <summary>
    /// A file record proxy keyed by the int IdArquivo, with TcsArquivoImportar children composed
    /// under it (the hierarchy text also lists TcsArquivoLog under those children). As in the class
    /// above, its attributes are metadata only, and its setters follow the same guard, notify,
    /// validate, store, notify order.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_ARQUIVO.ID_ARQUIVO")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsExecutaImportacao", Name="TcsArquivo")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Arquivos];SizeGridConfigurations[];ReplicationKey" +
        "[];CompositionHierarchy[TcsArquivo,TcsArquivo.TcsArquivoImportar,TcsArquivoImportar.TcsArquivoLog];IsAggre" +
        "gationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdArquiv" +
        "o];ReadOnly[false];Entities[TCS_ARQUIVO:IdArquivo];SubQueryInfo[];EdmEntityName[TCS_ARQUIVO];EdmParentEnt" +
        "ityName[];IsIQueryable[true]")]
    public sealed class TcsArquivo : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing field of the integer key; it starts at 0 and GetIdentity reads it directly.
        /// </summary>
        private int _idArquivo;
        
        /// <summary>
        /// Stays null until TcsArquivoImportarList is first read; the getter then creates the
        /// collection and caches it here.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityCollection<TcsArquivoImportar> _tcsArquivoImportarList;
        
        /// <summary>
        /// Kept apart from _idArquivo and not read by GetIdentity or by the child filter.
        /// </summary>
        private int _temporaryIdArquivo;
        
        /// <summary>
        /// Empty constructor: IdArquivo and TemporaryIdArquivo start at 0, and the child collection
        /// is not created until first read.
        /// </summary>
        public TcsArquivo() {
        }
        
        /// <summary>
        /// Integer key, read by GetIdentity and compared with each child's IdArquivoFk by
        /// FilterTcsArquivoImportarList; for example, with IdArquivo = 7, only children whose
        /// IdArquivoFk is 7 appear in TcsArquivoImportarList.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrien" +
            "tation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedFie" +
            "ld[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO.ID_ARQUIVO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_ARQUIVO.ID_ARQUIVO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="ID", Order=6)]
        public int IdArquivo {
            get {
                return this._idArquivo;
            }
            set {
                // Same guard as the other setters: assigning 7 while the field already holds 7
                // raises no notifications and skips validation.
                if ((this._idArquivo != value)) {
                    this.RaiseDataMemberChanging("IdArquivo");
                    this.ValidateProperty("IdArquivo", value);
                    this._idArquivo = value;
                    this.RaiseDataMemberChanged("IdArquivo");
                }
            }
        }
        
        /// <summary>
        /// The association maps the parent's IdArquivo to the child's IdArquivoFk, so on this
        /// relation the key names differ between parent and child.
        /// </summary>
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsArquivo_TcsArquivoImportar", "IdArquivo", "IdArquivoFk")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.ServiceModel.DomainServices.Client.EntityCollection<TcsArquivoImportar> TcsArquivoImportarList {
            get {
                // Built once, on the first read of the property, with this instance's filter,
                // attach and detach callbacks.
                if ((this._tcsArquivoImportarList == null)) {
                    this._tcsArquivoImportarList = new System.ServiceModel.DomainServices.Client.EntityCollection<TcsArquivoImportar>(this, "TcsArquivoImportarList", this.FilterTcsArquivoImportarList, this.AttachTcsArquivoImportarList, this.DetachTcsArquivoImportarList);
                }
                return this._tcsArquivoImportarList;
            }
        }
        
        /// <summary>
        /// Not a key: it has no KeyAttribute and no RoundtripOriginal, and changing it leaves
        /// identity and child matching untouched.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Description="Temporary Key", Name="ID (Tmp)", Order=6)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int TemporaryIdArquivo {
            get {
                return this._temporaryIdArquivo;
            }
            set {
                if ((this._temporaryIdArquivo != value)) {
                    this.RaiseDataMemberChanging("TemporaryIdArquivo");
                    this.ValidateProperty("TemporaryIdArquivo", value);
                    this._temporaryIdArquivo = value;
                    this.RaiseDataMemberChanged("TemporaryIdArquivo");
                }
            }
        }
        
        /// <summary>
        /// Attach callback of TcsArquivoImportarList, run when a child is added; it points the
        /// child's TcsArquivo back-reference at this parent.
        /// </summary>
        private void AttachTcsArquivoImportarList(TcsArquivoImportar entity) {
            entity.TcsArquivo = this;
        }
        
        /// <summary>
        /// Detach callback, run when a child is removed; it clears the child's TcsArquivo
        /// back-reference.
        /// </summary>
        private void DetachTcsArquivoImportarList(TcsArquivoImportar entity) {
            entity.TcsArquivo = null;
        }
        
        /// <summary>
        /// Membership test: a child belongs here when its IdArquivoFk equals this IdArquivo. If
        /// IdArquivo changes from 7 to 8, children holding 7 stop matching and children holding 8
        /// start matching.
        /// </summary>
        private bool FilterTcsArquivoImportarList(TcsArquivoImportar entity) {
            return (entity.IdArquivoFk == this.IdArquivo);
        }
        
        /// <summary>
        /// Identity for the base Entity: returns the boxed int key from the backing field and
        /// ignores TemporaryIdArquivo.
        /// </summary>
        public override object GetIdentity() {
            return this._idArquivo;
        }
    }
}
