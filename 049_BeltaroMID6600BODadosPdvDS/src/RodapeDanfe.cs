/*
 * Holds an image byte array and a text message as an entity derived from Beltaro.Data.Entity. Both
 * data setters follow one order: skip if unchanged, validate, raise changing, store, then raise
 * changed. Two VisualStateRule properties use plain property-changed notification instead and are
 * excluded from data-contract and XML serialization.
 */
#pragma warning disable 1591

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Footer printed on the invoice: an image plus a text. Unlike the other types in this folder
    /// it derives from Beltaro.Data.Entity, and every change to its data goes through validation
    /// and the data member events.
    /// </summary>
    [DataContract(Name = @"RodapeDanfe", IsReference = false)]
    [BeltaroPublicationView(PrimaryKeys = @"RodapeDanfe.EntityUniqueKey", IsUpdatable = false, EdmName = @"")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[RodapeDanfe];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    public class RodapeDanfe : Beltaro.Data.Entity
    {
        #region Primitive Properties
    
        /// <summary>
        /// IsRequired true makes data-contract deserialization fail when the Logo element is
        /// missing. RoundtripOriginal has the domain service layer send the original value back
        /// along with updates.
        /// </summary>
        private byte[] _Logo;

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [DataMember(Name = @"Logo", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public byte[] Logo
        {
            get
            {
                return _Logo;
            }
            set
            {
                // For a byte array, != compares references, not contents. A new array with the
                // same bytes still validates and raises both events, while editing the current
                // array in place raises nothing and skips validation.
                if (_Logo != value)
                {
                    // Validation runs before any event or assignment. If it throws, the field
                    // keeps its old value and neither event is raised.
                    ValidateProperty("Logo", value);
                    // Changing fires while the field still holds the old value, and Changed fires
                    // after the new one is stored. Reordering these lines would make handlers see
                    // the wrong value.
                    RaiseDataMemberChanging("Logo");
                    _Logo = value;
                    RaiseDataMemberChanged("Logo");
                }
            }
        }
    
        private string _Mensagem;

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [DataMember(Name = @"Mensagem", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string Mensagem
        {
            get
            {
                return _Mensagem;
            }
            set
            {
                // For strings, != compares text, so assigning an equal string raises nothing and
                // skips validation. Null and empty count as different values.
                if (_Mensagem != value)
                {
                    ValidateProperty("Mensagem", value);
                    RaiseDataMemberChanging("Mensagem");
                    _Mensagem = value;
                    RaiseDataMemberChanged("Mensagem");
                }
            }
        }
    
        #endregion

        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }

        [IgnoreDataMember]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl   
        {
            // BusinessControl always returns null, so callers must cope with having no business
            // context from this entity.
            get
            {
                return null;
            }
        }

        #region Metadata properties

        /// <summary>
        /// State rules are not restored after data-contract or XML deserialization. Their setters
        /// neither validate nor use the data member events.
        /// </summary>
        private VisualStateRule _LogoStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule LogoStateRule
        {
            get
            {
                return _LogoStateRule;
            }
            set
            {
                // A notification is raised only when the new rule differs from the current one
                // under the type's != operator, so reassigning the same rule is silent.
                if (_LogoStateRule != value)
                {
                    _LogoStateRule = value;
                    RaisePropertyChanged("LogoStateRule");
                }
            }
        }
        private VisualStateRule _MensagemStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule MensagemStateRule
        {
            get
            {
                return _MensagemStateRule;
            }
            set
            {
                if (_MensagemStateRule != value)
                {
                    _MensagemStateRule = value;
                    RaisePropertyChanged("MensagemStateRule");
                }
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
