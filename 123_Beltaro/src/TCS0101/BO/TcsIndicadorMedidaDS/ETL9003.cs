/*
 * Defines two client-side RIA Services entities and one empty complex type. The child row holds a
 * decimal lower and upper limit, an optional integer colour, a code, a description and a nullable
 * flag, and links to a parent row through a Guid foreign key. Every scalar setter runs the same
 * steps: return if the value is equal, raise the changing notification, validate, store, then
 * raise the changed notification. The parent-child link is kept in step from both ends. The
 * child's reference setter moves the row between parents' collections and writes the foreign key,
 * while the parent collection's attach and detach callbacks set that reference. Each entity
 * reports its own Guid key field as its identity.
 */
namespace Beltaro.TCS0101.BO.TcsIndicadorMedidaDS {
    /// <summary>
    /// Child entity for one range row. It is keyed by UidIndiceMedida, which GetIdentity returns,
    /// and it belongs to the TcsIndicadorMedida whose key equals its UidIndicadorMedida.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName = "Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys = "TCS_INDICADOR_INDICE.UID_INDICE_MEDIDA")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsIndicadorMedidaDS", Name = "TcsIndicadorIndice")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Faixas];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidIndiceMedida];ReadOnly[false];Entities[TCS_INDICADOR_INDICE:UidIndiceMedida];SubQueryInfo[Select 1 From TCS_INDICADOR_INDICE as #Alias#  where #Alias#.TCS_INDICADOR_MEDIDA.UID_INDICADOR_MEDIDA == #ParentAlias#.UID_INDICADOR_MEDIDA];EdmEntityName[TCS_INDICADOR_INDICE];EdmParentEntityName[TCS_INDICADOR_MEDIDA];IsIQueryable[true]")]
    public sealed class TcsIndicadorIndice : System.ServiceModel.DomainServices.Client.Entity {
        
        private string _codIndiceMedida;
        
        private string _descIndiceMedida;
        
        /// <summary>
        /// Nullable, so null, false and true are three distinct states, and any move between two of
        /// them counts as a change in the setter.
        /// </summary>
        private System.Nullable<bool> _indicaMedidaAlvo;
        
        /// <summary>
        /// Decimal fields start at 0m on a new instance. The setter compares with decimal equality,
        /// which ignores scale.
        /// </summary>
        private decimal _limiteInferior;
        
        private decimal _limiteSuperior;
        
        /// <summary>
        /// Starts as null because the constructor assigns nothing. No default colour value is
        /// applied anywhere in this class.
        /// </summary>
        private System.Nullable<int> _rgb;
        
        /// <summary>
        /// Created lazily by the TcsIndicadorMedida getter and null until that getter first runs.
        /// The reference setter therefore reads the property before it touches this field.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<TcsIndicadorMedida> _tcsIndicadorMedida;
        
        /// <summary>
        /// A second Guid that is tracked like any other property. Neither GetIdentity nor either
        /// association filter uses it.
        /// </summary>
        private System.Guid _temporaryUidIndiceMedida;
        
        /// <summary>
        /// Foreign key to the parent. FilterTcsIndicadorMedida matches parents on it, and the
        /// reference setter overwrites it whenever the parent changes.
        /// </summary>
        private System.Guid _uidIndicadorMedida;
        
        /// <summary>
        /// Primary key and the value GetIdentity returns. It stays Guid.Empty until assigned.
        /// </summary>
        private System.Guid _uidIndiceMedida;
        
        public TcsIndicadorIndice() {
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Código", Order=6)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];O" +
            "rderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Fil" +
            "terDataKey[TCS_INDICADOR_INDICE.COD_INDICE_MEDIDA]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_INDICADOR_INDICE.COD_INDICE_MEDIDA", LookUpInfo="")]
        [Beltaro.Tools.BeltaroStringLength(20)]
        public string CodIndiceMedida {
            get {
                return this._codIndiceMedida;
            }
            set {
                // String != compares by value, so assigning an equal string returns with no
                // events. Null and an empty string count as different, so swapping one for the
                // other raises both notifications.
                if ((this._codIndiceMedida != value)) {
                    // The changing notification goes out before validation and storage, so
                    // listeners still see the old value. If ValidateProperty throws, the field
                    // keeps its old value and no changed notification is raised.
                    this.RaiseDataMemberChanging("CodIndiceMedida");
                    this.ValidateProperty("CodIndiceMedida", value);
                    this._codIndiceMedida = value;
                    this.RaiseDataMemberChanged("CodIndiceMedida");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fal" +
            "se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[TCS_INDICADOR_INDICE.DESC_INDICE_MEDIDA]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Descrição", Order=5)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_INDICADOR_INDICE.DESC_INDICE_MEDIDA", LookUpInfo="")]
        [Beltaro.Tools.BeltaroStringLength(60)]
        public string DescIndiceMedida {
            get {
                return this._descIndiceMedida;
            }
            set {
                // Same guard-notify-validate-store order as CodIndiceMedida. Only this property's
                // name and the incoming value reach ValidateProperty.
                if ((this._descIndiceMedida != value)) {
                    this.RaiseDataMemberChanging("DescIndiceMedida");
                    this.ValidateProperty("DescIndiceMedida", value);
                    this._descIndiceMedida = value;
                    this.RaiseDataMemberChanged("DescIndiceMedida");
                }
            }
        }
        
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[TCS_INDICADOR_INDICE.INDICA_MEDIDA_ALVO]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Ativo", Order=7)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_INDICADOR_INDICE.INDICA_MEDIDA_ALVO", LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<bool> IndicaMedidaAlvo {
            get {
                return this._indicaMedidaAlvo;
            }
            set {
                // Lifted comparison on bool?: null != false evaluates true. Setting false on a
                // flag that is still null, or clearing a set flag back to null, raises both
                // notifications.
                if ((this._indicaMedidaAlvo != value)) {
                    this.RaiseDataMemberChanging("IndicaMedidaAlvo");
                    this.ValidateProperty("IndicaMedidaAlvo", value);
                    this._indicaMedidaAlvo = value;
                    this.RaiseDataMemberChanged("IndicaMedidaAlvo");
                }
            }
        }
        
        [Beltaro.Tools.FunctionalPoint("Precision[20:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fal" +
            "se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[TCS_INDICADOR_INDICE.LIMITE_INFERIOR]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Limite Inferior", Order=2)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_INDICADOR_INDICE.LIMITE_INFERIOR", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal LimiteInferior {
            get {
                return this._limiteInferior;
            }
            set {
                // Decimal equality ignores trailing zeros. With the field at 1.0m, assigning 1.00m
                // counts as unchanged, so no events fire and the stored value keeps its original
                // scale.
                if ((this._limiteInferior != value)) {
                    this.RaiseDataMemberChanging("LimiteInferior");
                    this.ValidateProperty("LimiteInferior", value);
                    this._limiteInferior = value;
                    this.RaiseDataMemberChanged("LimiteInferior");
                }
            }
        }
        
        [Beltaro.Tools.FunctionalPoint("Precision[20:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fal" +
            "se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[TCS_INDICADOR_INDICE.LIMITE_SUPERIOR]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Limite Superior", Order=3)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_INDICADOR_INDICE.LIMITE_SUPERIOR", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal LimiteSuperior {
            get {
                return this._limiteSuperior;
            }
            set {
                // Validation here receives only this property's name and value. This setter does
                // not compare the new value with LimiteInferior.
                if ((this._limiteSuperior != value)) {
                    this.RaiseDataMemberChanging("LimiteSuperior");
                    this.ValidateProperty("LimiteSuperior", value);
                    this._limiteSuperior = value;
                    this.RaiseDataMemberChanged("LimiteSuperior");
                }
            }
        }
        
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
            "[false];FilterDataKey[TCS_INDICADOR_INDICE.RGB]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Cor", Order=4)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_INDICADOR_INDICE.RGB", LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<int> Rgb {
            get {
                return this._rgb;
            }
            set {
                // Null and 0 are distinct for int?. Setting 0 on a new instance, whose field is
                // null, raises both notifications, while setting null again does nothing.
                if ((this._rgb != value)) {
                    this.RaiseDataMemberChanging("Rgb");
                    this.ValidateProperty("Rgb", value);
                    this._rgb = value;
                    this.RaiseDataMemberChanged("Rgb");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsIndicadorMedida_TcsIndicadorIndice", "UidIndicadorMedida", "UidIndicadorMedida", IsForeignKey=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TcsIndicadorMedida TcsIndicadorMedida {
            get {
                // Builds the EntityRef on first read and passes FilterTcsIndicadorMedida, so the
                // reference resolves to a loaded parent whose key equals this row's foreign key.
                if ((this._tcsIndicadorMedida == null)) {
                    this._tcsIndicadorMedida = new System.ServiceModel.DomainServices.Client.EntityRef<TcsIndicadorMedida>(this, "TcsIndicadorMedida", this.FilterTcsIndicadorMedida);
                }
                return this._tcsIndicadorMedida.Entity;
            }
            set {
                // Reading through the property, not the field, makes the getter create the
                // EntityRef, so the field is non-null for the steps below.
                TcsIndicadorMedida previousValue = this.TcsIndicadorMedida;
                // This equality check also ends the mutual calls with the parent's collection
                // callbacks. Once both ends agree, the nested assignment finds the same value and
                // returns.
                if ((previousValue != value)) {
                    // Validation runs before any link is changed, so a failure leaves the old
                    // parent, the foreign key and both collections as they were.
                    this.ValidateProperty("TcsIndicadorMedida", value);
                    if ((previousValue != null)) {
                        // The reference is cleared before the row is removed from the old parent's
                        // list. Remove fires that parent's detach callback, which sets this
                        // property to null; since it already reads null, that nested call is a
                        // no-op.
                        this._tcsIndicadorMedida.Entity = null;
                        previousValue.TcsIndicadorIndiceList.Remove(this);
                    }
                    if ((value != null)) {
                        // Copying the parent's key keeps the foreign key matching the reference.
                        // For example, parent key G gives this row foreign key G, so
                        // FilterTcsIndicadorMedida and the parent's FilterTcsIndicadorIndiceList
                        // both match it.
                        this.UidIndicadorMedida = value.UidIndicadorMedida;
                    }
                    else {
                        // Detaching from any parent writes Guid.Empty into the foreign key.
                        this.UidIndicadorMedida = default(System.Guid);
                    }
                    // The reference is assigned before the row is added to the new parent's list.
                    // That list's attach callback sets this property back to the same parent,
                    // finds it equal and returns at once.
                    this._tcsIndicadorMedida.Entity = value;
                    if ((value != null)) {
                        value.TcsIndicadorIndiceList.Add(this);
                    }
                    // The reference gets only a property-changed notification. The data-member
                    // changing and changed pair for this move came from the UidIndicadorMedida
                    // assignment above.
                    this.RaisePropertyChanged("TcsIndicadorMedida");
                }
            }
        }
        
        /// <summary>
        /// Hidden from generated fields. It is an ordinary tracked property, not the key, and it
        /// plays no part in identity or the association.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Description="Temporary Key", Name="Uid Indice Medida (Tmp)", Order=1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Guid TemporaryUidIndiceMedida {
            get {
                return this._temporaryUidIndiceMedida;
            }
            set {
                if ((this._temporaryUidIndiceMedida != value)) {
                    this.RaiseDataMemberChanging("TemporaryUidIndiceMedida");
                    this.ValidateProperty("TemporaryUidIndiceMedida", value);
                    this._temporaryUidIndiceMedida = value;
                    this.RaiseDataMemberChanged("TemporaryUidIndiceMedida");
                }
            }
        }
        
        /// <summary>
        /// This setter itself touches only the key field. Assigning TcsIndicadorMedida is the path
        /// that writes this key together with the reference and both collections.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Uid Indicador Medida", Order=1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[TCS_INDICADOR_INDICE.TCS_INDICADOR_MEDIDA.UID_INDICADOR_MEDIDA]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_INDICADOR_INDICE.TCS_INDICADOR_MEDIDA.UID_INDICADOR_MEDIDA", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Guid UidIndicadorMedida {
            get {
                return this._uidIndicadorMedida;
            }
            set {
                if ((this._uidIndicadorMedida != value)) {
                    this.RaiseDataMemberChanging("UidIndicadorMedida");
                    this.ValidateProperty("UidIndicadorMedida", value);
                    this._uidIndicadorMedida = value;
                    this.RaiseDataMemberChanged("UidIndicadorMedida");
                }
            }
        }
        
        /// <summary>
        /// Marked as the key, and the field behind it is what GetIdentity returns. Changing it
        /// changes the identity this row reports.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Uid Indice Medida", Order=1)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[fal" +
            "se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[TCS_INDICADOR_INDICE.UID_INDICE_MEDIDA]")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_INDICADOR_INDICE.UID_INDICE_MEDIDA", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Guid UidIndiceMedida {
            get {
                return this._uidIndiceMedida;
            }
            set {
                if ((this._uidIndiceMedida != value)) {
                    this.RaiseDataMemberChanging("UidIndiceMedida");
                    this.ValidateProperty("UidIndiceMedida", value);
                    this._uidIndiceMedida = value;
                    this.RaiseDataMemberChanged("UidIndiceMedida");
                }
            }
        }

        /// <summary>
        /// Used by the EntityRef to pick the parent among loaded entities. A candidate matches only
        /// when its UidIndicadorMedida equals this row's foreign key.
        /// </summary>
        private bool FilterTcsIndicadorMedida(TcsIndicadorMedida entity) {
            return (entity.UidIndicadorMedida == this.UidIndicadorMedida);
        }
        
        /// <summary>
        /// Returns the key field directly as the identity the entity set tracks by. A new instance
        /// reports Guid.Empty until UidIndiceMedida is assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._uidIndiceMedida;
        }
    }

    /// <summary>
    /// Declares no members, so it carries no data of its own beyond what ComplexObject provides.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsIndicadorMedidaDS")]
    public sealed class TcsIndicadorIndiceVisualStateRule : System.ServiceModel.DomainServices.Client.ComplexObject {
        
        public TcsIndicadorIndiceVisualStateRule() {
        }
    }
}

namespace Beltaro.TCS0101.BO.TcsIndicadorMedidaDS {
    /// <summary>
    /// Parent entity keyed by UidIndicadorMedida. It owns a collection of TcsIndicadorIndice rows,
    /// which belong to it when their foreign key equals this key.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Indicador de Medidas];SizeGridConfigurations[];Repli" +
        "cationKey[];CompositionHierarchy[TcsIndicadorMedida,TcsIndicadorMedida.TcsIndica" +
        "dorIndice];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDeta" +
        "ilsOnDemand[true];TemporaryKeyName[UidIndicadorMedida];ReadOnly[false];Entities[" +
        "TCS_INDICADOR_MEDIDA:UidIndicadorMedida];SubQueryInfo[];EdmEntityName[TCS_INDICAD" +
        "OR_MEDIDA];EdmParentEntityName[];IsIQueryable[true]")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_INDICADOR_MEDIDA.UID_INDICADOR_MEDIDA")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsIndicadorMedidaDS", Name="TcsIndicadorMedida")]
    public sealed class TcsIndicadorMedida : System.ServiceModel.DomainServices.Client.Entity {
        
        private string _codIndicadorMedida;
        
        private string _descIndicadorMedida;
        
        /// <summary>
        /// Created lazily by the TcsIndicadorIndiceList getter together with its filter and its
        /// attach and detach callbacks.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityCollection<TcsIndicadorIndice> _tcsIndicadorIndiceList;
        
        /// <summary>
        /// Tracked like other properties. GetIdentity and the collection filter do not read it.
        /// </summary>
        private System.Guid _temporaryUidIndicadorMedida;
        
        /// <summary>
        /// Primary key. GetIdentity returns it, and FilterTcsIndicadorIndiceList compares each
        /// child's foreign key with it.
        /// </summary>
        private System.Guid _uidIndicadorMedida;
        
        public TcsIndicadorMedida() {
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Código", Order=2)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[TCS_INDICADOR_MEDIDA.COD_INDICADOR_MEDIDA]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_INDICADOR_MEDIDA.COD_INDICADOR_MEDIDA", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CodIndicadorMedida {
            get {
                return this._codIndicadorMedida;
            }
            set {
                // Same guard-notify-validate-store order as the child's setters. An equal string,
                // compared by value, raises nothing.
                if ((this._codIndicadorMedida != value)) {
                    this.RaiseDataMemberChanging("CodIndicadorMedida");
                    this.ValidateProperty("CodIndicadorMedida", value);
                    this._codIndicadorMedida = value;
                    this.RaiseDataMemberChanged("CodIndicadorMedida");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Descrição", Order=3)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fal" +
            "se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[TCS_INDICADOR_MEDIDA.DESC_INDICADOR_MEDIDA]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_INDICADOR_MEDIDA.DESC_INDICADOR_MEDIDA", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string DescIndicadorMedida {
            get {
                return this._descIndicadorMedida;
            }
            set {
                if ((this._descIndicadorMedida != value)) {
                    this.RaiseDataMemberChanging("DescIndicadorMedida");
                    this.ValidateProperty("DescIndicadorMedida", value);
                    this._descIndicadorMedida = value;
                    this.RaiseDataMemberChanged("DescIndicadorMedida");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsIndicadorMedida_TcsIndicadorIndice", "UidIndicadorMedida", "UidIndicadorMedida")]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.ServiceModel.DomainServices.Client.EntityCollection<TcsIndicadorIndice> TcsIndicadorIndiceList {
            get {
                // The collection is built on first read, with the filter deciding which loaded
                // rows belong and the callbacks running when rows are added or removed.
                if ((this._tcsIndicadorIndiceList == null)) {
                    this._tcsIndicadorIndiceList = new System.ServiceModel.DomainServices.Client.EntityCollection<TcsIndicadorIndice>(this, "TcsIndicadorIndiceList", this.FilterTcsIndicadorIndiceList, this.AttachTcsIndicadorIndiceList, this.DetachTcsIndicadorIndiceList);
                }
                return this._tcsIndicadorIndiceList;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Description="Temporary Key", Name="Uid Indicador Medida (Tmp)", Order=1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Guid TemporaryUidIndicadorMedida {
            get {
                return this._temporaryUidIndicadorMedida;
            }
            set {
                if ((this._temporaryUidIndicadorMedida != value)) {
                    this.RaiseDataMemberChanging("TemporaryUidIndicadorMedida");
                    this.ValidateProperty("TemporaryUidIndicadorMedida", value);
                    this._temporaryUidIndicadorMedida = value;
                    this.RaiseDataMemberChanged("TemporaryUidIndicadorMedida");
                }
            }
        }
        
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_INDICADOR_MEDIDA.UID_INDICADOR_MEDIDA", LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Uid Indicador Medida", Order=1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[fal" +
            "se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[TCS_INDICADOR_MEDIDA.UID_INDICADOR_MEDIDA]")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Guid UidIndicadorMedida {
            get {
                return this._uidIndicadorMedida;
            }
            set {
                // This setter rewrites only the parent's own key. Children whose foreign key still
                // holds the old value stop matching FilterTcsIndicadorIndiceList.
                if ((this._uidIndicadorMedida != value)) {
                    this.RaiseDataMemberChanging("UidIndicadorMedida");
                    this.ValidateProperty("UidIndicadorMedida", value);
                    this._uidIndicadorMedida = value;
                    this.RaiseDataMemberChanged("UidIndicadorMedida");
                }
            }
        }

        /// <summary>
        /// Runs when a row is added to the list. It routes through the child's reference setter,
        /// which writes the child's foreign key and returns early because the reference already
        /// equals this parent.
        /// </summary>
        private void AttachTcsIndicadorIndiceList(TcsIndicadorIndice entity) {
            entity.TcsIndicadorMedida = this;
        }
        
        /// <summary>
        /// Runs when a row is removed. Setting the child's reference to null also sets its foreign
        /// key to Guid.Empty through the same setter.
        /// </summary>
        private void DetachTcsIndicadorIndiceList(TcsIndicadorIndice entity) {
            entity.TcsIndicadorMedida = null;
        }

        /// <summary>
        /// Decides membership by key. For example, a row with foreign key G appears in the list
        /// only of the parent whose UidIndicadorMedida is G.
        /// </summary>
        private bool FilterTcsIndicadorIndiceList(TcsIndicadorIndice entity) {
            return (entity.UidIndicadorMedida == this.UidIndicadorMedida);
        }
        
        /// <summary>
        /// Returns the key field as this parent's identity. It is Guid.Empty on a new instance
        /// until UidIndicadorMedida is assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._uidIndicadorMedida;
        }
    }
}
