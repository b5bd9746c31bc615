/*
 * Represents one row of the W_CTB_AVISO_LANCAMENTO data as an entity, exposing amounts and due
 * dates as properties whose attributes drive display order, data contract and XML serialization,
 * validation, and key identity. Every setter follows the same sequence: return early if the new
 * value equals the stored one, validate the incoming value by property name, raise the changing
 * notification, write the backing field, then raise the changed notification. The five
 * non-nullable decimals marked [Key] together form the entity's composite identity, while
 * ValorAvisoPadrao, Vencimento and VencimentoReal are optional, non-key values.
 */
namespace Beltaro.ETL9001.BO.LjEtlLjValeProduto 
{
    using System;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    
    public partial class WCtbAvisoLancamento : Entity
    {
        /// <summary>
        /// Optional amount: the type is nullable and the attribute set has no [Key] or
        /// BeltaroRequired, so null is a legal stored value and a cleared field reaches the backing
        /// field as null.
        /// </summary>
        [Editable(true)]
        [Display(Name="Valor Aviso Padrao", Description="", Order=70, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="ValorAvisoPadrao", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_AVISO_LANCAMENTO.VALOR_AVISO_PADRAO]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_CTB_AVISO_LANCAMENTO.VALOR_AVISO_PADRAO")]
        [RoundtripOriginal()]
        public System.Nullable<decimal> ValorAvisoPadrao
        {
            get
            {
                return this._ValorAvisoPadrao;
            }
            set
            {
                // The lifted != on decimal? treats two nulls as equal and null versus any number
                // as different, so null to 0 counts as a change while null to null raises nothing.
                if ((this._ValorAvisoPadrao != value))
                {
                    // Validation sees the incoming value before anything else happens, so if it
                    // throws, neither notification fires and the backing field keeps its old
                    // value.
                    this.ValidateProperty("ValorAvisoPadrao", value);
                    // Changing is raised before the write so listeners can still read the old
                    // value through the getter.
                    this.RaiseDataMemberChanging("ValorAvisoPadrao");
                    this._ValorAvisoPadrao = value;
                    // Changed is raised only after the field holds the new value, so handlers
                    // reading the property see the updated amount.
                    this.RaiseDataMemberChanged("ValorAvisoPadrao");
                }
            }
        }
        
        /// <summary>
        /// First of five [Key] members; changing it alters the entity's identity, not just a data
        /// value, so code that tracks or looks up entities by key sees a different entity
        /// afterwards.
        /// </summary>
        [Editable(true)]
        [Display(Name="Valor Financeiro", Description="", Order=71, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="ValorFinanceiro", EmitDefaultValue=true)]
        [Key()]
        [FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_AVISO_LANCAMENTO.VALOR_FINANCEIRO]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_CTB_AVISO_LANCAMENTO.VALOR_FINANCEIRO")]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public decimal ValorFinanceiro
        {
            get
            {
                return this._ValorFinanceiro;
            }
            set
            {
                // Decimal equality ignores scale: setting 10.0m over a stored 10.00m compares
                // equal, so no validation or notification runs and the stored scale stays 10.00.
                if ((this._ValorFinanceiro != value))
                {
                    // BeltaroRequired(ForceAlways=false) is checked here with the other
                    // attributes. A non-nullable decimal can't be null, so 0 passes as a value.
                    this.ValidateProperty("ValorFinanceiro", value);
                    this.RaiseDataMemberChanging("ValorFinanceiro");
                    this._ValorFinanceiro = value;
                    this.RaiseDataMemberChanged("ValorFinanceiro");
                }
            }
        }
        
        /// <summary>
        /// Also part of the composite key; with [RoundtripOriginal] the value held before an edit
        /// is kept alongside the new one, which matters because a key member is being changed.
        /// </summary>
        [Editable(true)]
        [Display(Name="Valor Financeiro Padrao", Description="", Order=72, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="ValorFinanceiroPadrao", EmitDefaultValue=true)]
        [Key()]
        [FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_AVISO_LANCAMENTO.VALOR_FINANCEIRO_PADRAO]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_CTB_AVISO_LANCAMENTO.VALOR_FINANCEIRO_PADRAO")]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public decimal ValorFinanceiroPadrao
        {
            get
            {
                return this._ValorFinanceiroPadrao;
            }
            set
            {
                // Same early-return guard as the other decimals; assigning the current value again
                // neither re-validates nor marks the entity as changed.
                if ((this._ValorFinanceiroPadrao != value))
                {
                    this.ValidateProperty("ValorFinanceiroPadrao", value);
                    this.RaiseDataMemberChanging("ValorFinanceiroPadrao");
                    this._ValorFinanceiroPadrao = value;
                    this.RaiseDataMemberChanged("ValorFinanceiroPadrao");
                }
            }
        }
        
        /// <summary>
        /// Key member paired by name with ValorOriginalPadrao; each has its own backing field, and
        /// no code here keeps the two in step.
        /// </summary>
        [Editable(true)]
        [Display(Name="Valor Original", Description="", Order=73, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="ValorOriginal", EmitDefaultValue=true)]
        [Key()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_AVISO_LANCAMENTO.VALOR_ORIGINAL]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_CTB_AVISO_LANCAMENTO.VALOR_ORIGINAL")]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public decimal ValorOriginal
        {
            get
            {
                return this._ValorOriginal;
            }
            set
            {
                // The comparison runs on the non-nullable decimal, so the first assignment of 0 to
                // a fresh instance, where the field already defaults to 0, raises nothing.
                if ((this._ValorOriginal != value))
                {
                    this.ValidateProperty("ValorOriginal", value);
                    this.RaiseDataMemberChanging("ValorOriginal");
                    this._ValorOriginal = value;
                    this.RaiseDataMemberChanged("ValorOriginal");
                }
            }
        }
        
        /// <summary>
        /// Key member; non-nullable, so an unset value reads as 0 rather than null and still
        /// satisfies the required check described above.
        /// </summary>
        [Editable(true)]
        [Display(Name="Valor Original Padrao", Description="", Order=74, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="ValorOriginalPadrao", EmitDefaultValue=true)]
        [Key()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_AVISO_LANCAMENTO.VALOR_ORIGINAL_PADRAO]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_CTB_AVISO_LANCAMENTO.VALOR_ORIGINAL_PADRAO")]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public decimal ValorOriginalPadrao
        {
            get
            {
                return this._ValorOriginalPadrao;
            }
            set
            {
                if ((this._ValorOriginalPadrao != value))
                {
                    // Validation is keyed by the string "ValorOriginalPadrao", so renaming the
                    // property without updating this literal and the two notification names would
                    // validate and announce the wrong member.
                    this.ValidateProperty("ValorOriginalPadrao", value);
                    this.RaiseDataMemberChanging("ValorOriginalPadrao");
                    this._ValorOriginalPadrao = value;
                    this.RaiseDataMemberChanged("ValorOriginalPadrao");
                }
            }
        }
        
        /// <summary>
        /// Last of the five key amounts; a change to any one of ValorFinanceiro,
        /// ValorFinanceiroPadrao, ValorOriginal, ValorOriginalPadrao or ValorPago yields a
        /// different key.
        /// </summary>
        [Editable(true)]
        [Display(Name="Valor Pago", Description="", Order=75, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="ValorPago", EmitDefaultValue=true)]
        [Key()]
        [FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_AVISO_LANCAMENTO.VALOR_PAGO]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_CTB_AVISO_LANCAMENTO.VALOR_PAGO")]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public decimal ValorPago
        {
            get
            {
                return this._ValorPago;
            }
            set
            {
                // Example: stored 150.00m and incoming 150.00m skip the block; incoming 149.99m
                // passes the guard, is validated, then written between the changing and changed
                // notifications.
                if ((this._ValorPago != value))
                {
                    this.ValidateProperty("ValorPago", value);
                    this.RaiseDataMemberChanging("ValorPago");
                    this._ValorPago = value;
                    this.RaiseDataMemberChanged("ValorPago");
                }
            }
        }
        
        /// <summary>
        /// Optional date: nullable, not a key and not required, with the "d" format string in its
        /// metadata, so it is shown as a short date while any time part is still stored.
        /// </summary>
        [Editable(true)]
        [Display(Name="Vencimento", Description="", Order=76, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="Vencimento", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_AVISO_LANCAMENTO.VENCIMENTO]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_CTB_AVISO_LANCAMENTO.VENCIMENTO")]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> Vencimento
        {
            get
            {
                return this._Vencimento;
            }
            set
            {
                // Nullable.Compare returns 0 when both are null, orders null before any date, and
                // otherwise compares ticks only, so two DateTime values with equal ticks but
                // different Kind count as unchanged and raise nothing.
                if ((Nullable.Compare<DateTime>(this._Vencimento, value) != 0))
                {
                    this.ValidateProperty("Vencimento", value);
                    this.RaiseDataMemberChanging("Vencimento");
                    this._Vencimento = value;
                    this.RaiseDataMemberChanged("Vencimento");
                }
            }
        }
        
        /// <summary>
        /// Independent of Vencimento: each date has its own field and setter, and nothing here
        /// derives or checks one from the other.
        /// </summary>
        [Editable(true)]
        [Display(Name="Vencimento Real", Description="", Order=77, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="VencimentoReal", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_AVISO_LANCAMENTO.VENCIMENTO_REAL]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_CTB_AVISO_LANCAMENTO.VENCIMENTO_REAL")]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> VencimentoReal
        {
            get
            {
                return this._VencimentoReal;
            }
            set
            {
                // Same comparison as Vencimento: clearing a set date to null counts as a change
                // and is validated and announced, while assigning null over null does nothing.
                if ((Nullable.Compare<DateTime>(this._VencimentoReal, value) != 0))
                {
                    this.ValidateProperty("VencimentoReal", value);
                    this.RaiseDataMemberChanging("VencimentoReal");
                    this._VencimentoReal = value;
                    this.RaiseDataMemberChanged("VencimentoReal");
                }
            }
        }
    }
}
