/*
 * Defines a client-side entity for one TCS_TRANSACAO_AUTORIZACAO row, plus an empty complex type
 * declared alongside it. Each scalar property setter runs the same sequence: it does nothing when
 * the value is unchanged, and otherwise raises a changing notification, validates against the
 * property's attributes, stores the value and raises a changed notification. The
 * TcsObjetoAutorizacao navigation property builds its EntityRef lazily, filtered on a matching
 * UidObjeto. Assigning a parent keeps UidObjeto and both parents' child lists in step. GetIdentity
 * reports UidTransacao as the entity's identity.
 */
namespace Beltaro.TCS0101.BO.TcsAutorizacao {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// The 'TcsTransacaoAutorizacaoChild' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'TCS_TRANSACAO_AUTORIZACAO' entity set.
    /// </remarks>
    [FunctionalPoint("ClassDescription[ ];DisplayName[Transação];SizeGridConfigurations[];Replicatio" +
        "nKey[];CompositionHierarchy[];IsAggregationView[false];ForceAggregationPaging[fa" +
        "lse];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyN" +
        "ame[UidTransacao];ReadOnly[false];Entities[TCS_TRANSACAO_AUTORIZACAO:UidTransaca" +
        "o];SubQueryInfo[Select 1 From TCS_TRANSACAO_AUTORIZACAO as #Alias#  where #Alias" +
        "#.TCS_OBJETO_AUTORIZACAO.UID_OBJETO == #ParentAlias#.UID_OBJETO];EdmEntityName[TC" +
        "S_TRANSACAO_AUTORIZACAO];EdmParentEntityName[TCS_OBJETO_AUTORIZACAO];IsIQueryabl" +
        "e[true]")]
    [BeltaroPublicationView(EdmName="Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO", PrimaryKeys="TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao", Name="TcsTransacaoAutorizacaoChild")]
    public sealed class TcsTransacaoAutorizacaoChild : Entity {
        
        private string _classeNome;
        
        private string _codTransacao;
        
        private string _descTransacao;
        
        private bool _inativo;
        
        private byte _lxTipoTransacao;
        
        /// <summary>
        /// Stays null until the TcsObjetoAutorizacao getter first runs, and that getter is the only
        /// place that creates it.
        /// </summary>
        private EntityRef<TcsObjetoAutorizacao> _tcsObjetoAutorizacao;
        
        /// <summary>
        /// Backs TemporaryUidTransacao, which has no key, required or publication-field attribute,
        /// unlike UidTransacao below.
        /// </summary>
        private Guid _temporaryUidTransacao;
        
        private Guid _uidObjeto;
        
        private Guid _uidTransacao;
        
        /// <summary>
        /// Leaves every field at its default: null strings, false, zero, Guid.Empty and no
        /// EntityRef yet.
        /// </summary>
        public TcsTransacaoAutorizacaoChild() {
        }
        
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [DisplayAttribute(AutoGenerateField=true, Name="Classe", Order=1)]
        [BeltaroStringLength(250)]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME", LookUpInfo="")]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fa" +
            "lse];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];D" +
            "ataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME]")]
        public string ClasseNome {
            // Returns the stored string as is, so a new entity returns null until a value is
            // assigned.
            get {
                return this._classeNome;
            }
            set {
                // String inequality compares by value, so assigning an equal string raises no
                // events and skips validation entirely.
                if ((this._classeNome != value)) {
                    // The changing notification is raised before validation and before the field
                    // is written, so listeners still see the old value.
                    this.RaiseDataMemberChanging("ClasseNome");
                    // Checks the value against this property's attributes, which include a
                    // required rule and a 250-character length limit, before it is stored.
                    this.ValidateProperty("ClasseNome", value);
                    this._classeNome = value;
                    // Raised only after the field holds the new value, so handlers that read
                    // ClasseNome get the updated string.
                    this.RaiseDataMemberChanged("ClasseNome");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(10)]
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Name="Código", Order=2)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.COD_TRANSACAO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_AUTORIZACAO.COD_TRANSACAO", LookUpInfo="")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        public string CodTransacao {
            get {
                return this._codTransacao;
            }
            set {
                // Same guard as ClasseNome: an unchanged code triggers nothing; validation uses
                // the 10-character limit declared above.
                if ((this._codTransacao != value)) {
                    this.RaiseDataMemberChanging("CodTransacao");
                    this.ValidateProperty("CodTransacao", value);
                    this._codTransacao = value;
                    this.RaiseDataMemberChanged("CodTransacao");
                }
            }
        }
        
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO", LookUpInfo="")]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [DisplayAttribute(AutoGenerateField=true, Name="Descrição", Order=3)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
            "tion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO]")]
        public string DescTransacao {
            get {
                return this._descTransacao;
            }
            set {
                // An unchanged description is ignored; otherwise the value is validated against
                // the 60-character limit before it is stored.
                if ((this._descTransacao != value)) {
                    this.RaiseDataMemberChanging("DescTransacao");
                    this.ValidateProperty("DescTransacao", value);
                    this._descTransacao = value;
                    this.RaiseDataMemberChanged("DescTransacao");
                }
            }
        }
        
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_AUTORIZACAO.INATIVO", LookUpInfo="")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Name="Inativo", Order=4)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.INATIVO]")]
        public bool Inativo {
            get {
                return this._inativo;
            }
            set {
                // Only a real flip between true and false raises events, so setting false on a new
                // entity does nothing.
                if ((this._inativo != value)) {
                    this.RaiseDataMemberChanging("Inativo");
                    this.ValidateProperty("Inativo", value);
                    this._inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        /// <summary>
        /// This is the only property here whose required attribute sets ForceAlways=true.
        /// </summary>
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_AUTORIZACAO.LX_TIPO_TRANSACAO", LookUpInfo="")]
        [BeltaroRequiredAttribute(ForceAlways=true, ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Name="Tipo Transação", Order=5)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[false];DomainName[TipoTransacao];KpiName[];KpiRelatedAttribute[];Defa" +
            "ultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];A" +
            "ggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[]" +
            ";ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.LX_TIPO_TRANSACAO" +
            "]")]
        public byte LxTipoTransacao {
            get {
                return this._lxTipoTransacao;
            }
            set {
                // Byte comparison, so values range from 0 to 255, and assigning the current value,
                // including the default 0, is a no-op.
                if ((this._lxTipoTransacao != value)) {
                    this.RaiseDataMemberChanging("LxTipoTransacao");
                    this.ValidateProperty("LxTipoTransacao", value);
                    this._lxTipoTransacao = value;
                    this.RaiseDataMemberChanged("LxTipoTransacao");
                }
            }
        }
        
        /// <summary>
        /// The association ties this entity's UidObjeto to the parent's UidObjeto and marks this
        /// side as holding the foreign key.
        /// </summary>
        [XmlIgnore()]
        [XmlAttribute()]
        [AssociationAttribute("FK_TcsObjetoAutorizacao_TcsTransacaoAutorizacaoChild", "UidObjeto", "UidObjeto", IsForeignKey=true)]
        [DisplayAttribute(AutoGenerateField=false)]
        public TcsObjetoAutorizacao TcsObjetoAutorizacao {
            get {
                // Lazily creates the EntityRef on first access, passing the filter method that
                // matches a candidate parent by UidObjeto.
                if ((this._tcsObjetoAutorizacao == null)) {
                    this._tcsObjetoAutorizacao = new EntityRef<TcsObjetoAutorizacao>(this, "TcsObjetoAutorizacao", this.FilterTcsObjetoAutorizacao);
                }
                // Returns whatever entity the EntityRef currently resolves, which may be null when
                // no parent matches.
                return this._tcsObjetoAutorizacao.Entity;
            }
            set {
                // Reading through the getter, not the field, guarantees _tcsObjetoAutorizacao
                // exists before it is dereferenced below.
                TcsObjetoAutorizacao previous = this.TcsObjetoAutorizacao;
                // Assigning the parent that is already set does nothing, so no validation, list
                // changes or notifications occur.
                if ((previous != value)) {
                    this.ValidateProperty("TcsObjetoAutorizacao", value);
                    // Detaches from the old parent first: it clears the reference and removes this
                    // child from that parent's list, so the child never sits in two lists.
                    if ((previous != null)) {
                        this._tcsObjetoAutorizacao.Entity = null;
                        previous.TcsTransacaoAutorizacaoChildList.Remove(this);
                    }
                    // Copies the new parent's key into the foreign key. For example, a parent with
                    // UidObjeto G sets UidObjeto to G, so FilterTcsObjetoAutorizacao accepts it.
                    if ((value != null)) {
                        this.UidObjeto = value.UidObjeto;
                    }
                    else {
                        // A null parent resets the foreign key to Guid.Empty, which raises
                        // UidObjeto's own change events if it was set.
                        this.UidObjeto = default(Guid);
                    }
                    // Stored after UidObjeto is updated, so the reference and the foreign key
                    // agree by the time the parent's list is changed.
                    this._tcsObjetoAutorizacao.Entity = value;
                    if ((value != null)) {
                        // Adds this child to the new parent's collection, mirroring the removal
                        // from the previous parent above.
                        value.TcsTransacaoAutorizacaoChildList.Add(this);
                    }
                    // Uses a plain property-changed notification, while the data-member events for
                    // the key change come from the UidObjeto setter.
                    this.RaisePropertyChanged("TcsObjetoAutorizacao");
                }
            }
        }
        
        /// <summary>
        /// Marked as the temporary key by its display description, and it has no round-trip
        /// attribute.
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=false, Name="Uid Transacao (Tmp)", Description="Temporary Key", Order=7)]
        [XmlAttribute()]
        public Guid TemporaryUidTransacao {
            get {
                return this._temporaryUidTransacao;
            }
            set {
                if ((this._temporaryUidTransacao != value)) {
                    this.RaiseDataMemberChanging("TemporaryUidTransacao");
                    this.ValidateProperty("TemporaryUidTransacao", value);
                    this._temporaryUidTransacao = value;
                    this.RaiseDataMemberChanged("TemporaryUidTransacao");
                }
            }
        }
        
        /// <summary>
        /// Setting this directly changes only the scalar value; it is the value
        /// FilterTcsObjetoAutorizacao matches parents against.
        /// </summary>
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField=false, Name="Uid Objeto", Order=5)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclude" +
            "dAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO.UI" +
            "D_OBJETO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO.UID_OBJETO", LookUpInfo="")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        public Guid UidObjeto {
            get {
                return this._uidObjeto;
            }
            set {
                // Guid value comparison, so assigning an equal Guid raises no events.
                if ((this._uidObjeto != value)) {
                    this.RaiseDataMemberChanging("UidObjeto");
                    this.ValidateProperty("UidObjeto", value);
                    this._uidObjeto = value;
                    this.RaiseDataMemberChanged("UidObjeto");
                }
            }
        }
        
        /// <summary>
        /// The key attribute makes this the entity key, and GetIdentity below returns the same
        /// field.
        /// </summary>
        [KeyAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO", LookUpInfo="")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=false, Name="Uid Transacao", Order=7)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true" +
            "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO]")]
        public Guid UidTransacao {
            get {
                return this._uidTransacao;
            }
            set {
                // An unchanged key is ignored; a new key is validated before it replaces the old
                // one.
                if ((this._uidTransacao != value)) {
                    this.RaiseDataMemberChanging("UidTransacao");
                    this.ValidateProperty("UidTransacao", value);
                    this._uidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                }
            }
        }
        
        /// <summary>
        /// Filter predicate for the EntityRef: a parent matches only when its UidObjeto equals this
        /// child's current UidObjeto.
        /// </summary>
        private bool FilterTcsObjetoAutorizacao(TcsObjetoAutorizacao entity) {
            return (entity.UidObjeto == this.UidObjeto);
        }

        /// <summary>
        /// Returns the boxed UidTransacao field, so an entity whose key was never assigned reports
        /// Guid.Empty as its identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _uidTransacao;
        }
    }
    
    /// <summary>
    /// A complex object with no members of its own, so only its base type's behaviour applies.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
    public sealed class TcsTransacaoAutorizacaoChildVisualStateRule : ComplexObject {

        /// <summary>
        /// Parameterless constructor with an empty body.
        /// </summary>
        public TcsTransacaoAutorizacaoChildVisualStateRule() {
        }

    }
}
