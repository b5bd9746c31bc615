/*
 * Defines a client-side RIA Services entity for one layout row of an authorization object, along
 * with an empty complex type that shares its contract namespace. Every scalar property uses the
 * same setter sequence: skip if the value is unchanged, raise the changing notification, validate,
 * store the field, then raise the changed notification. The TcsObjetoAutorizacao navigation
 * property links a layout to its parent through the UidObjeto foreign key. It resolves the parent
 * lazily through an EntityRef filtered on that key and keeps the parent's
 * TcsObjetoAutorizacaoLayoutList in step when the link changes. Entity identity comes from
 * UidObjetoConteudo, the property marked with KeyAttribute.
 */
namespace Beltaro.TCS0101.BO.TcsAutorizacao {
    using Beltaro.Tools;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Data contract serialization matches on this namespace and name, so changing either breaks
    /// the exchange with any peer using the same contract. The FunctionalPoint string names
    /// UidObjetoConteudo as the temporary key and lists TCS_OBJETO_AUTORIZACAO_CONTEUDO and
    /// TCS_LAYOUT_AUTORIZACAO as entities. Its sub-query ties rows to the parent
    /// TCS_OBJETO_AUTORIZACAO through UID_OBJETO.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao", Name="TcsObjetoAutorizacaoLayout")]
    [BeltaroPublicationView(EdmName="Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO", PrimaryKeys="TCS_OBJETO_AUTORIZACAO_CONTEUDO.UID_OBJETO_CONTEUDO")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Layouts];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidObjetoConteudo];ReadOnly[false];Entities[TCS_OBJETO_AUTORIZACAO_CONTEUDO:UidObjetoConteudo|TCS_LAYOUT_AUTORIZACAO:UidLayout];SubQueryInfo[Select 1 From TCS_OBJETO_AUTORIZACAO_CONTEUDO as #Alias#  where #Alias#.TCS_OBJETO_AUTORIZACAO.UID_OBJETO == #ParentAlias#.UID_OBJETO];EdmEntityName[TCS_OBJETO_AUTORIZACAO_CONTEUDO];EdmParentEntityName[TCS_OBJETO_AUTORIZACAO];IsIQueryable[true]")]
    public sealed class TcsObjetoAutorizacaoLayout : Entity {
        
        /// <summary>
        /// Backing field for ConteudoXml, the only string property marked BeltaroRequired; it
        /// carries no length-limit attribute.
        /// </summary>
        private string _conteudoXml;
        
        /// <summary>
        /// Backing field for DescLayout, limited to 60 characters by the BeltaroStringLength on its
        /// property.
        /// </summary>
        private string _descLayout;
        
        /// <summary>
        /// Backing field for Detalhes, limited to 500 characters by the BeltaroStringLength on its
        /// property.
        /// </summary>
        private string _detalhes;
        
        /// <summary>
        /// Backing field for Idioma, limited to 18 characters by the BeltaroStringLength on its
        /// property.
        /// </summary>
        private string _idioma;
        
        /// <summary>
        /// Nullable, so null stays distinct from false; the setter treats a move from null to false
        /// as a real change.
        /// </summary>
        private System.Nullable<bool> _inativo;
        
        /// <summary>
        /// A plain bool, unlike the other flags, so a new entity starts at false and this field
        /// never holds null.
        /// </summary>
        private bool _layoutBeltaro;
        
        /// <summary>
        /// Nullable flag; null, true and false are three distinct states for the setter's change
        /// check.
        /// </summary>
        private System.Nullable<bool> _layoutPadrao;
        
        /// <summary>
        /// Limited to 10 characters; the property's FunctionalPoint ties it to the
        /// TipoConteudoObjeto domain shown as a ComboBox.
        /// </summary>
        private string _lxConteudoObjeto;
        
        /// <summary>
        /// Nullable byte, so the field holds 0 to 255 or null; the property's FunctionalPoint gives
        /// precision 3 and the TipoLayout domain.
        /// </summary>
        private System.Nullable<byte> _lxTipoLayout;
        
        /// <summary>
        /// Nullable flag with the same three-state change behaviour as Inativo.
        /// </summary>
        private System.Nullable<bool> _possuiFiltro;
        
        /// <summary>
        /// Nullable even though its property is marked BeltaroRequired, so null can reach the
        /// required rule in the setter.
        /// </summary>
        private System.Nullable<bool> _publico;
        
        /// <summary>
        /// Created lazily by the TcsObjetoAutorizacao getter and null until that property is first
        /// read; code that uses this field must go through the getter first, as the setter does.
        /// </summary>
        private EntityRef<TcsObjetoAutorizacao> _tcsObjetoAutorizacao;
        
        /// <summary>
        /// Client-side key kept apart from UidObjetoConteudo; unlike the other data fields it
        /// carries no RoundtripOriginal or BeltaroPublicationField attribute.
        /// </summary>
        private System.Guid _temporaryUidObjetoConteudo;
        
        /// <summary>
        /// Guid.Empty on a new entity; the property's FunctionalPoint marks it as an automatic
        /// sequence.
        /// </summary>
        private System.Guid _uidLayout;
        
        /// <summary>
        /// Foreign key to the parent TcsObjetoAutorizacao; the navigation setter writes it, and
        /// FilterTcsObjetoAutorizacao reads it to find the parent.
        /// </summary>
        private System.Guid _uidObjeto;
        
        /// <summary>
        /// Primary key, returned by GetIdentity; it is Guid.Empty until assigned.
        /// </summary>
        private System.Guid _uidObjetoConteudo;
        
        /// <summary>
        /// Nullable timestamp; the property's FunctionalPoint formats it with the short date
        /// pattern d.
        /// </summary>
        private System.Nullable<System.DateTime> _ultAtualizacao;
        
        /// <summary>
        /// Initializes a new instance of the TcsObjetoAutorizacaoLayout class.
        /// </summary>
        public TcsObjetoAutorizacaoLayout() {
        }
        
        /// <summary>
        /// Gets or sets the 'ConteudoXml' value.
        /// </summary>
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(Order=1, Name="Conteudo Xml", AutoGenerateField=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationField(EdmKey="TCS_OBJETO_AUTORIZACAO_CONTEUDO.CONTEUDO_XML", LookUpInfo="")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_" +
            "OBJETO_AUTORIZACAO_CONTEUDO.CONTEUDO_XML]")]
        public string ConteudoXml {
            get {
                return this._conteudoXml;
            }
            set {
                // Strings compare by value here, so assigning an equal string raises no
                // notifications and skips validation; a move from null to an empty string still
                // counts as a change.
                if ((this._conteudoXml != value)) {
                    // Raised before validation and before the field is written, so change tracking
                    // still sees the old value, which RoundtripOriginal sends back with updates.
                    this.RaiseDataMemberChanging("ConteudoXml");
                    // Checks the new value against this property's validation attributes, here
                    // BeltaroRequired, before anything is stored.
                    this.ValidateProperty("ConteudoXml", value);
                    // The field is written only after validation returns, so a value that fails
                    // never lands here through this setter.
                    this._conteudoXml = value;
                    // Raised after the write, so listeners that read ConteudoXml in response get
                    // the new value.
                    this.RaiseDataMemberChanged("ConteudoXml");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DescLayout' value.
        /// </summary>
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(Order=1, Name="Descrição", AutoGenerateField=true)]
        [BeltaroStringLength(60)]
        [XmlAttributeAttribute()]
        [BeltaroPublicationField(EdmKey="TCS_OBJETO_AUTORIZACAO_CONTEUDO.TCS_LAYOUT_AUTORIZACAO_LISTA.DESC_LAYOUT", LookUpInfo="")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Or" +
            "derByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OB" +
            "JETO_AUTORIZACAO_CONTEUDO.TCS_LAYOUT_AUTORIZACAO_LISTA.DESC_LAYOUT]")]
        public string DescLayout {
            get {
                return this._descLayout;
            }
            set {
                // Same sequence as ConteudoXml; the only rule attached here is the 60-character
                // length.
                if ((this._descLayout != value)) {
                    this.RaiseDataMemberChanging("DescLayout");
                    // With BeltaroStringLength(60), a 61-character description is checked at this
                    // point before _descLayout changes.
                    this.ValidateProperty("DescLayout", value);
                    this._descLayout = value;
                    this.RaiseDataMemberChanged("DescLayout");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Detalhes' value.
        /// </summary>
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(Order=2, Name="Detalhes", AutoGenerateField=true)]
        [BeltaroStringLength(500)]
        [XmlAttributeAttribute()]
        [BeltaroPublicationField(EdmKey="TCS_OBJETO_AUTORIZACAO_CONTEUDO.TCS_LAYOUT_AUTORIZACAO_LISTA.DETALHES", LookUpInfo="")]
        [FunctionalPoint("Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKe" +
            "y[TCS_OBJETO_AUTORIZACAO_CONTEUDO.TCS_LAYOUT_AUTORIZACAO_LISTA.DETALHES]")]
        public string Detalhes {
            get {
                return this._detalhes;
            }
            set {
                if ((this._detalhes != value)) {
                    this.RaiseDataMemberChanging("Detalhes");
                    // The 500-character limit from BeltaroStringLength is checked here; a
                    // 500-character value is within it, and 501 characters is not.
                    this.ValidateProperty("Detalhes", value);
                    this._detalhes = value;
                    this.RaiseDataMemberChanged("Detalhes");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Idioma' value.
        /// </summary>
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(Order=3, Name="Idioma", AutoGenerateField=true)]
        [BeltaroStringLength(18)]
        [XmlAttributeAttribute()]
        [BeltaroPublicationField(EdmKey="TCS_OBJETO_AUTORIZACAO_CONTEUDO.TCS_LAYOUT_AUTORIZACAO_LISTA.IDIOMA", LookUpInfo="")]
        [FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[" +
            "TCS_OBJETO_AUTORIZACAO_CONTEUDO.TCS_LAYOUT_AUTORIZACAO_LISTA.IDIOMA]")]
        public string Idioma {
            get {
                return this._idioma;
            }
            set {
                if ((this._idioma != value)) {
                    this.RaiseDataMemberChanging("Idioma");
                    // The 18-character limit on Idioma is checked here, before the field is
                    // written.
                    this.ValidateProperty("Idioma", value);
                    this._idioma = value;
                    this.RaiseDataMemberChanged("Idioma");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Inativo' value.
        /// </summary>
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(Order=4, Name="Inativo", AutoGenerateField=true)]
        [XmlAttributeAttribute()]
        [BeltaroPublicationField(EdmKey="TCS_OBJETO_AUTORIZACAO_CONTEUDO.TCS_LAYOUT_AUTORIZACAO_LISTA.INATIVO", LookUpInfo="")]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey" +
            "[TCS_OBJETO_AUTORIZACAO_CONTEUDO.TCS_LAYOUT_AUTORIZACAO_LISTA.INATIVO]")]
        public System.Nullable<bool> Inativo {
            get {
                return this._inativo;
            }
            set {
                // Lifted nullable comparison: null and false are different. Moving null to false,
                // or false to null, runs the full sequence, while false to false does nothing.
                if ((this._inativo != value)) {
                    this.RaiseDataMemberChanging("Inativo");
                    this.ValidateProperty("Inativo", value);
                    this._inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LayoutBeltaro' value.
        /// </summary>
        [DisplayAttribute(Order=0, AutoGenerateField=true)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationField(EdmKey="true", LookUpInfo="")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[" +
            "true]")]
        public bool LayoutBeltaro {
            get {
                return this._layoutBeltaro;
            }
            set {
                // Plain bool comparison, so only a flip between true and false runs the sequence.
                if ((this._layoutBeltaro != value)) {
                    this.RaiseDataMemberChanging("LayoutBeltaro");
                    // LayoutBeltaro is a non-nullable bool, so its required rule always holds;
                    // false is a valid value.
                    this.ValidateProperty("LayoutBeltaro", value);
                    this._layoutBeltaro = value;
                    this.RaiseDataMemberChanged("LayoutBeltaro");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LayoutPadrao' value.
        /// </summary>
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(Order=5, Name="Padrão", AutoGenerateField=true)]
        [XmlAttributeAttribute()]
        [BeltaroPublicationField(EdmKey="TCS_OBJETO_AUTORIZACAO_CONTEUDO.TCS_LAYOUT_AUTORIZACAO_LISTA.LAYOUT_PADRAO", LookUpInfo="")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKe" +
            "y[TCS_OBJETO_AUTORIZACAO_CONTEUDO.TCS_LAYOUT_AUTORIZACAO_LISTA.LAYOUT_PADRAO]")]
        public System.Nullable<bool> LayoutPadrao {
            get {
                return this._layoutPadrao;
            }
            set {
                // Same three-state comparison as Inativo; only a real change among null, true and
                // false raises notifications.
                if ((this._layoutPadrao != value)) {
                    this.RaiseDataMemberChanging("LayoutPadrao");
                    this.ValidateProperty("LayoutPadrao", value);
                    this._layoutPadrao = value;
                    this.RaiseDataMemberChanged("LayoutPadrao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LxConteudoObjeto' value.
        /// </summary>
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(Order=2, Name="Tipo Conteúdo", AutoGenerateField=true)]
        [BeltaroStringLength(10)]
        [XmlAttributeAttribute()]
        [BeltaroPublicationField(EdmKey="TCS_OBJETO_AUTORIZACAO_CONTEUDO.LX_CONTEUDO_OBJETO", LookUpInfo="")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[TipoConteudoObjeto];KpiName[];KpiRelatedAttribute[];DefaultVal" +
            "ue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[TCS_OBJETO_AUTORIZACAO_CONTEUDO.LX_CONTEUDO_OBJETO]")]
        public string LxConteudoObjeto {
            get {
                return this._lxConteudoObjeto;
            }
            set {
                if ((this._lxConteudoObjeto != value)) {
                    this.RaiseDataMemberChanging("LxConteudoObjeto");
                    // Checks the 10-character limit from BeltaroStringLength before the field is
                    // written.
                    this.ValidateProperty("LxConteudoObjeto", value);
                    this._lxConteudoObjeto = value;
                    this.RaiseDataMemberChanged("LxConteudoObjeto");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LxTipoLayout' value.
        /// </summary>
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(Order=6, Name="Tipo", AutoGenerateField=true)]
        [XmlAttributeAttribute()]
        [BeltaroPublicationField(EdmKey="TCS_OBJETO_AUTORIZACAO_CONTEUDO.TCS_LAYOUT_AUTORIZACAO_LISTA.LX_TIPO_LAYOUT", LookUpInfo="")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[TipoLayout];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[TCS_OBJETO_AUTORIZACAO_CONTEUDO.TCS_LAYOUT_AUTORIZACAO_LISTA.LX_TIPO_LAYOUT]")]
        public System.Nullable<byte> LxTipoLayout {
            get {
                return this._lxTipoLayout;
            }
            set {
                // The comparison lifts over byte?, so 0 and null differ: assigning 0 to a field
                // holding null counts as a change.
                if ((this._lxTipoLayout != value)) {
                    this.RaiseDataMemberChanging("LxTipoLayout");
                    this.ValidateProperty("LxTipoLayout", value);
                    this._lxTipoLayout = value;
                    this.RaiseDataMemberChanged("LxTipoLayout");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PossuiFiltro' value.
        /// </summary>
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(Order=7, Name="Possui Filtro", AutoGenerateField=true)]
        [XmlAttributeAttribute()]
        [BeltaroPublicationField(EdmKey="TCS_OBJETO_AUTORIZACAO_CONTEUDO.TCS_LAYOUT_AUTORIZACAO_LISTA.POSSUI_FILTRO", LookUpInfo="")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKe" +
            "y[TCS_OBJETO_AUTORIZACAO_CONTEUDO.TCS_LAYOUT_AUTORIZACAO_LISTA.POSSUI_FILTRO]")]
        public System.Nullable<bool> PossuiFiltro {
            get {
                return this._possuiFiltro;
            }
            set {
                if ((this._possuiFiltro != value)) {
                    this.RaiseDataMemberChanging("PossuiFiltro");
                    // Same nullable-flag sequence as Inativo and LayoutPadrao.
                    this.ValidateProperty("PossuiFiltro", value);
                    this._possuiFiltro = value;
                    this.RaiseDataMemberChanged("PossuiFiltro");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Publico' value.
        /// </summary>
        [DisplayAttribute(Order=0, AutoGenerateField=true)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationField(EdmKey="true", LookUpInfo="")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[" +
            "true]")]
        public System.Nullable<bool> Publico {
            get {
                return this._publico;
            }
            set {
                if ((this._publico != value)) {
                    this.RaiseDataMemberChanging("Publico");
                    // Publico is nullable yet marked BeltaroRequired, so unlike LayoutBeltaro a
                    // null value reaches the required rule here.
                    this.ValidateProperty("Publico", value);
                    this._publico = value;
                    this.RaiseDataMemberChanged("Publico");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TcsObjetoAutorizacao' value.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=false)]
        [AssociationAttribute("FK_TcsObjetoAutorizacao_TcsObjetoAutorizacaoLayout", "UidObjeto", "UidObjeto", IsForeignKey=true)]
        [XmlAttributeAttribute()]
        [XmlIgnoreAttribute()]
        public TcsObjetoAutorizacao TcsObjetoAutorizacao {
            get {
                // The EntityRef is built on first read and bound to this entity, the member name
                // and FilterTcsObjetoAutorizacao; later reads reuse it.
                if ((this._tcsObjetoAutorizacao == null)) {
                    this._tcsObjetoAutorizacao = new EntityRef<TcsObjetoAutorizacao>(this, "TcsObjetoAutorizacao", this.FilterTcsObjetoAutorizacao);
                }
                // Entity resolves the parent using the filter, so the result follows the current
                // UidObjeto rather than a cached object.
                return this._tcsObjetoAutorizacao.Entity;
            }
            set {
                // Reading through the getter both captures the old parent and makes sure
                // _tcsObjetoAutorizacao exists before the writes below.
                TcsObjetoAutorizacao previous = this.TcsObjetoAutorizacao;
                if ((previous != value)) {
                    // Validation runs before any link is changed, so the old parent stays attached
                    // until the new value has been checked.
                    this.ValidateProperty("TcsObjetoAutorizacao", value);
                    // The old link is cleared, and this layout is removed from the old parent's
                    // list, before the new parent is set, so the old parent never keeps this
                    // layout in its list.
                    if ((previous != null)) {
                        this._tcsObjetoAutorizacao.Entity = null;
                        previous.TcsObjetoAutorizacaoLayoutList.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is updated before Entity is assigned, so the filter, which
                        // compares UidObjeto, agrees with the entity being attached; this also
                        // raises UidObjeto's own notifications.
                        this.UidObjeto = value.UidObjeto;
                    }
                    else {
                        // Detaching sets the foreign key to Guid.Empty. The UidObjeto rule is
                        // BeltaroRequired, and Guid.Empty is the value it sees.
                        this.UidObjeto = default(global::System.Guid);
                    }
                    this._tcsObjetoAutorizacao.Entity = value;
                    if ((value != null)) {
                        // Adding to the new parent's list comes last, after both key and reference
                        // point to that parent.
                        value.TcsObjetoAutorizacaoLayoutList.Add(this);
                    }
                    // Uses RaisePropertyChanged rather than the data-member pair because the
                    // change tracking for this link goes through UidObjeto above.
                    this.RaisePropertyChanged("TcsObjetoAutorizacao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TemporaryUidObjetoConteudo' value.
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Order=3, Name="Uid Objeto Conteudo (Tmp)", Description="Temporary Key", AutoGenerateField=false)]
        [XmlAttributeAttribute()]
        public System.Guid TemporaryUidObjetoConteudo {
            get {
                return this._temporaryUidObjetoConteudo;
            }
            set {
                // Runs the same change and validation sequence as the mapped fields, even though
                // this key has no publication mapping.
                if ((this._temporaryUidObjetoConteudo != value)) {
                    this.RaiseDataMemberChanging("TemporaryUidObjetoConteudo");
                    this.ValidateProperty("TemporaryUidObjetoConteudo", value);
                    this._temporaryUidObjetoConteudo = value;
                    this.RaiseDataMemberChanged("TemporaryUidObjetoConteudo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UidLayout' value.
        /// </summary>
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(Order=8, Name="Uid Objeto Conteudo", AutoGenerateField=false)]
        [XmlAttributeAttribute()]
        [BeltaroPublicationField(EdmKey="TCS_OBJETO_AUTORIZACAO_CONTEUDO.TCS_LAYOUT_AUTORIZACAO_LISTA.UID_OBJETO_CONTEUDO", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterD" +
            "ataKey[TCS_OBJETO_AUTORIZACAO_CONTEUDO.TCS_LAYOUT_AUTORIZACAO_LISTA.UID_OBJETO_CONTEUDO]")]
        public System.Guid UidLayout {
            get {
                return this._uidLayout;
            }
            set {
                if ((this._uidLayout != value)) {
                    this.RaiseDataMemberChanging("UidLayout");
                    // Changing UidLayout does not touch UidObjetoConteudo or the identity returned
                    // by GetIdentity.
                    this.ValidateProperty("UidLayout", value);
                    this._uidLayout = value;
                    this.RaiseDataMemberChanged("UidLayout");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UidObjeto' value.
        /// </summary>
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(Order=5, Name="Uid Objeto", AutoGenerateField=false)]
        [XmlAttributeAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroPublicationField(EdmKey="TCS_OBJETO_AUTORIZACAO_CONTEUDO.TCS_OBJETO_AUTORIZACAO.UID_OBJETO", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Filter" +
            "DataKey[TCS_OBJETO_AUTORIZACAO_CONTEUDO.TCS_OBJETO_AUTORIZACAO.UID_OBJETO]")]
        public System.Guid UidObjeto {
            get {
                return this._uidObjeto;
            }
            set {
                // Also written by the TcsObjetoAutorizacao setter. Setting UidObjeto directly does
                // not assign _tcsObjetoAutorizacao.Entity, but the next read of the navigation
                // property filters on the new value.
                if ((this._uidObjeto != value)) {
                    this.RaiseDataMemberChanging("UidObjeto");
                    this.ValidateProperty("UidObjeto", value);
                    this._uidObjeto = value;
                    this.RaiseDataMemberChanged("UidObjeto");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UidObjetoConteudo' value.
        /// </summary>
        [EditableAttribute(true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(Order=3, Name="Uid Objeto Conteudo", AutoGenerateField=false)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationField(EdmKey="TCS_OBJETO_AUTORIZACAO_CONTEUDO.UID_OBJETO_CONTEUDO", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterData" +
            "Key[TCS_OBJETO_AUTORIZACAO_CONTEUDO.UID_OBJETO_CONTEUDO]")]
        public System.Guid UidObjetoConteudo {
            get {
                return this._uidObjetoConteudo;
            }
            set {
                if ((this._uidObjetoConteudo != value)) {
                    this.RaiseDataMemberChanging("UidObjetoConteudo");
                    // This is the key that GetIdentity returns, so a value accepted here changes
                    // the entity's identity.
                    this.ValidateProperty("UidObjetoConteudo", value);
                    this._uidObjetoConteudo = value;
                    this.RaiseDataMemberChanged("UidObjetoConteudo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UltAtualizacao' value.
        /// </summary>
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(Order=10, Name="Última Atualização", AutoGenerateField=true)]
        [XmlAttributeAttribute()]
        [BeltaroPublicationField(EdmKey="TCS_OBJETO_AUTORIZACAO_CONTEUDO.TCS_LAYOUT_AUTORIZACAO_LISTA.ULT_ATUALIZACAO", LookUpInfo="")]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false" +
            "];FilterDataKey[TCS_OBJETO_AUTORIZACAO_CONTEUDO.TCS_LAYOUT_AUTORIZACAO_LISTA.ULT_ATUALIZACAO]")]
        public System.Nullable<System.DateTime> UltAtualizacao {
            get {
                return this._ultAtualizacao;
            }
            set {
                // Nullable comparison, so clearing a date to null counts as a change; two equal
                // DateTime values do not.
                if ((this._ultAtualizacao != value)) {
                    this.RaiseDataMemberChanging("UltAtualizacao");
                    this.ValidateProperty("UltAtualizacao", value);
                    this._ultAtualizacao = value;
                    this.RaiseDataMemberChanged("UltAtualizacao");
                }
            }
        }
        
        /// <summary>
        /// Filter given to the EntityRef: a candidate parent matches when its UidObjeto equals this
        /// layout's UidObjeto. For example, with UidObjeto at Guid.Empty, only a parent whose key
        /// is also Guid.Empty would match.
        /// </summary>
        private bool FilterTcsObjetoAutorizacao(TcsObjetoAutorizacao entity) {
            return (entity.UidObjeto == this.UidObjeto);
        }
        
        #region Standard Silverlight business entity method
        /// <summary>
        /// Returns the boxed UidObjetoConteudo, the KeyAttribute property, rather than
        /// TemporaryUidObjetoConteudo. Until the key is assigned, every new instance reports
        /// Guid.Empty as its identity.
        /// </summary>
        public override object GetIdentity() {
            return this._uidObjetoConteudo;
        }
        #endregion
    }
    
    /// <summary>
    /// Complex type with only a parameterless constructor and no data members; it shares the
    /// entity's contract namespace but takes its contract name from the class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
    public sealed class TcsObjetoAutorizacaoLayoutVisualStateRule : ComplexObject {
        
        /// <summary>
        /// Initializes a new instance of the TcsObjetoAutorizacaoLayoutVisualStateRule
        /// class.
        /// </summary>
        public TcsObjetoAutorizacaoLayoutVisualStateRule() {
        }
    }
}
