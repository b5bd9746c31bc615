/*
 * Defines a flat entity that carries, for a tax row, columns taken from the related item row and
 * from the service row above it, as the EdmKey and FilterDataKey paths on each property show.
 * Every property keeps its value in a private field and exposes it through a setter with one fixed
 * sequence: skip if the value is unchanged, validate, raise the changing notification, store, then
 * raise the changed notification. ValidateProperty and the two Raise methods are inherited from
 * Entity, so all change tracking for this type goes through those three calls. The attributes
 * supply data contract and XML serialization hints, display metadata and per-field rules such as
 * string length limits. No property computes its value from another, and no setter touches any
 * field but its own.
 */
namespace SolsaDex.BV.LjvEtlAtendimento {
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Runtime.Serialization;
    using Newtonsoft.Json;
    
    /// <summary>
    /// ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtendimentoImposto];ReadOnly[false];Entities[LJV_ATENDIMENTO_IMPOSTO:IdAtendimentoImposto];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ATENDIMENTO_IMPOSTO_LISTA as #Alias#];EdmEntityName[LJV_ATENDIMENTO_IMPOSTO];EntityRelations[LJV_ATENDIMENTO_ITEM(LJV_ATENDIMENTO_ITEM)#LJV_ATENDIMENTO(LJV_ATENDIMENTO)#LJV_ATENDIMENTO_ITEM1(LJV_ATENDIMENTO_ITEM)];EdmParentEntityName[LJV_ATENDIMENTO_ITEM];IsIQueryable[true]
    /// </summary>
    public partial class LjvAtendimentoImpostoParentComposition : global::Beltaro.Data.Entity {

        /// <summary>
        /// Backing field for SeqItemEcf. Being a short, it holds 0 until a value is assigned or
        /// deserialized and cannot represent an empty column, which matches IsNull[false]. The
        /// XmlAttribute on the property makes XmlSerializer write it as an attribute of the element
        /// rather than as a child element. RoundtripOriginal marks it so that its original value
        /// travels with updates.
        /// </summary>
        private short _SeqItemEcf;
		/// <summary>
		/// IsRequired=true appears only on the five non-nullable members: this one,
		/// AtendimentoCancelado, AtendimentoCanceladoEcf, CodigoLoja and DataAtendimento. Under a
		/// data contract serializer, incoming data that omits one of them fails to deserialize
		/// instead of silently keeping the type's default. The nullable and string members use a
		/// plain DataMember, so they may be absent.
		/// </summary>
		[DataMember(IsRequired=true)]
		/// <summary>
		/// Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.SEQ_ITEM_ECF];IsMeasure[false]
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.SEQ_ITEM_ECF")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Seq Item Ecf", Description = "", Order = 20, AutoGenerateField = true, GroupName = "")]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.SEQ_ITEM_ECF];IsMeasure[false]")]
        public short SeqItemEcf {
            // The getter returns the stored field as is, with no conversion or loading, so reading
            // a property never validates and never raises a notification.
            get {
                return this._SeqItemEcf;
            }
            // Every setter in this class repeats this guarded sequence with its own field and name
            // string, so the notes on the SeqItemEcf setter apply to each of them.
            set {
                // The inequality test turns assigning the current value into a no-op: no
                // validation runs and neither notification fires. With the field at 5, setting 5
                // changes nothing, while setting 6 runs the four steps below in order.
                if ((this._SeqItemEcf != value)) {
                    // Validation sees the new value before anything changes, so the changing
                    // notification and the assignment happen only after ValidateProperty returns.
                    // The name is passed as a string literal. If the property is renamed, this
                    // literal and the one in each Raise call must be renamed with it, or
                    // validation and listeners will be keyed to a name that no longer exists.
                    this.ValidateProperty("SeqItemEcf", value);
                    // The changing notification fires while the field still holds the old value,
                    // so a listener that reads SeqItemEcf at this moment sees the previous number,
                    // for example 5 when 6 is being set.
                    this.RaiseDataMemberChanging("SeqItemEcf");
                    this._SeqItemEcf = value;
                    // The changed notification follows the store, so a listener that reads the
                    // property now gets the new value. Swapping this line with the assignment
                    // above would hand listeners the stale value.
                    this.RaiseDataMemberChanged("SeqItemEcf");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal backing field, null until assigned, so an unset value and an explicit 0
        /// stay distinguishable. Precision[14:2] and DataFormatString[N2] describe a figure shown
        /// with two decimal places, but the field itself stores whatever scale it is given.
        /// </summary>
        private decimal? _TaxaManuseio;
        /// <summary>
        /// Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.TAXA_MANUSEIO];IsMeasure[false]
        /// </summary>
		[DataMember()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.TAXA_MANUSEIO")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Taxa Manuseio", Description = "", Order = 35, AutoGenerateField = true, GroupName = "")]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.TAXA_MANUSEIO];IsMeasure[false]")]
        public decimal? TaxaManuseio {
            get {
                return this._TaxaManuseio;
            }
            set {
                // Decimal equality ignores scale, so 1.0m and 1.00m compare equal. With the field
                // at 1.0, setting 1.00 skips the setter body and the stored value keeps scale 1.
                // The lifted != on decimal? treats two nulls as equal, and treats null against any
                // number, including 0, as different, so going from null to 0 counts as a change.
                if ((this._TaxaManuseio != value)) {
                    this.ValidateProperty("TaxaManuseio", value);
                    this.RaiseDataMemberChanging("TaxaManuseio");
                    this._TaxaManuseio = value;
                    this.RaiseDataMemberChanged("TaxaManuseio");
                }
            }
        }
        
        /// <summary>
        /// String backing field. Null is allowed (IsNull[true]) and is its value before any
        /// assignment. The setter stores the string exactly as passed, without trimming or padding.
        /// </summary>
        private string _TransactionNumber;
        /// <summary>
        /// Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.TRANSACTION_NUMBER];IsMeasure[false]
        /// </summary>
		[DataMember()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.TRANSACTION_NUMBER")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Transaction Number", Description = "", Order = 31, AutoGenerateField = true, GroupName = "")]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(50)]
        [Beltaro.Tools.FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.TRANSACTION_NUMBER];IsMeasure[false]")]
        public string TransactionNumber {
            get {
                return this._TransactionNumber;
            }
            set {
                // String != compares content ordinally and with case sensitivity. Changing "abc"
                // to "ABC" passes the test and runs validation and both notifications, while
                // assigning a different string instance with the same characters is skipped.
                if ((this._TransactionNumber != value)) {
                    // BeltaroStringLength(50) on this property matches Precision[50:0]. The
                    // validation call is where a longer string would be checked, before the field
                    // changes.
                    this.ValidateProperty("TransactionNumber", value);
                    this.RaiseDataMemberChanging("TransactionNumber");
                    this._TransactionNumber = value;
                    this.RaiseDataMemberChanged("TransactionNumber");
                }
            }
        }
        
        /// <summary>
        /// Nullable string backing field for Unidade, null until assigned. Unlike the decimal
        /// fields it has no DataFormatString, so display uses the raw text.
        /// </summary>
        private string _Unidade;
        /// <summary>
        /// Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.UNIDADE];IsMeasure[false]
        /// </summary>
		[DataMember()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.UNIDADE")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Unidade", Description = "", Order = 38, AutoGenerateField = true, GroupName = "")]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.UNIDADE];IsMeasure[false]")]
        public string Unidade {
            get {
                return this._Unidade;
            }
            set {
                // Unidade is limited to 10 characters by BeltaroStringLength(10). Like the other
                // strings it is nullable, and null and "" are stored as different values.
                if ((this._Unidade != value)) {
                    this.ValidateProperty("Unidade", value);
                    this.RaiseDataMemberChanging("Unidade");
                    this._Unidade = value;
                    this.RaiseDataMemberChanged("Unidade");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal taken from the item row's VALOR_ACRESCIMO_SUBTOTAL_RATEIO column per
        /// its EdmKey. It starts as null rather than 0. Nothing here relates it to
        /// ValorDescontoSubtotalRateio or ValorItem, so any sum or rule linking them has to be kept
        /// by callers.
        /// </summary>
        private decimal? _ValorAcrescimoSubtotalRateio;
        /// <summary>
        /// Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.VALOR_ACRESCIMO_SUBTOTAL_RATEIO];IsMeasure[false]
        /// </summary>
		[DataMember()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.VALOR_ACRESCIMO_SUBTOTAL_RATEIO")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Valor Acrescimo Subtotal Rateio", Description = "", Order = 30, AutoGenerateField = true, GroupName = "")]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.VALOR_ACRESCIMO_SUBTOTAL_RATEIO];IsMeasure[false]")]
        public decimal? ValorAcrescimoSubtotalRateio {
            get {
                return this._ValorAcrescimoSubtotalRateio;
            }
            set {
                // Same guarded sequence as the SeqItemEcf setter. Because decimal equality ignores
                // scale, 2.50 replacing 2.5 raises nothing here.
                if ((this._ValorAcrescimoSubtotalRateio != value)) {
                    this.ValidateProperty("ValorAcrescimoSubtotalRateio", value);
                    this.RaiseDataMemberChanging("ValorAcrescimoSubtotalRateio");
                    this._ValorAcrescimoSubtotalRateio = value;
                    this.RaiseDataMemberChanged("ValorAcrescimoSubtotalRateio");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal from the item row. Its Display Order of 31 is also used by
        /// TransactionNumber, so these two fields share a position value, and changing either
        /// number changes where it falls relative to the other.
        /// </summary>
        private decimal? _ValorDescontoSubtotalRateio;
        /// <summary>
        /// Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.VALOR_DESCONTO_SUBTOTAL_RATEIO];IsMeasure[false]
        /// </summary>
		[DataMember()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.VALOR_DESCONTO_SUBTOTAL_RATEIO")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Valor Desconto Subtotal Rateio", Description = "", Order = 31, AutoGenerateField = true, GroupName = "")]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.VALOR_DESCONTO_SUBTOTAL_RATEIO];IsMeasure[false]")]
        public decimal? ValorDescontoSubtotalRateio {
            get {
                return this._ValorDescontoSubtotalRateio;
            }
            set {
                if ((this._ValorDescontoSubtotalRateio != value)) {
                    this.ValidateProperty("ValorDescontoSubtotalRateio", value);
                    this.RaiseDataMemberChanging("ValorDescontoSubtotalRateio");
                    this._ValorDescontoSubtotalRateio = value;
                    this.RaiseDataMemberChanged("ValorDescontoSubtotalRateio");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal from the item row's VALOR_FRETE column, with Display Order 39. Like the
        /// other decimals, a null here means no value and not zero.
        /// </summary>
        private decimal? _ValorFrete;
        /// <summary>
        /// Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.VALOR_FRETE];IsMeasure[false]
        /// </summary>
		[DataMember()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.VALOR_FRETE")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Valor Frete", Description = "", Order = 39, AutoGenerateField = true, GroupName = "")]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.VALOR_FRETE];IsMeasure[false]")]
        public decimal? ValorFrete {
            get {
                return this._ValorFrete;
            }
            set {
                if ((this._ValorFrete != value)) {
                    this.ValidateProperty("ValorFrete", value);
                    this.RaiseDataMemberChanging("ValorFrete");
                    this._ValorFrete = value;
                    this.RaiseDataMemberChanged("ValorFrete");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal from the item row's VALOR_ITEM column. Its Display Order of 21 places
        /// it right after SeqItemEcf (20) and before ValorLiquidoPago (22) when fields are ordered
        /// by that number.
        /// </summary>
        private decimal? _ValorItem;
        /// <summary>
        /// Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.VALOR_ITEM];IsMeasure[false]
        /// </summary>
		[DataMember()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.VALOR_ITEM")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Valor Item", Description = "", Order = 21, AutoGenerateField = true, GroupName = "")]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.VALOR_ITEM];IsMeasure[false]")]
        public decimal? ValorItem {
            get {
                return this._ValorItem;
            }
            set {
                if ((this._ValorItem != value)) {
                    this.ValidateProperty("ValorItem", value);
                    this.RaiseDataMemberChanging("ValorItem");
                    this._ValorItem = value;
                    this.RaiseDataMemberChanged("ValorItem");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal from the item row's VALOR_LIQUIDO_PAGO column. It is stored
        /// independently of ValorItem and the two rateio values, and no setter here recalculates it
        /// when they change.
        /// </summary>
        private decimal? _ValorLiquidoPago;
        /// <summary>
        /// Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.VALOR_LIQUIDO_PAGO];IsMeasure[false]
        /// </summary>
		[DataMember()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.VALOR_LIQUIDO_PAGO")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Valor Liquido Pago", Description = "", Order = 22, AutoGenerateField = true, GroupName = "")]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.VALOR_LIQUIDO_PAGO];IsMeasure[false]")]
        public decimal? ValorLiquidoPago {
            get {
                return this._ValorLiquidoPago;
            }
            set {
                if ((this._ValorLiquidoPago != value)) {
                    this.ValidateProperty("ValorLiquidoPago", value);
                    this.RaiseDataMemberChanging("ValorLiquidoPago");
                    this._ValorLiquidoPago = value;
                    this.RaiseDataMemberChanged("ValorLiquidoPago");
                }
            }
        }
        
        /// <summary>
        /// Volume is an int?, so null rather than 0 marks a missing value. Precision[12:0] is
        /// metadata only; the setter accepts any int the type can hold.
        /// </summary>
        private int? _Volume;
        /// <summary>
        /// Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.VOLUME];IsMeasure[false]
        /// </summary>
		[DataMember()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.VOLUME")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Volume", Description = "", Order = 44, AutoGenerateField = true, GroupName = "")]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.VOLUME];IsMeasure[false]")]
        public int? Volume {
            get {
                return this._Volume;
            }
            set {
                // The lifted comparison on int? counts null to 0 and 0 to null as changes, so
                // either runs validation and both notifications.
                if ((this._Volume != value)) {
                    this.ValidateProperty("Volume", value);
                    this.RaiseDataMemberChanging("Volume");
                    this._Volume = value;
                    this.RaiseDataMemberChanged("Volume");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable flag taken from the service row (EdmKey
        /// LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO) rather than from the item. It defaults to false,
        /// so a row whose data never sets it reads as false, and the type cannot tell that apart
        /// from an explicit false.
        /// </summary>
        private bool _AtendimentoCancelado;
        /// <summary>
        /// Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO];IsMeasure[false]
        /// </summary>
		[DataMember(IsRequired=true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Atendimento Cancelado", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO];IsMeasure[false]")]
        public bool AtendimentoCancelado {
            get {
                return this._AtendimentoCancelado;
            }
            set {
                // For bool the test is a plain value comparison: setting true twice in a row
                // raises notifications only the first time.
                if ((this._AtendimentoCancelado != value)) {
                    this.ValidateProperty("AtendimentoCancelado", value);
                    this.RaiseDataMemberChanging("AtendimentoCancelado");
                    this._AtendimentoCancelado = value;
                    this.RaiseDataMemberChanged("AtendimentoCancelado");
                }
            }
        }
        
        /// <summary>
        /// A second flag from the same service row, separate from AtendimentoCancelado. The two are
        /// stored and notified independently, and nothing in this class keeps them in step when one
        /// of them changes.
        /// </summary>
        private bool _AtendimentoCanceladoEcf;
        /// <summary>
        /// Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF];IsMeasure[false]
        /// </summary>
		[DataMember(IsRequired=true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Atendimento Cancelado Ecf", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF];IsMeasure[false]")]
        public bool AtendimentoCanceladoEcf {
            get {
                return this._AtendimentoCanceladoEcf;
            }
            set {
                if ((this._AtendimentoCanceladoEcf != value)) {
                    this.ValidateProperty("AtendimentoCanceladoEcf", value);
                    this.RaiseDataMemberChanging("AtendimentoCanceladoEcf");
                    this._AtendimentoCanceladoEcf = value;
                    this.RaiseDataMemberChanged("AtendimentoCanceladoEcf");
                }
            }
        }
        
        /// <summary>
        /// Nullable string from the service row, limited to 20 characters by
        /// BeltaroStringLength(20). It shares Display Order 3 with CpfCnpj.
        /// </summary>
        private string _CnpjIntermediador;
        /// <summary>
        /// Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.CNPJ_INTERMEDIADOR];IsMeasure[false]
        /// </summary>
		[DataMember()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.CNPJ_INTERMEDIADOR")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cnpj Intermediador", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
        public string CnpjIntermediador {
            get {
                return this._CnpjIntermediador;
            }
            set {
                if ((this._CnpjIntermediador != value)) {
                    this.ValidateProperty("CnpjIntermediador", value);
                    this.RaiseDataMemberChanging("CnpjIntermediador");
                    this._CnpjIntermediador = value;
                    this.RaiseDataMemberChanged("CnpjIntermediador");
                }
            }
        }
        
        /// <summary>
        /// The property name CodigoLoja differs from its display name "Id Loja" and from its
        /// column, ID_LOJA in both EdmKey and FilterDataKey. The three strings in the setter use
        /// the property name, not the column, so they must follow the property name if either is
        /// changed.
        /// </summary>
        private int _CodigoLoja;
        /// <summary>
        /// Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ID_LOJA];IsMeasure[false]
        /// </summary>
		[DataMember(IsRequired=true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_LOJA")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Loja", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ID_LOJA];IsMeasure[false]")]
        public int CodigoLoja {
            get {
                return this._CodigoLoja;
            }
            set {
                // The int defaults to 0 until set. With IsNull[false] and IsRequired=true, 0 is
                // also a legal stored value, so this class cannot tell an unset CodigoLoja from
                // one explicitly set to 0.
                if ((this._CodigoLoja != value)) {
                    this.ValidateProperty("CodigoLoja", value);
                    this.RaiseDataMemberChanging("CodigoLoja");
                    this._CodigoLoja = value;
                    this.RaiseDataMemberChanged("CodigoLoja");
                }
            }
        }
        
        /// <summary>
        /// Nullable string from the service row, limited to 19 characters by
        /// BeltaroStringLength(19). The setter stores the value as given, without stripping
        /// formatting, so any separator characters a caller includes count toward that limit.
        /// </summary>
        private string _CpfCnpj;
        /// <summary>
        /// Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.CPF_CNPJ];IsMeasure[false]
        /// </summary>
		[DataMember()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.CPF_CNPJ")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cpf Cnpj", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(19)]
        [Beltaro.Tools.FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.CPF_CNPJ];IsMeasure[false]")]
        public string CpfCnpj {
            get {
                return this._CpfCnpj;
            }
            set {
                if ((this._CpfCnpj != value)) {
                    this.ValidateProperty("CpfCnpj", value);
                    this.RaiseDataMemberChanging("CpfCnpj");
                    this._CpfCnpj = value;
                    this.RaiseDataMemberChanged("CpfCnpj");
                }
            }
        }
        
        /// <summary>
        /// DateTime is a struct, so this field holds DateTime.MinValue until it is set or
        /// deserialized. DataFormatString[d] and the DateTimeTextBox object class mark it for
        /// date-only display, but the stored value keeps any time-of-day part it is given.
        /// </summary>
        private System.DateTime _DataAtendimento;
        /// <summary>
        /// Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.DATA_ATENDIMENTO];IsMeasure[false]
        /// </summary>
		[DataMember(IsRequired=true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.DATA_ATENDIMENTO")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Atendimento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.DATA_ATENDIMENTO];IsMeasure[false]")]
        public System.DateTime DataAtendimento {
            get {
                return this._DataAtendimento;
            }
            set {
                // DateTime != compares only Ticks and ignores Kind. Assigning a value with the
                // same ticks but a different Kind, such as Local in place of Unspecified, skips
                // the setter body, and the stored value keeps its old Kind with no notification
                // raised.
                if ((this._DataAtendimento != value)) {
                    this.ValidateProperty("DataAtendimento", value);
                    this.RaiseDataMemberChanging("DataAtendimento");
                    this._DataAtendimento = value;
                    this.RaiseDataMemberChanged("DataAtendimento");
                }
            }
        }
    }
}
