/*
 * Defines a client-side RIA Services entity mapped by its attributes to the TCS_TRANSACAO keys:
 * text, flag and type-code fields, a reference to its parent TcsObjeto, and an empty complex type
 * beside it. Every scalar setter runs the same sequence. It skips an unchanged value, announces
 * the change, validates the incoming value against the property's attributes, stores it, then
 * announces completion. The parent reference is kept in step with the UidObjeto foreign key, which
 * the lazily built reference also uses to find the parent among loaded entities. GetIdentity
 * supplies the entity's identity from UidTransacao.
 */
namespace Beltaro.TCS0101.BO.TcsObjeto
{
    
    
    /// <summary>
    /// The class metadata ties each row to its parent through a subquery on UID_OBJETO. This
    /// matches the UidObjeto foreign key and the FilterTcsObjeto predicate used by the TcsObjeto
    /// reference.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_TRANSACAO.UID_TRANSACAO")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace=@"http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsObjeto", Name="TcsTransacao")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Transação];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultE" +
        "ntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidTransacao];ReadOnly[false];Entities[TCS_TRANSACAO:UidTransacao];SubQueryInfo[Select 1 From TCS_TRANSACAO as #Alias#  where #Alias#.UID_OBJETO == #ParentAlias#.UID_OBJETO];EdmEntityName[TCS_TRANSACAO];EdmParentEntityName[TCS_OBJETO];IsIQueryable[true]")]
    public sealed class TcsTransacao : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Each backing field is written only through its property setter, so every assignment is
        /// validated and tracked. Writing a field directly would skip both.
        /// </summary>
        private string _classeNome;
        
        private string _codTransacao;
        
        private string _descTransacao;
        
        private bool _inativo;
        
        /// <summary>
        /// A byte, so the type code ranges from 0 to 255. The property metadata ties it to a
        /// TipoTransacao domain shown as a combo box.
        /// </summary>
        private byte _lxTipoTransacao;
        
        /// <summary>
        /// Stays null until TcsObjeto is first read or assigned. The getter creates it on demand.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<TcsObjeto> _tcsObjeto;
        
        /// <summary>
        /// Kept apart from _uidTransacao; GetIdentity never reads it.
        /// </summary>
        private System.Guid _temporaryUidTransacao;
        
        private System.Guid _uidObjeto;
        
        /// <summary>
        /// Key value, returned boxed by GetIdentity. It is Guid.Empty on a new instance until
        /// assigned.
        /// </summary>
        private System.Guid _uidTransacao;
        
        public TcsTransacao()
        {
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Classe", Order=1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fals" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Fil" +
            "terDataKey[TCS_TRANSACAO.CLASSE_NOME]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO.CLASSE_NOME", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(250)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string ClasseNome
        {
            get
            {
                return this._classeNome;
            }
            set
            {
                // An equal string (compared by value with the string != operator) returns at once,
                // with no validation and no events. Otherwise the order matters. The changing
                // notice lets the entity do its pre-change work while the old value is still in
                // place. Validation sees the new value before it is stored. The changed notice
                // fires only once the field holds it.
                if ((this._classeNome != value))
                {
                    this.RaiseDataMemberChanging("ClasseNome");
                    this.ValidateProperty("ClasseNome", value);
                    this._classeNome = value;
                    this.RaiseDataMemberChanged("ClasseNome");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Código", Order=2)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[f" +
            "alse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Fi" +
            "lterDataKey[TCS_TRANSACAO.COD_TRANSACAO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO.COD_TRANSACAO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodTransacao
        {
            get
            {
                return this._codTransacao;
            }
            set
            {
                // Same guarded sequence as ClasseNome; the length attribute allows up to 10
                // characters here.
                if ((this._codTransacao != value))
                {
                    this.RaiseDataMemberChanging("CodTransacao");
                    this.ValidateProperty("CodTransacao", value);
                    this._codTransacao = value;
                    this.RaiseDataMemberChanged("CodTransacao");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Descrição", Order=3)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[TCS_TRANSACAO.DESC_TRANSACAO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO.DESC_TRANSACAO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string DescTransacao
        {
            get
            {
                return this._descTransacao;
            }
            set
            {
                // Same sequence, with a 60-character length attribute.
                if ((this._descTransacao != value))
                {
                    this.RaiseDataMemberChanging("DescTransacao");
                    this.ValidateProperty("DescTransacao", value);
                    this._descTransacao = value;
                    this.RaiseDataMemberChanged("DescTransacao");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Inativo", Order=4)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[f" +
            "alse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];F" +
            "ilterDataKey[TCS_TRANSACAO.INATIVO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO.INATIVO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Inativo
        {
            get
            {
                return this._inativo;
            }
            set
            {
                // Compared by value: setting false on a new instance, which already holds false,
                // is a no-op and runs no validation. Setting true runs the full sequence.
                if ((this._inativo != value))
                {
                    this.RaiseDataMemberChanging("Inativo");
                    this.ValidateProperty("Inativo", value);
                    this._inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Lx Tipo Transacao", Order=5)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[f" +
            "alse];DomainName[TipoTransacao];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[TCS_TRANSACAO.LX_TIPO_TRANSACAO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO.LX_TIPO_TRANSACAO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public byte LxTipoTransacao
        {
            get
            {
                return this._lxTipoTransacao;
            }
            set
            {
                // A new instance starts at 0, the byte default. Assigning 0 before any other value
                // therefore skips validation and events entirely.
                if ((this._lxTipoTransacao != value))
                {
                    this.RaiseDataMemberChanging("LxTipoTransacao");
                    this.ValidateProperty("LxTipoTransacao", value);
                    this._lxTipoTransacao = value;
                    this.RaiseDataMemberChanged("LxTipoTransacao");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsObjeto_TcsTransacao", "UidObjeto", "UidObjeto", IsForeignKey=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TcsObjeto TcsObjeto
        {
            get
            {
                // The reference wrapper is built with this entity, the member name and
                // FilterTcsObjeto, which selects the parent whose UidObjeto matches. The setter
                // reads through this getter, so it can rely on _tcsObjeto being non-null.
                if ((this._tcsObjeto == null))
                {
                    this._tcsObjeto = new global::System.ServiceModel.DomainServices.Client.EntityRef<TcsObjeto>(this, "TcsObjeto", this.FilterTcsObjeto);
                }
                // Resolves the parent through the wrapper, using the current UidObjeto via the
                // filter.
                return this._tcsObjeto.Entity;
            }
            set
            {
                // Reading the property rather than the field both resolves the current parent and
                // ensures _tcsObjeto exists before the assignments below.
                TcsObjeto previous = this.TcsObjeto;
                // Reference comparison: assigning the same parent instance does nothing.
                if ((previous != value))
                {
                    // Validation runs before anything is detached, so the old link is still intact
                    // if the check stops the change.
                    this.ValidateProperty("TcsObjeto", value);
                    // Detach from the old parent on both sides: first clear the reference, then
                    // remove this transaction from the old parent's TcsTransacaoList.
                    if ((previous != null))
                    {
                        this._tcsObjeto.Entity = null;
                        previous.TcsTransacaoList.Remove(this);
                    }
                    // The foreign key is set before the reference, so FilterTcsObjeto already
                    // agrees with the new parent. For example, moving from parent A to parent B
                    // sets UidObjeto to B.UidObjeto, raising UidObjeto's own events, then points
                    // the reference at B. Assigning null sets UidObjeto to Guid.Empty instead.
                    if ((value != null))
                    {
                        this.UidObjeto = value.UidObjeto;
                    }
                    else
                    {
                        this.UidObjeto = default(System.Guid);
                    }
                    this._tcsObjeto.Entity = value;
                    // Join the new parent's collection last, once both the key and the reference
                    // point to it.
                    if ((value != null))
                    {
                        value.TcsTransacaoList.Add(this);
                    }
                    // Only a plain property-changed notice is raised here. The data-member
                    // changing and changed events come from the UidObjeto setter called above.
                    this.RaisePropertyChanged("TcsObjeto");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Description="Temporary Key", Name="Uid Transacao (Tmp)", Order=7)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Guid TemporaryUidTransacao
        {
            get
            {
                return this._temporaryUidTransacao;
            }
            set
            {
                // Same guarded sequence, but this property has no required, round-trip or length
                // attribute and is not the key.
                if ((this._temporaryUidTransacao != value))
                {
                    this.RaiseDataMemberChanging("TemporaryUidTransacao");
                    this.ValidateProperty("TemporaryUidTransacao", value);
                    this._temporaryUidTransacao = value;
                    this.RaiseDataMemberChanged("TemporaryUidTransacao");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Uid Objeto", Order=6)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[TCS_TRANSACAO.UID_OBJETO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO.UID_OBJETO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Guid UidObjeto
        {
            get
            {
                return this._uidObjeto;
            }
            set
            {
                // The TcsObjeto setter assigns this as part of re-parenting. This setter itself
                // touches neither parent's TcsTransacaoList.
                if ((this._uidObjeto != value))
                {
                    this.RaiseDataMemberChanging("UidObjeto");
                    this.ValidateProperty("UidObjeto", value);
                    this._uidObjeto = value;
                    this.RaiseDataMemberChanged("UidObjeto");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Uid Transacao", Order=7)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[f" +
            "alse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Fi" +
            "lterDataKey[TCS_TRANSACAO.UID_TRANSACAO]")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO.UID_TRANSACAO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Guid UidTransacao
        {
            get
            {
                return this._uidTransacao;
            }
            set
            {
                // Key member: a change here changes what GetIdentity returns for this instance.
                if ((this._uidTransacao != value))
                {
                    this.RaiseDataMemberChanging("UidTransacao");
                    this.ValidateProperty("UidTransacao", value);
                    this._uidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                }
            }
        }
        
        /// <summary>
        /// Match predicate for the lazy reference: true when a candidate parent's UidObjeto equals
        /// this entity's foreign key. The key is read at each call, so later key changes affect
        /// later lookups.
        /// </summary>
        private bool FilterTcsObjeto(TcsObjeto entity)
        {
            return (entity.UidObjeto == this.UidObjeto);
        }
        
        /// <summary>
        /// Returns the key field as a boxed Guid, read from the field so that no property logic
        /// runs.
        /// </summary>
        public override object GetIdentity()
        {
            return _uidTransacao;
        }
    }
    
    /// <summary>
    /// Complex type with no data members of its own; it adds nothing to the base ComplexObject.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace=@"http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsObjeto")]
    public sealed class TcsTransacaoVisualStateRule : global::System.ServiceModel.DomainServices.Client.ComplexObject
    {
        public TcsTransacaoVisualStateRule()
        {
        }
    }
}
