/*
 * Holds one filter expression row (condition, field, operator, value and optional parent id) as a
 * client-side RIA Services entity tied to a TcsUsuarioTransacaoFiltro. Every scalar setter follows
 * the same path: skip unchanged values, announce the change, validate the new value, store it,
 * then announce completion, so change tracking and validation only run on real changes. The row's
 * identity is the pair Id and IdFilter, returned by GetIdentity. The TcsUsuarioTransacaoFiltro
 * property keeps three things in step: the IdFilter foreign key, the lazily built EntityRef, and
 * the parent's TcsFiltroExpressaoViewList.
 */
namespace Beltaro.TCS0101.BO.TcsUsuario {
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using Beltaro.Tools;

    [BeltaroPublicationView(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TcsFiltroExpressaoView.EntityUniqueKey")]
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsUsuario", Name="TcsFiltroExpressaoView")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[TcsFiltroExpressaoView];SizeGridConfigurations[];ReplicationK" +
        "ey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapte" +
        "rs[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQuery" +
        "Info[Select 1 From  as #Alias# ];EdmEntityName[];EdmParentEntityName[TCS_USUARI" +
        "O_TRANSACAO_FILTRO];IsIQueryable[false]")]
    public sealed class TcsFiltroExpressaoView : Entity {
        
        private string _condition;
        
        private string _field;
        
        private int _id;
        
        private int _idFilter;
        
        private string _operator;
        
        private int? _parentId;
        
        /// <summary>
        /// Stays null until the TcsUsuarioTransacaoFiltro getter first runs and builds it, so other
        /// code should reach the related entity through that property rather than this field.
        /// </summary>
        private EntityRef<TcsUsuarioTransacaoFiltro> _tcsUsuarioTransacaoFiltro;
        
        private string _value;

        public TcsFiltroExpressaoView() {
        }

        /// <summary>
        /// Id and IdFilter together form the composite key, and both are passed to GetIdentity.
        /// </summary>
        [Editable(true)]
		[Key()]
        [Display(Name="Id", AutoGenerateField=true, Order=-1)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroPublicationField(EdmKey="", LookUpInfo="")]
        [RoundtripOriginal()]
        public int Id {
            get {
                return this._id;
            }
            set {
                // The guard means that assigning the value already held raises no notifications
                // and runs no validation.
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    // Validation sees the new value before it is stored, so if ValidateProperty
                    // throws, the field keeps its old value even though the changing notification
                    // has already been raised.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }

        /// <summary>
        /// IdFilter also serves as the foreign key matched against
        /// TcsUsuarioTransacaoFiltro.IdFiltro; the association setter writes it, so changing it
        /// directly can leave the loaded parent reference out of step.
        /// </summary>
        [Editable(true)]
		[Key()]
        [Display(Name="IdFilter", AutoGenerateField=false, Order=-1)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[]")]
		[BeltaroPublicationField(EdmKey="", LookUpInfo="")]
        [RoundtripOriginal()]
        public int IdFilter {
            get {
                return this._idFilter;
            }
            set {
                // This is a plain int comparison, so re-setting the same filter id is a no-op.
                if ((this._idFilter != value)) {
                    this.RaiseDataMemberChanging("IdFilter");
                    this.ValidateProperty("IdFilter", value);
                    this._idFilter = value;
                    this.RaiseDataMemberChanged("IdFilter");
                }
            }
        }

        [Editable(true)]
        [Display(Name="Condição", AutoGenerateField=true, Order=-1)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[FilterCondition];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[]")]
		[BeltaroPublicationField(EdmKey="", LookUpInfo="")]
        [RoundtripOriginal()]
        public string Condition {
            get {
                return this._condition;
            }
            set {
                // String inequality compares contents, so setting an equal string does nothing;
                // null and an empty string count as different and do trigger the change path.
                if ((this._condition != value)) {
                    this.RaiseDataMemberChanging("Condition");
                    this.ValidateProperty("Condition", value);
                    this._condition = value;
                    this.RaiseDataMemberChanged("Condition");
                }
            }
        }

        [Editable(true)]
        [Display(Name="Expressão", AutoGenerateField=true, Order=-1)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[t" +
            "rue];FilterDataKey[]")]
		[BeltaroPublicationField(EdmKey="", LookUpInfo="string#Field#true#::LookUpTables##false#false###Beltaro.TCS0101.BO.TcsFiltro#IE" +
            "numerable")]
        [RoundtripOriginal()]
        public string Field {
            get {
                return this._field;
            }
            set {
                // Field is typed free text here; lookup behavior comes only from the publication
                // attributes above it.
                if ((this._field != value)) {
                    this.RaiseDataMemberChanging("Field");
                    this.ValidateProperty("Field", value);
                    this._field = value;
                    this.RaiseDataMemberChanged("Field");
                }
            }
        }

        [Editable(true)]
        [Display(Name="Operador", AutoGenerateField=true, Order=-1)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[FilterOperator];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[]")]
		[BeltaroPublicationField(EdmKey="", LookUpInfo="")]
        [RoundtripOriginal()]
        public string Operator {
            get {
                return this._operator;
            }
            set {
                // The comparison and notification order match the other setters, so observers see
                // Changing, then validation, then Changed.
                if ((this._operator != value)) {
                    this.RaiseDataMemberChanging("Operator");
                    this.ValidateProperty("Operator", value);
                    this._operator = value;
                    this.RaiseDataMemberChanged("Operator");
                }
            }
        }

        [Editable(true)]
        [Display(Name="Parent Id", AutoGenerateField=false, Order=-1)]
        [XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[]")]
		[BeltaroPublicationField(EdmKey="", LookUpInfo="")]
        public int? ParentId {
            get {
                return this._parentId;
            }
            set {
                // Lifted nullable comparison: null to null is unchanged, but null to 0 counts as a
                // change and raises events.
                if ((this._parentId != value)) {
                    this.RaiseDataMemberChanging("ParentId");
                    this.ValidateProperty("ParentId", value);
                    this._parentId = value;
                    this.RaiseDataMemberChanged("ParentId");
                }
            }
        }

        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [XmlAttribute()]
        [Association("FK_TcsUsuarioTransacaoFiltro_TcsFiltroExpressaoView", "IdFilter", "IdFiltro", IsForeignKey=true)]
        public TcsUsuarioTransacaoFiltro TcsUsuarioTransacaoFiltro {
            get {
                // The EntityRef is built on first read, with FilterTcsUsuarioTransacaoFiltro as
                // its match predicate, so later reads reuse the same reference holder.
                if ((this._tcsUsuarioTransacaoFiltro == null)) {
                    this._tcsUsuarioTransacaoFiltro = new EntityRef<TcsUsuarioTransacaoFiltro>(this, "TcsUsuarioTransacaoFiltro", this.FilterTcsUsuarioTransacaoFiltro);
                }
                // This can be null when no loaded TcsUsuarioTransacaoFiltro matches the current
                // IdFilter.
                return this._tcsUsuarioTransacaoFiltro.Entity;
            }
            set {
                // Reading through the property rather than the field guarantees
                // _tcsUsuarioTransacaoFiltro exists, which the later Entity assignments depend on.
                TcsUsuarioTransacaoFiltro previous = this.TcsUsuarioTransacaoFiltro;
                if ((previous != value)) {
                    this.ValidateProperty("TcsUsuarioTransacaoFiltro", value);
                    if ((previous != null)) {
                        // The reference is cleared before removal from the old parent's list, so
                        // any callback from that list sees this row already detached.
                        this._tcsUsuarioTransacaoFiltro.Entity = null;
                        previous.TcsFiltroExpressaoViewList.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is copied through the IdFilter property, so its own change
                        // notifications and validation run. For example, a parent with IdFiltro 7
                        // sets IdFilter to 7, and the identity becomes (Id, 7).
                        this.IdFilter = value.IdFiltro;
                    }
                    else {
                        // Setting the parent to null resets IdFilter to 0 rather than leaving the
                        // old key in place.
                        this.IdFilter = default(int);
                    }
                    // The reference is stored only after IdFilter has been updated, so the filter
                    // predicate agrees with the entity it holds.
                    this._tcsUsuarioTransacaoFiltro.Entity = value;
                    if ((value != null)) {
                        // Adding to the new parent's list comes last, after both the key and the
                        // reference point to that parent.
                        value.TcsFiltroExpressaoViewList.Add(this);
                    }
                    // Only a property-changed event is raised for the association itself;
                    // data-member tracking happens through the IdFilter change made above.
                    this.RaisePropertyChanged("TcsUsuarioTransacaoFiltro");
                }
            }
        }

        /// <summary>
        /// Value follows the same guarded setter pattern, with its lookup settings carried in the
        /// publication attribute.
        /// </summary>
        [Editable(true)]
        [Display(Name="Valor", AutoGenerateField=true, Order=-1)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[t" +
            "rue];FilterDataKey[]")]
		[BeltaroPublicationField(EdmKey="", LookUpInfo="string#Value#true#::LookUpParams##false#false###Beltaro.TCS0101.BO.TcsFiltro#IE" +
            "numerable")]
        [RoundtripOriginal()]
        public string Value {
            get {
                return this._value;
            }
            set {
                // As with the other strings, equal contents skip the update, while null versus
                // empty does not.
                if ((this._value != value)) {
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }

		/// <summary>
		/// EntityRef calls this predicate to pick the related entity. A candidate with IdFiltro 7
		/// matches only while this row's IdFilter is 7, so changing IdFilter changes which parent
		/// the getter resolves to.
		/// </summary>
		private bool FilterTcsUsuarioTransacaoFiltro(TcsUsuarioTransacaoFiltro entity) {
			return (entity.IdFiltro == this.IdFilter);
		}

		/// <summary>
		///  Primary key
		/// </summary>
        public override object GetIdentity() {
            // The key is built from the backing fields in the order (Id, IdFilter); for Id 3 and
            // IdFilter 7 it is (3, 7). Changing either property therefore changes the entity's
            // identity.
            return EntityKey.Create(this._id, this._idFilter);
        }
    }
}
