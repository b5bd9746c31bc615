/*
 * ProcessoEstado is an Entity with four data properties (IdUf, IdProcessoEstado, IdProcesso and
 * SiglaUf), each marked BeltaroRequired and RoundtripOriginal. Each of the four has a matching
 * VisualStateRule property. Every data setter runs the same sequence: skip when the value is
 * unchanged, then ValidateProperty, RaiseDataMemberChanging, assign, and RaiseDataMemberChanged.
 * This way the validation and change tracking inherited from Entity see each change made through a
 * setter and nothing else. The state-rule properties are excluded from DataContract and XML output
 * and only raise RaisePropertyChanged, so they never count as data changes. OnAfterAdd and
 * OnBeforeDelete are empty hooks.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;



    /// <summary>
    /// <para>Ponto Funcional: DadosPdvDS.BO.BusinessObjectsDadosPdv</para>
    /// <para>Descrição: Entidades de Processos e Estados.</para>
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "ProcessoEstado.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
    [DataContract(IsReference = false, Name = @"ProcessoEstado")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[ProcessoEstado];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class ProcessoEstado : Entity
    {
        #region "-- Local Variables --"

        /// <summary>
        /// Defaults to 0. BeltaroRequired with ForceAlways = false may therefore not catch an unset
        /// int, since 0 is a value.
        /// </summary>
        private int _IdUf;
        
        /// <summary>
        /// Like _IdUf, this starts at 0. Its DataMember is IsRequired = true, so
        /// DataContractSerializer rejects incoming data that lacks it, while EmitDefaultValue =
        /// true means a 0 is always written out.
        /// </summary>
        private int _IdProcessoEstado;
        
        /// <summary>
        /// _IdProcesso follows the same required, default-0 rules as the other two int keys.
        /// </summary>
        private int _IdProcesso;
        
        /// <summary>
        /// _SiglaUf starts as null. String != compares contents, so assigning an equal string
        /// raises nothing, but null and "" count as different values and do run the setter
        /// sequence.
        /// </summary>
        private string _SiglaUf;
        
        /// <summary>
        /// IgnoreDataMember and XmlIgnore sit on the state-rule properties. Binary serialization
        /// under [Serializable] works on these fields and is not affected by those attributes.
        /// </summary>
        private VisualStateRule _IdUfStateRule;
        
        private VisualStateRule _IdProcessoEstadoStateRule;
        
        private VisualStateRule _IdProcessoStateRule;
        
        private VisualStateRule _SiglaUfStateRule;
        
        #endregion
        
        #region "-- Public Properties --"

        /// <summary>
		/// Gets or sets the value for IdUf.
		/// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [Display(AutoGenerateField = true ,Name = "" ,Description = "" ,Order = 0,GroupName = "",ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [XmlAttribute()]
        [DataMember(IsRequired = true,EmitDefaultValue = true, Name = "IdUf")]
        [Editable(true)]
        public int IdUf
        {
            get
            {
                return _IdUf;
            }
            set
            {
				// This guard makes a no-op assignment return at once, with no validation and no
				// events. Without it, every rebinding of the same value would notify listeners.
				if (_IdUf != value)
                {
                    // Validation gets the new value before it is stored. If ValidateProperty
                    // throws, the field keeps its old value and no changing or changed event has
                    // been raised yet.
                    ValidateProperty("IdUf", value);
                    // Changing is raised while the field still holds the old value, and Changed is
                    // raised after the assignment. Moving the assignment outside this pair would
                    // let listeners see the wrong value in one of the events.
                    RaiseDataMemberChanging("IdUf");
                    _IdUf = value; 
                    // These string literals must match the property name exactly. A rename that
                    // misses them would report changes under a name that no longer exists.
                    RaiseDataMemberChanged("IdUf");
                }
            }
        }
        
        /// <summary>
		/// Gets or sets the value for IdProcessoEstado.
		/// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [Display(AutoGenerateField = true ,Name = "" ,Description = "" ,Order = 0,GroupName = "",ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [XmlAttribute()]
        [DataMember(IsRequired = true,EmitDefaultValue = true, Name = "IdProcessoEstado")]
        [Editable(true)]
        public int IdProcessoEstado
        {
            get
            {
                return _IdProcessoEstado;
            }
            set
            {
				if (_IdProcessoEstado != value)
                {
                    // The same validate-before-store order applies here, so a rejected
                    // IdProcessoEstado leaves the previous key in place.
                    ValidateProperty("IdProcessoEstado", value);
                    RaiseDataMemberChanging("IdProcessoEstado");
                    _IdProcessoEstado = value; 
                    RaiseDataMemberChanged("IdProcessoEstado");
                }
            }
        }
        
        /// <summary>
		/// Gets or sets the value for IdProcesso.
		/// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [Display(AutoGenerateField = true ,Name = "" ,Description = "" ,Order = 0,GroupName = "",ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [XmlAttribute()]
        [DataMember(IsRequired = true,EmitDefaultValue = true, Name = "IdProcesso")]
        [Editable(true)]
        public int IdProcesso
        {
            get
            {
                return _IdProcesso;
            }
            set
            {
				if (_IdProcesso != value)
                {
                    // IdProcesso repeats the IdUf sequence. Its three literals must stay in step
                    // with the property name.
                    ValidateProperty("IdProcesso", value);
                    RaiseDataMemberChanging("IdProcesso");
                    _IdProcesso = value; 
                    RaiseDataMemberChanged("IdProcesso");
                }
            }
        }
        
        /// <summary>
		/// Gets or sets the value for SiglaUf.
		/// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [Display(AutoGenerateField = true ,Name = "" ,Description = "" ,Order = 0,GroupName = "",ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [XmlAttribute()]
        [DataMember(IsRequired = true,EmitDefaultValue = true, Name = "SiglaUf")]
        [Editable(true)]
        public string SiglaUf
        {
            get
            {
                return _SiglaUf;
            }
            set
            {
				if (_SiglaUf != value)
                {
                    // When SiglaUf is cleared, ValidateProperty receives null, because the guard
                    // above only skips values equal to the current one.
                    ValidateProperty("SiglaUf", value);
                    RaiseDataMemberChanging("SiglaUf");
                    _SiglaUf = value; 
                    // Changed is raised only after the new string is stored, so handlers reading
                    // SiglaUf see the updated value.
                    RaiseDataMemberChanged("SiglaUf");
                }
            }
        }

        #endregion
        
        #region "-- Public Method --"
		
        /// <summary>
        /// Called after a new instance of the 'ProcessoEstado' class has
        /// been added to its parent collection.
        /// </summary>
        public void OnAfterAdd()
        {
        }
        
        /// <summary>
        /// Called before this instance of 'ProcessoEstado' class is removed from its 
        /// parent collection.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion

        #region "-- Public methos referent to BusinessControl --"

		/// <summary>
		/// Return the instance if a Business Context Control.
		/// </summary>
		/// <returns>Instance of IBusinessContextControl interface </returns>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // This getter returns null unconditionally. Code reading BusinessControl from this
                // entity must handle a null result.
                return null;
            }
        }


        #endregion
 
        #region "-- VisualStateRules --"

		/// <summary>
		/// Gets or sets the value for VisualStateRule of IdUf.
		/// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdUfStateRule
        {
            get
            {
                return _IdUfStateRule;
            }
            set
            {
                // Unlike the data setters, state-rule setters do no validation and skip the
                // Changing/Changed data-member pair. They raise only RaisePropertyChanged, so
                // replacing a rule is not a data change of the entity.
                if (_IdUfStateRule != value)
                {
                    _IdUfStateRule = value;
                    // The event name carries the StateRule suffix, so it has to be kept in step
                    // with the property name, not with IdUf.
                    RaisePropertyChanged("IdUfStateRule");
                }
            }
        }
		/// <summary>
		/// Gets or sets the value for VisualStateRule of IdProcessoEstado.
		/// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdProcessoEstadoStateRule
        {
            get
            {
                return _IdProcessoEstadoStateRule;
            }
            set
            {
                if (_IdProcessoEstadoStateRule != value)
                {
                    _IdProcessoEstadoStateRule = value;
                    // The same guard applies: assigning the rule already held raises no event.
                    RaisePropertyChanged("IdProcessoEstadoStateRule");
                }
            }
        }
		/// <summary>
		/// Gets or sets the value for VisualStateRule of IdProcesso.
		/// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdProcessoStateRule
        {
            get
            {
                return _IdProcessoStateRule;
            }
            set
            {
                if (_IdProcessoStateRule != value)
                {
                    _IdProcessoStateRule = value;
                    // Only a different rule raises RaisePropertyChanged, under this exact property
                    // name.
                    RaisePropertyChanged("IdProcessoStateRule");
                }
            }
        }
		/// <summary>
		/// Gets or sets the value for VisualStateRule of SiglaUf.
		/// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule SiglaUfStateRule
        {
            get
            {
                return _SiglaUfStateRule;
            }
            set
            {
                if (_SiglaUfStateRule != value)
                {
                    _SiglaUfStateRule = value;
                    // The last state rule follows the same notify-only pattern as the other three.
                    RaisePropertyChanged("SiglaUfStateRule");
                }
            }
        }

        #endregion
    }
}
