/*
 * Defines three client-side entity types that derive from the domain-services Entity base and
 * carry data-contract, XML-attribute and display metadata on their properties. FilterExpressions
 * holds a filter row made of a condition, field, operator and value, plus an optional ParentId,
 * and is identified by the pair Id and IdFilter. LookUpTables and LookUpParams each hold one
 * string key, and the lookup metadata on the Field and Value properties of FilterExpressions names
 * them. Every property setter runs the same steps in the same order: return if the value is
 * unchanged, announce the change, validate, store, then announce completion. Warning 1591 for
 * missing XML documentation is switched off across these declarations and restored at the end.
 */
#pragma warning disable 1591

namespace Beltaro.TCS0101.BO.TcsFiltro
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// The 'FilterExpressions' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsFiltro", Name="FilterExpressions")]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[FilterExpressions];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(EdmName="", IsUpdatable=true, PrimaryKeys="FilterExpressions.EntityUniqueKey")]
    public sealed class FilterExpressions : Entity
    {
        
        /// <summary>
        /// Backing fields for FilterExpressions; in this class each one is written only inside its
        /// own property setter, so every change goes through notification and validation.
        /// </summary>
        private string _condition;
        private string _field;
        /// <summary>
        /// _id and _idFilter together make up the key that GetIdentity returns; both start at 0 on
        /// a new instance until they are set.
        /// </summary>
        private int _id;
        private int _idFilter;
        private string _operator;
        /// <summary>
        /// Nullable, so a row may hold no ParentId at all; a new instance starts with null here.
        /// </summary>
        private int? _parentId;
        private string _value;

        /// <summary>
        /// Object constructor.
        /// </summary>
        public FilterExpressions()
        {
        }

        /// <summary>
        /// Gets or sets the 'Condition' property value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Condição", Order=0)]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[FilterCondition];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(EdmKey="", LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [XmlAttribute()]
        public string Condition
        {
            get
            {
                // Returns the stored field as is, with no default put in its place, so a Condition
                // that was never set reads as null.
                return this._condition;
            }
            set
            {
                // String != compares contents, so assigning an equal string, or null over null,
                // returns at once without raising notifications or running validation.
                if ((this._condition != value))
                {
                    // Raised before validation and assignment, so the base entity and any
                    // listeners are told of the change while the old value is still stored.
                    this.RaiseDataMemberChanging("Condition");
                    // Receives the incoming value explicitly because the field still holds the old
                    // one at this point; the annotations on Condition are checked against the new
                    // value before it is written.
                    this.ValidateProperty("Condition", value);
                    this._condition = value;
                    // Raised only after the field is updated, so handlers that read Condition get
                    // the new value.
                    this.RaiseDataMemberChanged("Condition");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Field' property value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Expressão", Order=0)]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(EdmKey="", LookUpInfo=@"string#Field#true#::LookUpTables##false#false###Beltaro.TCS0101.BO.TcsFiltro#IEnumerable")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [XmlAttribute()]
        public string Field
        {
            get
            {
                return this._field;
            }
            set
            {
                if ((this._field != value))
                {
                    this.RaiseDataMemberChanging("Field");
                    // Same order as Condition. The lookup metadata links Field to LookUpTables
                    // entries, but this setter stores any string, including null, without checking
                    // it against that list.
                    this.ValidateProperty("Field", value);
                    this._field = value;
                    this.RaiseDataMemberChanged("Field");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Id' property value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Id", Order=0)]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Key()]
        [BeltaroPublicationField(EdmKey="", LookUpInfo="")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [XmlAttribute()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Id is one half of the composite key, so a change that passes this check also
                // changes what GetIdentity reports for this instance.
                if ((this._id != value))
                {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IdFilter' property value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=true, Order=0)]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Key()]
        [BeltaroPublicationField(EdmKey="", LookUpInfo="")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [XmlAttribute()]
        public int IdFilter
        {
            get
            {
                return this._idFilter;
            }
            set
            {
                // Example: on a row with Id 3, moving IdFilter from 1 to 2 passes this check and
                // changes the identity from key (3, 1) to key (3, 2).
                if ((this._idFilter != value))
                {
                    this.RaiseDataMemberChanging("IdFilter");
                    this.ValidateProperty("IdFilter", value);
                    this._idFilter = value;
                    this.RaiseDataMemberChanged("IdFilter");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Operator' property value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Operador", Order=0)]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[FilterOperator];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(EdmKey="", LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [XmlAttribute()]
        public string Operator
        {
            get
            {
                return this._operator;
            }
            set
            {
                // Operator follows the same unchanged-check, changing, validate, store, changed
                // sequence as the other properties.
                if ((this._operator != value))
                {
                    this.RaiseDataMemberChanging("Operator");
                    this.ValidateProperty("Operator", value);
                    this._operator = value;
                    this.RaiseDataMemberChanged("Operator");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ParentId' property value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false, Name="Parent Id", Order=0)]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(EdmKey="", LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [XmlAttribute()]
        public int? ParentId
        {
            get
            {
                return this._parentId;
            }
            set
            {
                // The comparison is lifted over int?, so null to null counts as equal and raises
                // nothing, while null to 5 or 5 to null counts as a change and runs the full
                // sequence.
                if ((this._parentId != value))
                {
                    this.RaiseDataMemberChanging("ParentId");
                    this.ValidateProperty("ParentId", value);
                    this._parentId = value;
                    this.RaiseDataMemberChanged("ParentId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Value' property value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Valor", Order=0)]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(EdmKey="", LookUpInfo=@"string#Value#true#::LookUpParams##false#false###Beltaro.TCS0101.BO.TcsFiltro#IEnumerable")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [XmlAttribute()]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                if ((this._value != value))
                {
                    // The lookup metadata links Value to LookUpParams entries, but like Field it
                    // accepts any string here, null included.
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }

        /// <summary>
        /// Returns the business object identity..
        /// </summary>
        public override object GetIdentity()
        {
            // Builds the composite key from both key properties in Id, IdFilter order. Two rows
            // that share Id 3 still have different identities when their IdFilter values differ,
            // for example (3, 1) and (3, 2).
            return EntityKey.Create(this.Id, this.IdFilter);
        }
    }
    
    /// <summary>
    /// The 'LookUpParams' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsFiltro")]    
    [FunctionalPoint(@"ClassDescription[];DisplayName[Parâmetros];Height[0];Width[0];EdmEntityName[]")]
    public sealed class LookUpParams : Entity
    {
        
        /// <summary>
        /// _type is stored and serialized but takes no part in identity; only _value keys
        /// LookUpParams.
        /// </summary>
        private string _type;
        private string _value;

        /// <summary>
        /// Object constructor.
        /// </summary>
        public LookUpParams()
        {
        }

        /// <summary>
        /// Gets or sets the 'Type' property value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Tipo", Order=0)]
        [Editable(true)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[]")]
        [StringLength(250)]
        [XmlAttribute()]
        public string Type
        {
            get
            {
                return this._type;
            }
            set
            {
                // An equal string returns without notification. A different one goes through the
                // same sequence, and ValidateProperty receives the new value, subject to the
                // 250-character length annotation, before it is kept.
                if ((this._type != value))
                {
                    this.RaiseDataMemberChanging("Type");
                    this.ValidateProperty("Type", value);
                    this._type = value;
                    this.RaiseDataMemberChanged("Type");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Value' property value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Nome", Order=1)]
        [Editable(true)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[]")]
        [Key()]
        [StringLength(250)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [XmlAttribute()]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                if ((this._value != value))
                {
                    this.RaiseDataMemberChanging("Value");
                    // Value is the key of LookUpParams, so a value that passes validation here
                    // also changes the identity returned below.
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }

        /// <summary>
        /// Returns the business object identity..
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is the Value string alone. Two instances with equal Value but different
            // Type therefore share one identity.
            return this.Value;
        }
    }
    
    /// <summary>
    /// The 'LookUpTables' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsFiltro")]    
    [FunctionalPoint(@"ClassDescription[];DisplayName[Tabelas];Height[0];Width[0];EdmEntityName[]")]
    public sealed class LookUpTables : Entity
    {
        
        /// <summary>
        /// The only stored value in LookUpTables; it also serves as the entity's key and its
        /// identity.
        /// </summary>
        private string _field;

        /// <summary>
        /// Object constructor.
        /// </summary>
        public LookUpTables()
        {
        }

        /// <summary>
        /// Gets or sets the 'Field' property value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Nome", Order=0)]
        [Editable(true)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[]")]
        [Key()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [StringLength(250)]
        [XmlAttribute()]
        public string Field
        {
            get
            {
                return this._field;
            }
            set
            {
                if ((this._field != value))
                {
                    this.RaiseDataMemberChanging("Field");
                    // Validation runs against the new value, with its key and 250-character length
                    // annotations, before the field is replaced.
                    this.ValidateProperty("Field", value);
                    this._field = value;
                    this.RaiseDataMemberChanged("Field");
                }
            }
        }

        /// <summary>
        /// Returns the business object identity..
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the Field string as the identity, so two entries with the same Field share
            // one identity.
            return this.Field;
        }
    }
}

#pragma warning restore 1591
