/*
 * Holds seven search values as an Entity: CNPJ, Serie and CodigoStatus as strings, DataInicial and
 * DataFinal as dates, and NumeroInicial and NumeroFinal as optional integers. Every value setter
 * runs the same path: an equality check, then ValidateProperty, then the changing event, the store
 * and the changed event. Seven VisualStateRule properties, one per value, sit outside
 * serialization and only raise a property-changed event. The class sets no defaults and does not
 * relate one value to another. Whatever reads these criteria gets them exactly as stored, with
 * dates at DateTime.MinValue and numbers null until set.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Search criteria for detailed invoices, exchanged as a RIA Services entity; the class-level
    /// FunctionalPoint string is metadata for the Beltaro framework and is kept as one literal, so
    /// edit it with care.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "NotaDetalhePesquisa")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[NotaDetalhePesquisa];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class NotaDetalhePesquisa : Entity
    { 
        /// <summary>
        /// IsRequired = true makes data-contract deserialization fail when CNPJ is missing, and
        /// EmitDefaultValue = true still writes it when it is null. XmlAttribute writes the value
        /// as an attribute.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "CNPJ", EmitDefaultValue = true)]   
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string CNPJ
        {
            get
            {
                return this._CNPJ;
            }
            set
            {
                // Compares string contents, so reassigning an equal CNPJ raises no validation and
                // no events. The value is stored unchanged, with no trimming and no check on
                // format.
                if ((this._CNPJ != value))
                {
                    this.ValidateProperty("CNPJ", value);
                    this.RaiseDataMemberChanging("CNPJ");
                    this._CNPJ = value;
                    this.RaiseDataMemberChanged("CNPJ");
                }
            }
        }
        private string _CNPJ;

        
        /// <summary>
        /// As a non-nullable DateTime this holds DateTime.MinValue until assigned, and it can be an
        /// XML attribute because it is a value type that cannot be null.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "DataInicial", EmitDefaultValue = true)]   
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public DateTime DataInicial
        {
            get
            {
                return this._DataInicial;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind. Example: if the stored value
                // is 10:00 Local and 10:00 Utc with the same ticks is assigned, the check sees
                // them as equal, so the old Kind stays and no event fires.
                if ((this._DataInicial != value))
                {
                    // Validation precedes the changing event and the store, so listeners on the
                    // changing event still read the previous date.
                    this.ValidateProperty("DataInicial", value);
                    this.RaiseDataMemberChanging("DataInicial");
                    this._DataInicial = value;
                    this.RaiseDataMemberChanged("DataInicial");
                }
            }
        }
        private DateTime _DataInicial;

        
        /// <summary>
        /// Same contract as DataInicial. The class itself does not compare DataFinal with
        /// DataInicial, so any order between them must be checked elsewhere.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "DataFinal", EmitDefaultValue = true)]   
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public DateTime DataFinal
        {
            get
            {
                return this._DataFinal;
            }
            set
            {
                if ((this._DataFinal != value))
                {
                    this.ValidateProperty("DataFinal", value);
                    this.RaiseDataMemberChanging("DataFinal");
                    this._DataFinal = value;
                    this.RaiseDataMemberChanged("DataFinal");
                }
            }
        }
        private DateTime _DataFinal;

        
        /// <summary>
        /// XmlSerializer cannot write a Nullable&lt;int&gt; as an attribute, so this member is an
        /// element with IsNullable = true. A null value is then written as an element marked
        /// xsi:nil rather than being left out.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "NumeroInicial", EmitDefaultValue = true)]   
        [XmlElement(IsNullable = true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public Nullable<int> NumeroInicial
        {
            get
            {
                return this._NumeroInicial;
            }
            set
            {
                // The lifted != treats null and null as equal, so assigning null to a null field
                // is a no-op. Null and 0 differ, so setting 0 on a fresh instance validates and
                // raises both events.
                if ((this._NumeroInicial != value))
                {
                    this.ValidateProperty("NumeroInicial", value);
                    this.RaiseDataMemberChanging("NumeroInicial");
                    this._NumeroInicial = value;
                    this.RaiseDataMemberChanged("NumeroInicial");
                }
            }
        }
        private Nullable<int> _NumeroInicial;

        
        /// <summary>
        /// Same nullable handling as NumeroInicial. Nothing here requires NumeroFinal to be at
        /// least NumeroInicial, or both to be set together.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "NumeroFinal", EmitDefaultValue = true)]   
        [XmlElement(IsNullable = true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public Nullable<int> NumeroFinal
        {
            get
            {
                return this._NumeroFinal;
            }
            set
            {
                if ((this._NumeroFinal != value))
                {
                    this.ValidateProperty("NumeroFinal", value);
                    this.RaiseDataMemberChanging("NumeroFinal");
                    this._NumeroFinal = value;
                    this.RaiseDataMemberChanged("NumeroFinal");
                }
            }
        }
        private Nullable<int> _NumeroFinal;

        
        /// <summary>
        /// String filter written as an XML attribute, following the same setter contract as CNPJ.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "Serie", EmitDefaultValue = true)]   
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string Serie
        {
            get
            {
                return this._Serie;
            }
            set
            {
                if ((this._Serie != value))
                {
                    this.ValidateProperty("Serie", value);
                    this.RaiseDataMemberChanging("Serie");
                    this._Serie = value;
                    this.RaiseDataMemberChanged("Serie");
                }
            }
        }
        private string _Serie;

        
        [DataMemberAttribute(IsRequired = true, Name = "CodigoStatus", EmitDefaultValue = true)]   
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string CodigoStatus
        {
            get
            {
                return this._CodigoStatus;
            }
            set
            {
                // The comparison is ordinal on contents, so "A" replacing "a" counts as a change
                // and runs validation and both events.
                if ((this._CodigoStatus != value))
                {
                    this.ValidateProperty("CodigoStatus", value);
                    this.RaiseDataMemberChanging("CodigoStatus");
                    this._CodigoStatus = value;
                    this.RaiseDataMemberChanged("CodigoStatus");
                }
            }
        }
        private string _CodigoStatus;

        /// <summary>
        /// Empty body, so calling it has no effect.
        /// </summary>
        public void OnAfterAdd()
        {}

        public void OnBeforeDelete()
        {}
        
        [IgnoreDataMember()]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null, and neither serializer writes it.
            get{ return null;}
        }

        /// <summary>
        /// Each value has a matching rule property named after it with the suffix StateRule. None
        /// of them is serialized, so they do not travel with the criteria.
        /// </summary>
        private VisualStateRule _CNPJStateRule;

        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule CNPJStateRule
        {
            get
            {
                return this._CNPJStateRule;
            }
            set
            {
                // Stores the rule and raises only RaisePropertyChanged, with no ValidateProperty
                // and no data-member events. The != check is by reference unless VisualStateRule
                // overloads it.
                if ((this._CNPJStateRule != value))
                {
                    this._CNPJStateRule = value;
                    this.RaisePropertyChanged("CNPJStateRule");
                }
            }
        }
        private VisualStateRule _DataInicialStateRule;

        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule DataInicialStateRule
        {
            get
            {
                return this._DataInicialStateRule;
            }
            set
            {
                if ((this._DataInicialStateRule != value))
                {
                    this._DataInicialStateRule = value;
                    this.RaisePropertyChanged("DataInicialStateRule");
                }
            }
        }
        private VisualStateRule _DataFinalStateRule;

        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule DataFinalStateRule
        {
            get
            {
                return this._DataFinalStateRule;
            }
            set
            {
                if ((this._DataFinalStateRule != value))
                {
                    this._DataFinalStateRule = value;
                    this.RaisePropertyChanged("DataFinalStateRule");
                }
            }
        }
        private VisualStateRule _NumeroInicialStateRule;

        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule NumeroInicialStateRule
        {
            get
            {
                return this._NumeroInicialStateRule;
            }
            set
            {
                if ((this._NumeroInicialStateRule != value))
                {
                    this._NumeroInicialStateRule = value;
                    this.RaisePropertyChanged("NumeroInicialStateRule");
                }
            }
        }
        private VisualStateRule _NumeroFinalStateRule;

        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule NumeroFinalStateRule
        {
            get
            {
                return this._NumeroFinalStateRule;
            }
            set
            {
                if ((this._NumeroFinalStateRule != value))
                {
                    this._NumeroFinalStateRule = value;
                    this.RaisePropertyChanged("NumeroFinalStateRule");
                }
            }
        }
        private VisualStateRule _SerieStateRule;

        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule SerieStateRule
        {
            get
            {
                return this._SerieStateRule;
            }
            set
            {
                if ((this._SerieStateRule != value))
                {
                    this._SerieStateRule = value;
                    this.RaisePropertyChanged("SerieStateRule");
                }
            }
        }
        private VisualStateRule _CodigoStatusStateRule;

        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule CodigoStatusStateRule
        {
            get
            {
                return this._CodigoStatusStateRule;
            }
            set
            {
                if ((this._CodigoStatusStateRule != value))
                {
                    // The last rule setter follows the same pattern: assigning the rule already
                    // held raises nothing.
                    this._CodigoStatusStateRule = value;
                    this.RaisePropertyChanged("CodigoStatusStateRule");
                }
            }
        }
    } 

}
