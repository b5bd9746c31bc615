/*
 * Holds four strings, HostName, IpDestino, IpOrigem and MacAddress, as an Entity that both the
 * data-contract serializer and XmlSerializer can carry. Every data setter follows the same steps:
 * it does nothing if the value is equal, and otherwise validates, raises the changing event,
 * stores, then raises the changed event. Beside them sit four VisualStateRule properties, one per
 * data member, which neither serializer writes and which only raise a property-changed event.
 * Values are stored exactly as given, since nothing here parses or checks their format. The two
 * hook methods are empty and BusinessControl returns null, so any behaviour beyond the setters
 * comes from the Entity base class.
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
    /// IsReference = false makes the data-contract serializer write this object by value, with no
    /// reference ids. The contract name is fixed as "HistoricoConsulta", so renaming the class does
    /// not change the name used on the wire.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "HistoricoConsulta")]
    [BeltaroPublicationView(PrimaryKeys = "HistoricoConsulta.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[HistoricoConsulta];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class HistoricoConsulta : Entity
    { 
        /// <summary>
        /// IsRequired = true makes data-contract deserialization fail when the HostName member is
        /// absent. EmitDefaultValue = true writes the member even when it is null. XmlAttribute
        /// puts it in an XML attribute rather than a child element.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "HostName", EmitDefaultValue = true)]   
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string HostName
        {
            get
            {
                return this._HostName;
            }
            set
            {
                // String != compares contents, so assigning an equal string, or null over null,
                // skips validation and both events entirely.
                if ((this._HostName != value))
                {
                    // Keep this order: validation comes before anything changes, and changing
                    // listeners can still read the old value while changed listeners read the new
                    // one.
                    this.ValidateProperty("HostName", value);
                    this.RaiseDataMemberChanging("HostName");
                    this._HostName = value;
                    this.RaiseDataMemberChanged("HostName");
                }
            }
        }
        /// <summary>
        /// Backing field, null until first set; only the HostName setter writes it.
        /// </summary>
        private string _HostName;

        
        /// <summary>
        /// Same setter contract as HostName. Each of the four string literals in the setter must
        /// match the property name; renaming the property without changing them leaves validation
        /// and events pointing at the old name.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "IpDestino", EmitDefaultValue = true)]   
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string IpDestino
        {
            get
            {
                return this._IpDestino;
            }
            set
            {
                if ((this._IpDestino != value))
                {
                    this.ValidateProperty("IpDestino", value);
                    this.RaiseDataMemberChanging("IpDestino");
                    this._IpDestino = value;
                    this.RaiseDataMemberChanged("IpDestino");
                }
            }
        }
        private string _IpDestino;

        
        [DataMemberAttribute(IsRequired = true, Name = "IpOrigem", EmitDefaultValue = true)]   
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string IpOrigem
        {
            get
            {
                return this._IpOrigem;
            }
            set
            {
                if ((this._IpOrigem != value))
                {
                    this.ValidateProperty("IpOrigem", value);
                    this.RaiseDataMemberChanging("IpOrigem");
                    this._IpOrigem = value;
                    this.RaiseDataMemberChanged("IpOrigem");
                }
            }
        }
        private string _IpOrigem;

        
        [DataMemberAttribute(IsRequired = true, Name = "MacAddress", EmitDefaultValue = true)]   
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string MacAddress
        {
            get
            {
                return this._MacAddress;
            }
            set
            {
                if ((this._MacAddress != value))
                {
                    this.ValidateProperty("MacAddress", value);
                    this.RaiseDataMemberChanging("MacAddress");
                    this._MacAddress = value;
                    this.RaiseDataMemberChanged("MacAddress");
                }
            }
        }
        private string _MacAddress;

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
            // Always null, and marked to be skipped by both the data-contract and XML serializers.
            get{ return null;}
        }

        /// <summary>
        /// Not part of either serialized form, so a rule set here is lost when the entity is
        /// serialized and read back.
        /// </summary>
        private VisualStateRule _HostNameStateRule;

        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule HostNameStateRule
        {
            get
            {
                return this._HostNameStateRule;
            }
            set
            {
                // Unlike the data setters, this one runs no validation and raises no
                // DataMemberChanging or DataMemberChanged event, only RaisePropertyChanged. The !=
                // check uses reference equality unless VisualStateRule overloads the operator.
                if ((this._HostNameStateRule != value))
                {
                    this._HostNameStateRule = value;
                    this.RaisePropertyChanged("HostNameStateRule");
                }
            }
        }
        private VisualStateRule _IpDestinoStateRule;

        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule IpDestinoStateRule
        {
            get
            {
                return this._IpDestinoStateRule;
            }
            set
            {
                if ((this._IpDestinoStateRule != value))
                {
                    this._IpDestinoStateRule = value;
                    this.RaisePropertyChanged("IpDestinoStateRule");
                }
            }
        }
        private VisualStateRule _IpOrigemStateRule;

        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule IpOrigemStateRule
        {
            get
            {
                return this._IpOrigemStateRule;
            }
            set
            {
                if ((this._IpOrigemStateRule != value))
                {
                    this._IpOrigemStateRule = value;
                    this.RaisePropertyChanged("IpOrigemStateRule");
                }
            }
        }
        private VisualStateRule _MacAddressStateRule;

        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule MacAddressStateRule
        {
            get
            {
                return this._MacAddressStateRule;
            }
            set
            {
                // Same pattern as the other rule setters: assigning the same rule again raises
                // nothing.
                if ((this._MacAddressStateRule != value))
                {
                    this._MacAddressStateRule = value;
                    this.RaisePropertyChanged("MacAddressStateRule");
                }
            }
        }
    } 

}
