/*
 * Holds one item row tied to a parent MidChaveAcessoValidador: two integer values, two strings and
 * a parent reference, plus four per-field VisualStateRule slots and a BusinessControl hook that
 * returns null. Each scalar setter follows the same sequence: skip when the value is unchanged,
 * call ValidateProperty on the candidate, raise DataMemberChanging, store, then raise
 * DataMemberChanged. The parent reference and the state-rule properties skip validation and raise
 * only RaisePropertyChanged. The AssociationAttribute matches this item's Id to the parent's Id,
 * and IdItem carries the KeyAttribute. The scalars and the parent go through the data contract,
 * while BusinessControl and the state rules are excluded from both XML and data-contract
 * serialization.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidChaveAcessoValidadorDS
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'MidChaveAcessoValidadorItem' entity class.
    /// </summary>
    [Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Chaves];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From  as #Alias# ];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys="MidChaveAcessoValidadorItem.EntityUniqueKey", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
    [DataContract(IsReference=false, Name="MidChaveAcessoValidadorItem")]
    public class MidChaveAcessoValidadorItem : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing field for the key property; it is 0 on a new instance, so assigning 0 first
        /// raises no validation or events because the setter's equality guard treats it as
        /// unchanged.
        /// </summary>
        private int _IdItem;
        /// <summary>
        /// Holds the value the association compares with the parent's Id; nothing in this class
        /// updates it when the parent reference changes, so the two can disagree unless callers set
        /// both.
        /// </summary>
        private int _Id;
        /// <summary>
        /// Starts as null; BeltaroRequired on the property suggests null is invalid once validation
        /// runs, but the field itself carries null until a value is assigned.
        /// </summary>
        private string _ChaveAcessoValidador;
        private string _CnpjCpf;
        /// <summary>
        /// Parent reference used by the FK_MidChaveAcessoValidador_MidChaveAcessoValidadorItem
        /// association; IncludeAttribute on the property asks for it to travel with the entity.
        /// </summary>
        private MidChaveAcessoValidador _MidChaveAcessoValidador;
        
        #region Extensibility Method Declarations
        
        /// <summary>
        /// This method is invoked after MidChaveAcessoValidadorItem instance has been added to the context.
        /// </summary>
        public void OnAfterAdd()
        {
        }
        /// <summary>
        /// This method is invoked before the MidChaveAcessoValidadorItem instance has been deleted.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        
        #endregion
        
        /// <summary>
        /// Gets or sets the 'IdItem' value.
        /// </summary>
        [DisplayAttribute(Name = "IdItem", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "IdItem")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="", LookUpInfo="")]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public int IdItem
        {
            get
            {
                return this._IdItem;
            }
            set
            {
                // Equality guard: if IdItem is 5 and 5 is assigned again, no validation runs and
                // neither change notification fires, so listeners only see real changes.
                if ((this._IdItem != value))
                {
                    // Runs before the field is touched; if ValidateProperty throws, the old value
                    // stays in place and no changing or changed notification has been raised.
                    this.ValidateProperty("IdItem", value);
                    // Raised while the field still holds the old value, so handlers of the
                    // changing notification can read the previous IdItem.
                    RaiseDataMemberChanging("IdItem");
                    this._IdItem = value;
                    // Raised after the store, so handlers read the new value; reordering these
                    // three lines would hand listeners the wrong value.
                    RaiseDataMemberChanged("IdItem");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [DisplayAttribute(Name = "Id", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "Id")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="", LookUpInfo="")]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    // Runs the BeltaroRequired check on the candidate value while the field still
                    // holds the previous value.
                    this.ValidateProperty("Id", value);
                    RaiseDataMemberChanging("Id");
                    this._Id = value;
                    RaiseDataMemberChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ChaveAcessoValidador' value.
        /// </summary>
        [DisplayAttribute(Name = "Chave Acesso Validador", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "ChaveAcessoValidador")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="", LookUpInfo="")]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string ChaveAcessoValidador
        {
            get
            {
                return this._ChaveAcessoValidador;
            }
            set
            {
                // The string != operator compares content, so assigning an equal string that is a
                // different instance is a no-op, while null versus an empty string counts as a
                // change and runs validation.
                if ((this._ChaveAcessoValidador != value))
                {
                    // The candidate string, which may be null or empty, is validated under the
                    // name ChaveAcessoValidador before it replaces the old value.
                    this.ValidateProperty("ChaveAcessoValidador", value);
                    RaiseDataMemberChanging("ChaveAcessoValidador");
                    this._ChaveAcessoValidador = value;
                    RaiseDataMemberChanged("ChaveAcessoValidador");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CnpjCpf' value.
        /// </summary>
        [DisplayAttribute(Name = "CNPJ", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "CnpjCpf")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="", LookUpInfo="")]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string CnpjCpf
        {
            get
            {
                return this._CnpjCpf;
            }
            set
            {
                // Same content comparison as the other string property: for example, changing null
                // to "" passes the guard, but changing "123" to another "123" does not.
                if ((this._CnpjCpf != value))
                {
                    // Validation happens before the changing notification, following the same
                    // order as the other scalar setters.
                    this.ValidateProperty("CnpjCpf", value);
                    RaiseDataMemberChanging("CnpjCpf");
                    this._CnpjCpf = value;
                    RaiseDataMemberChanged("CnpjCpf");
                }
            }
        }
        
        /// <summary>
        /// When the method is overridden in derived class, gets or sets the 'BusinessControl' value. It allows to apply some attribute enabled/disabled control yet based on some business parameterization.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                
                // Always yields null in this class, so any code reading BusinessControl must cope
                // with a null result rather than expecting a control object.
                return null;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MidChaveAcessoValidador' parent.
        /// </summary>
        [IncludeAttribute()]
        [DataMemberAttribute(Name="MidChaveAcessoValidador", EmitDefaultValue=true)]
        [DisplayAttribute(AutoGenerateField=false)]
        [XmlAttribute()]
        [AssociationAttribute("FK_MidChaveAcessoValidador_MidChaveAcessoValidadorItem", "Id", "Id", IsForeignKey=true)]
        [XmlIgnore()]
        [SoapIgnore()]
        public MidChaveAcessoValidador MidChaveAcessoValidador
        {
            get
            {
                return this._MidChaveAcessoValidador;
            }
            set
            {
                // Unlike the scalar setters, assigning a new parent skips ValidateProperty and the
                // DataMemberChanging/Changed pair and leaves Id untouched.
                if ((this._MidChaveAcessoValidador != value))
                {
                    this._MidChaveAcessoValidador = value;
                    // Only the general property-changed notification is raised for the parent, so
                    // listeners that watch data-member changes are not told about it.
                    this.RaisePropertyChanged("MidChaveAcessoValidador");
                }
            }
        }
        
        /// <summary>
        /// Not carried by XML or data-contract serialization because the property is marked
        /// XmlIgnore and IgnoreDataMember, so after such a round trip the rule is null.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IdItemStateRule;

        /// <summary>
        /// Gets or sets the associated 'VisualStateRule' to this instance, which determines
        /// the visual state of IdItem display controls.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdItemStateRule
        {
            get
            {
                return this._IdItemStateRule;
            }
            set
            {
                // Guards against re-raising the notification when the same rule is assigned again.
                if ((this._IdItemStateRule != value))
                {
                    this._IdItemStateRule = value;
                    // Raises only the general property-changed notification, with no validation,
                    // because the rule affects display state rather than entity data.
                    this.RaisePropertyChanged("IdItemStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for Id controls; like the other state rules it is null until assigned and
        /// is not serialized.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IdStateRule;

        /// <summary>
        /// Gets or sets the associated 'VisualStateRule' to this instance, which determines
        /// the visual state of Id display controls.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdStateRule
        {
            get
            {
                return this._IdStateRule;
            }
            set
            {
                // Assigning null to a rule that is already null passes no guard and raises
                // nothing.
                if ((this._IdStateRule != value))
                {
                    this._IdStateRule = value;
                    this.RaisePropertyChanged("IdStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for ChaveAcessoValidador controls, kept apart from the value so changing it
        /// never triggers validation.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ChaveAcessoValidadorStateRule;

        /// <summary>
        /// Gets or sets the associated 'VisualStateRule' to this instance, which determines
        /// the visual state of ChaveAcessoValidador display controls.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ChaveAcessoValidadorStateRule
        {
            get
            {
                return this._ChaveAcessoValidadorStateRule;
            }
            set
            {
                // Same guard and single notification as the other state-rule setters.
                if ((this._ChaveAcessoValidadorStateRule != value))
                {
                    this._ChaveAcessoValidadorStateRule = value;
                    this.RaisePropertyChanged("ChaveAcessoValidadorStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for CnpjCpf controls; the property's FunctionalPoint marks it as a
        /// LookUpTextBox, while this rule only holds the visual state.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CnpjCpfStateRule;

        /// <summary>
        /// Gets or sets the associated 'VisualStateRule' to this instance, which determines
        /// the visual state of CnpjCpf display controls.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CnpjCpfStateRule
        {
            get
            {
                return this._CnpjCpfStateRule;
            }
            set
            {
                // Same guard as the other state-rule setters: only a different rule instance
                // raises the change notification.
                if ((this._CnpjCpfStateRule != value))
                {
                    this._CnpjCpfStateRule = value;
                    this.RaisePropertyChanged("CnpjCpfStateRule");
                }
            }
        }
    }
}
