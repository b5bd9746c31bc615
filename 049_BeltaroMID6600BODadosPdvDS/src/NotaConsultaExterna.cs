/*
 * Defines a read-only published view entity that carries five values (Cnpj,
 * DataHoraConsultaExterna, IdProduto, Numero and Serie) and one visual state rule for each value.
 * Every value setter follows the same order: it returns early when the new value equals the stored
 * one, then validates, raises the changing notification, stores the value and raises the changed
 * notification. If validation throws, the field and its listeners are left untouched. The
 * state-rule properties are excluded from data-contract and XML serialization and raise only a
 * plain property-change notification. The disabled warning covers public members that have no XML
 * documentation, and it is restored at the end.
 */
#pragma warning disable 1591

namespace Beltaro.MID6600.BO.DadosPdvDS {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    
    /// <summary>
    /// The view is marked as not updatable and has no constructor, so an instance starts with null
    /// strings, zero numbers and DateTime.MinValue until a serializer or a caller fills it.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="NotaConsultaExterna")]
    [BeltaroPublicationView(PrimaryKeys="NotaConsultaExterna.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[NotaConsultaExterna];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class NotaConsultaExterna : Entity {
        
        /// <summary>
        /// These backing fields hold the five serialized values, and inside this class they are
        /// assigned only through the matching property setters.
        /// </summary>
        private string _Cnpj;
        
        private System.DateTime _DataHoraConsultaExterna;
        
        private int _IdProduto;
        
        private long _Numero;
        
        private string _Serie;
        
        /// <summary>
        /// These per-field display rules live only in memory, because the properties that expose
        /// them are excluded from serialization.
        /// </summary>
        private VisualStateRule _CnpjStateRule;
        
        private VisualStateRule _DataHoraConsultaExternaStateRule;
        
        private VisualStateRule _IdProdutoStateRule;
        
        private VisualStateRule _NumeroStateRule;
        
        private VisualStateRule _SerieStateRule;
        
        #region Textbox
        /// <summary>
        /// IsRequired=true makes DataContractSerializer reject a payload that omits this member,
        /// and EmitDefaultValue=true writes it even when it holds null. XmlAttribute makes
        /// XmlSerializer write it as an attribute, and RoundtripOriginal asks the domain service
        /// framework to send the original value back with changes. The four other data properties
        /// repeat this attribute set.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="Cnpj", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Display(GroupName="", Name="", ResourceType=null, Description="", Order=0, AutoGenerateField=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="", LookUpInfo="")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string Cnpj {
            get {
                return this._Cnpj;
            }
            set {
                // String inequality compares contents, so assigning "123" when "123" is already
                // stored returns here with no validation and no notifications.
                if ((this._Cnpj != value)) {
                    // Validation runs before anything changes, so if it throws, the old value
                    // stays and neither notification fires.
                    this.ValidateProperty("Cnpj", value);
                    // Keep the store between these two calls, because the changing notification
                    // fires while the field still holds the old value and the changed notification
                    // fires after it holds the new one.
                    this.RaiseDataMemberChanging("Cnpj");
                    this._Cnpj = value;
                    this.RaiseDataMemberChanged("Cnpj");
                }
            }
        }
        #endregion
        
        #region TxtDateControl
        /// <summary>
        /// Although this member is required, a DateTime that was never set is still sent as
        /// DateTime.MinValue, because EmitDefaultValue is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="DataHoraConsultaExterna", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Display(GroupName="", Name="", ResourceType=null, Description="", Order=0, AutoGenerateField=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="", LookUpInfo="")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public System.DateTime DataHoraConsultaExterna {
            get {
                return this._DataHoraConsultaExterna;
            }
            set {
                // DateTime inequality compares ticks only, so a value that differs from the stored
                // one only in Kind counts as equal and is skipped.
                if ((this._DataHoraConsultaExterna != value)) {
                    this.ValidateProperty("DataHoraConsultaExterna", value);
                    this.RaiseDataMemberChanging("DataHoraConsultaExterna");
                    this._DataHoraConsultaExterna = value;
                    this.RaiseDataMemberChanged("DataHoraConsultaExterna");
                }
            }
        }
        #endregion
        
        #region NumericTextbox
        /// <summary>
        /// An int always has a value, so a product id that was never set passes the required check
        /// and serializes as 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="IdProduto", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Display(GroupName="", Name="", ResourceType=null, Description="", Order=0, AutoGenerateField=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="", LookUpInfo="")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public int IdProduto {
            get {
                return this._IdProduto;
            }
            set {
                // Setting 5 when 5 is already stored does nothing, which matches the string and
                // date setters.
                if ((this._IdProduto != value)) {
                    this.ValidateProperty("IdProduto", value);
                    this.RaiseDataMemberChanging("IdProduto");
                    this._IdProduto = value;
                    this.RaiseDataMemberChanged("IdProduto");
                }
            }
        }
        #endregion
        
        #region NumericTextbox
        /// <summary>
        /// Numero is a long, unlike IdProduto, so numbers above 2147483647 fit here.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="Numero", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Display(GroupName="", Name="", ResourceType=null, Description="", Order=0, AutoGenerateField=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="", LookUpInfo="")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public long Numero {
            get {
                return this._Numero;
            }
            set {
                // This uses the same early return as the other setters, so only a differing number
                // reaches validation.
                if ((this._Numero != value)) {
                    this.ValidateProperty("Numero", value);
                    this.RaiseDataMemberChanging("Numero");
                    this._Numero = value;
                    this.RaiseDataMemberChanged("Numero");
                }
            }
        }
        #endregion
        #region Textbox
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="Serie", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Display(GroupName="", Name="", ResourceType=null, Description="", Order=0, AutoGenerateField=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="", LookUpInfo="")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string Serie {
            get {
                return this._Serie;
            }
            set {
                // This is the same content comparison as Cnpj: null over null is skipped, while
                // null over a non-null value goes on to validation.
                if ((this._Serie != value)) {
                    this.ValidateProperty("Serie", value);
                    this.RaiseDataMemberChanging("Serie");
                    this._Serie = value;
                    this.RaiseDataMemberChanged("Serie");
                }
            }
        }
        #endregion
        
        #region Extensibility Method Definitions
        /// <summary>
        /// The body is empty, so calling this hook, or OnBeforeDelete below, changes nothing.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }
        #endregion
        
        #region Métodos Especiais
        /// <summary>
        /// This property is excluded from both serializers, and its getter always returns null, so
        /// callers must handle the absence of a business context.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        
        #endregion
        
        #region Métodos Helper
        /// <summary>
        /// All five state-rule properties store the new rule only when it differs and then raise a
        /// plain property-change notification. Unlike the data properties, they never run
        /// validation or data-member change events.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CnpjStateRule
        {
            get
            {
                return _CnpjStateRule;
            }
            set
            {
                // The comparison uses the != operator of VisualStateRule, so assigning the rule
                // already held raises nothing.
                if (_CnpjStateRule != value)
                {
                    _CnpjStateRule = value;
                    // This is raised after the store, so a listener that reads CnpjStateRule sees
                    // the new rule.
                    RaisePropertyChanged("CnpjStateRule");
                }
            }
        }
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataHoraConsultaExternaStateRule
        {
            get
            {
                return _DataHoraConsultaExternaStateRule;
            }
            set
            {
                if (_DataHoraConsultaExternaStateRule != value)
                {
                    _DataHoraConsultaExternaStateRule = value;
                    RaisePropertyChanged("DataHoraConsultaExternaStateRule");
                }
            }
        }
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdProdutoStateRule
        {
            get
            {
                return _IdProdutoStateRule;
            }
            set
            {
                if (_IdProdutoStateRule != value)
                {
                    _IdProdutoStateRule = value;
                    RaisePropertyChanged("IdProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// The attributes appear in a different order than in the rules above, but the effect is
        /// the same: the rule is not serialized.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NumeroStateRule
        {
            get
            {
                return _NumeroStateRule;
            }
            set
            {
                if (_NumeroStateRule != value)
                {
                    _NumeroStateRule = value;
                    RaisePropertyChanged("NumeroStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SerieStateRule
        {
            get
            {
                return _SerieStateRule;
            }
            set
            {
                if (_SerieStateRule != value)
                {
                    _SerieStateRule = value;
                    RaisePropertyChanged("SerieStateRule");
                }
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
