/*
 * Defines an entity with four integer members and four optional dates, each paired with a
 * VisualStateRule property that is kept out of serialization. Every data setter follows one path:
 * return early when the value is unchanged, call the inherited ValidateProperty, raise the
 * changing notice, store the value, then raise the changed notice. Listeners therefore see the old
 * value before the store and the new value after it. The state-rule setters skip validation and
 * the data-member notices and raise only RaisePropertyChanged. The data contract marks every data
 * member as required when input is deserialized.
 */
using System.ComponentModel;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// Class-level metadata packed into one string of semicolon-separated Key[Value] pairs, such as
    /// IsIQueryable[true]. Empty brackets such as DisplayName[] give a key no value.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[Excesso];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "Excesso.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
    [Serializable]
    [DataContract(IsReference = false, Name = "Excesso")]
    public class Excesso : Entity
    {
        #region Atributes
        /// <summary>
        /// Backing fields for the four integer members start at 0. Because each setter compares
        /// before writing, assigning 0 to a fresh instance runs no validation and raises no events.
        /// </summary>
        private int _Contingencia;
        private int _ProcessoIncompleto;
        private int _IntegracaoSAP;
        private int _Guarda;
        /// <summary>
        /// Backing fields for the dates start as null. A fresh instance therefore needs a date
        /// assigned before any of them has a value.
        /// </summary>
        private DateTime? _DataContingencia;
        private DateTime? _DataProcessoIncompleto;
        private DateTime? _DataIntegracaoSAP;
        private DateTime? _DataGuarda;
        
        /// <summary>
        /// The state rules start as None and are never serialized, so a deserialized instance always
        /// arrives with no visual rules attached.
        /// </summary>
        private VisualStateRule _ContingenciaStateRule = VisualStateRule.None;
        private VisualStateRule _ProcessoIncompletoStateRule = VisualStateRule.None;
        private VisualStateRule _IntegracaoSAPStateRule = VisualStateRule.None;
        private VisualStateRule _GuardaStateRule = VisualStateRule.None;
        private VisualStateRule _DataContingenciaStateRule = VisualStateRule.None;
        private VisualStateRule _DataProcessoIncompletoStateRule = VisualStateRule.None;
        private VisualStateRule _DataIntegracaoSAPStateRule = VisualStateRule.None;
        private VisualStateRule _DataGuardaStateRule = VisualStateRule.None;
        #endregion

        #region Properties
        /// <summary>
        /// DataMember with IsRequired true makes DataContractSerializer reject input that lacks
        /// this member. EmitDefaultValue true writes 0 rather than omitting it. The same pair
        /// appears on every data property below.
        /// </summary>
        [EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "Contingencia", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal()]
        public int Contingencia
        {
            get { return this._Contingencia; }
            set
            {
                // Equal values return early, so assigning the current value again costs no
                // validation and raises no notifications.
                if ((this._Contingencia != value))
                {
                    // Validation runs before any notification or store. If it throws, the field
                    // keeps its old value and neither notice is raised.
                    this.ValidateProperty("Contingencia", value);
                    // The changing notice is raised while the old value is still in the field, so
                    // handlers can still read it. The changed notice comes after the store, once
                    // the new value is visible.
                    this.RaiseDataMemberChanging("Contingencia");
                    this._Contingencia = value;
                    this.RaiseDataMemberChanged("Contingencia");
                    
                }
            }
        }

        [EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "ProcessoIncompleto", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal()]
        public int ProcessoIncompleto
        {
            get { return this._ProcessoIncompleto; }
            set
            {
                // Uses the same compare, validate, notify, store, notify sequence as Contingencia.
                if ((this._ProcessoIncompleto != value))
                {
                    // The name strings passed here must match the property name exactly. A typo
                    // still compiles but sends validation and notifications to the wrong member.
                    this.ValidateProperty("ProcessoIncompleto", value);
                    this.RaiseDataMemberChanging("ProcessoIncompleto");
                    this._ProcessoIncompleto = value;
                    this.RaiseDataMemberChanged("ProcessoIncompleto");
                    
                }
            }
        }

        [EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "IntegracaoSAP", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal()]
        public int IntegracaoSAP
        {
            get { return this._IntegracaoSAP; }
            set
            {
                // Example: with the field at 0, setting 1 validates 1, raises changing for
                // IntegracaoSAP, stores 1 and raises changed. Setting 1 again does nothing.
                if ((this._IntegracaoSAP != value))
                {
                    this.ValidateProperty("IntegracaoSAP", value);
                    this.RaiseDataMemberChanging("IntegracaoSAP");
                    this._IntegracaoSAP = value;
                    this.RaiseDataMemberChanged("IntegracaoSAP");
                    
                }
            }
        }

        [EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "Guarda", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal()]
        public int Guarda
        {
            get { return this._Guarda; }
            set
            {
                if ((this._Guarda != value))
                {
                    // ValidateProperty receives the proposed value, not the current one, so any
                    // rule it applies judges what is about to be stored.
                    this.ValidateProperty("Guarda", value);
                    this.RaiseDataMemberChanging("Guarda");
                    this._Guarda = value;
                    this.RaiseDataMemberChanged("Guarda");
                    
                }
            }
        }

        [EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "DataContingencia", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal()]
        public DateTime? DataContingencia
        {
            get { return this._DataContingencia; }
            set
            {
                // Uses lifted comparison on DateTime?, so two nulls count as equal and a null
                // against a date counts as a change. Dates compare by ticks only and ignore Kind.
                // A date that differs only by milliseconds is a change, but the same instant
                // tagged Utc instead of Local is not.
                if ((this._DataContingencia != value))
                {
                    // The value passed here may be null. Whether that passes depends on the
                    // BeltaroRequired rule, since ForceAlways is false.
                    this.ValidateProperty("DataContingencia", value);
                    this.RaiseDataMemberChanging("DataContingencia");
                    this._DataContingencia = value;
                    this.RaiseDataMemberChanged("DataContingencia");
                    
                }
            }
        }

        [EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "DataProcessoIncompleto", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal()]
        public DateTime? DataProcessoIncompleto
        {
            get { return this._DataProcessoIncompleto; }
            set
            {
                if ((this._DataProcessoIncompleto != value))
                {
                    // Clearing the date passes null to ValidateProperty before anything is stored,
                    // so if that call throws, the previous date stays in place.
                    this.ValidateProperty("DataProcessoIncompleto", value);
                    this.RaiseDataMemberChanging("DataProcessoIncompleto");
                    this._DataProcessoIncompleto = value;
                    this.RaiseDataMemberChanged("DataProcessoIncompleto");
                    
                }
            }
        }

        [EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "DataIntegracaoSAP", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal()]
        public DateTime? DataIntegracaoSAP
        {
            get { return this._DataIntegracaoSAP; }
            set
            {
                if ((this._DataIntegracaoSAP != value))
                {
                    // Example: moving from null to a date validates that date, raises changing for
                    // DataIntegracaoSAP, stores it and raises changed. Assigning null while the
                    // field is already null returns at the comparison.
                    this.ValidateProperty("DataIntegracaoSAP", value);
                    this.RaiseDataMemberChanging("DataIntegracaoSAP");
                    this._DataIntegracaoSAP = value;
                    this.RaiseDataMemberChanged("DataIntegracaoSAP");
                    
                }
            }
        }

        [EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "DataGuarda", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal()]
        public DateTime? DataGuarda
        {
            get { return this._DataGuarda; }
            set
            {
                if ((this._DataGuarda != value))
                {
                    // The same name string goes to validation and to both notices, so all three
                    // refer to the one member.
                    this.ValidateProperty("DataGuarda", value);
                    this.RaiseDataMemberChanging("DataGuarda");
                    this._DataGuarda = value;
                    // The changed notice is raised last, so anything it triggers sees the stored
                    // date.
                    this.RaiseDataMemberChanged("DataGuarda");
                    
                }
            }
        }

        #endregion

        #region Constructor & Base Methods
        /// <summary>
        /// Has an empty body, so calling it has no effect on this entity.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Has an empty body. Calling it before a delete changes nothing here.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Control de Contexto
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null and has no setter, so any code reading this context gets null on
            // every instance.
            get { return null; }
        }

        /// <summary>
        /// StateRule utilizado para controlar o estado visual de Contingencia
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule ContingenciaStateRule
        {
            get
            {
                return _ContingenciaStateRule;
            }
            set
            {
                // Compares first, then raises only RaisePropertyChanged. Unlike the data setters,
                // it skips ValidateProperty and the data-member changing and changed pair, so rule
                // changes use a separate notification path from data changes.
                if (_ContingenciaStateRule != value)
                {
                    _ContingenciaStateRule = value;
                    this.RaisePropertyChanged("ContingenciaStateRule");
                }
            }
        }

        /// <summary>
        /// StateRule utilizado para controlar o estado visual de ProcessoIncompleto
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule ProcessoIncompletoStateRule
        {
            get
            {
                return _ProcessoIncompletoStateRule;
            }
            set
            {
                // Setting the same rule twice raises one notification, and only for the first
                // assignment.
                if (_ProcessoIncompletoStateRule != value)
                {
                    _ProcessoIncompletoStateRule = value;
                    // The notified name carries the StateRule suffix, so listeners tell rule
                    // changes apart from changes to ProcessoIncompleto itself.
                    this.RaisePropertyChanged("ProcessoIncompletoStateRule");
                }
            }
        }

        /// <summary>
        /// StateRule utilizado para controlar o estado visual de IntegracaoSAP
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule IntegracaoSAPStateRule
        {
            get
            {
                return _IntegracaoSAPStateRule;
            }
            set
            {
                // Any VisualStateRule value is accepted without checks, including a return to
                // None.
                if (_IntegracaoSAPStateRule != value)
                {
                    _IntegracaoSAPStateRule = value;
                    this.RaisePropertyChanged("IntegracaoSAPStateRule");
                }
            }
        }

        /// <summary>
        /// StateRule utilizado para controlar o estado visual de Guarda
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule GuardaStateRule
        {
            get
            {
                return _GuardaStateRule;
            }
            set
            {
                // Example: from None, setting another rule stores it and raises GuardaStateRule
                // once. Setting None again stores None and raises once more.
                if (_GuardaStateRule != value)
                {
                    _GuardaStateRule = value;
                    this.RaisePropertyChanged("GuardaStateRule");
                }
            }
        }

        /// <summary>
        /// StateRule utilizado para controlar o estado visual de DataContingencia
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule DataContingenciaStateRule
        {
            get
            {
                return _DataContingenciaStateRule;
            }
            set
            {
                // The field is updated before the notification, so handlers reading
                // DataContingenciaStateRule see the new rule.
                if (_DataContingenciaStateRule != value)
                {
                    _DataContingenciaStateRule = value;
                    this.RaisePropertyChanged("DataContingenciaStateRule");
                }
            }
        }

        /// <summary>
        /// StateRule utilizado para controlar o estado visual de DataProcessoIncompleto
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule DataProcessoIncompletoStateRule
        {
            get
            {
                return _DataProcessoIncompletoStateRule;
            }
            set
            {
                // Changing this rule leaves DataProcessoIncompleto untouched and raises nothing
                // for that data member.
                if (_DataProcessoIncompletoStateRule != value)
                {
                    _DataProcessoIncompletoStateRule = value;
                    this.RaisePropertyChanged("DataProcessoIncompletoStateRule");
                }
            }
        }

        /// <summary>
        /// StateRule utilizado para controlar o estado visual de DataIntegracaoSAP
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule DataIntegracaoSAPStateRule
        {
            get
            {
                return _DataIntegracaoSAPStateRule;
            }
            set
            {
                // The name string must match the property name exactly. A mismatch still compiles
                // but notifies a name that no property has.
                if (_DataIntegracaoSAPStateRule != value)
                {
                    _DataIntegracaoSAPStateRule = value;
                    this.RaisePropertyChanged("DataIntegracaoSAPStateRule");
                }
            }
        }

        /// <summary>
        /// StateRule utilizado para controlar o estado visual de DataGuarda
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule DataGuardaStateRule
        {
            get
            {
                return _DataGuardaStateRule;
            }
            set
            {
                // Uses the same compare, store, notify order as the other state-rule setters. It
                // is the last of the eight pairs, one for each data member.
                if (_DataGuardaStateRule != value)
                {
                    _DataGuardaStateRule = value;
                    this.RaisePropertyChanged("DataGuardaStateRule");
                }
            }
        }

        #endregion
    }
}
