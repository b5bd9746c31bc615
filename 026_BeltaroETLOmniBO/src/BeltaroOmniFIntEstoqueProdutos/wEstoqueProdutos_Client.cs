/*
 * Extends the partial entity wEstoqueProdutos, derived from Beltaro.Data.Entity, with a nullable
 * last-exit date, four nullable last-cost decimals, and two required strings, FiltroRep and
 * TabelaRep. Attributes on each property tie it to a key in ESTOQUE_PRODUTOS or to an expression
 * over EMPRESA, and set its display order, format, serialization and filter behavior. Every setter
 * follows the same sequence: compare with the backing field, then ValidateProperty,
 * RaiseDataMemberChanging, the assignment, and RaiseDataMemberChanged. Assigning a value equal to
 * the current one runs none of these steps.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
	
    
    public partial class wEstoqueProdutos : global::Beltaro.Data.Entity
    {
        
        #region Propriedades
        
        /// <summary>
        /// Date of the last exit, keyed to ESTOQUE_PRODUTOS.ULTIMA_SAIDA. DataFormatString d is the
        /// .NET short-date pattern, so only the date part is shown. XmlAttribute writes it as an
        /// attribute, not an element.
        /// </summary>
        [Display(Name="Ultima Saida", Description="", Order=66, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="UltimaSaida", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ULTIMA_SAIDA")]
        [Editable(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMA_SAIDA]")]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> UltimaSaida
        {
            // Returns the backing field as stored, null included, with no validation or
            // conversion.
            get
            {
                return _UltimaSaida;
            }
            set
            {
                // The lifted != on Nullable<DateTime> treats two nulls as equal and null against a
                // date as unequal. Clearing an already-null value therefore raises nothing, while
                // setting or clearing a date proceeds.
                if ((_UltimaSaida != value))
                {
                    // Validation runs before anything changes. If it throws, the field keeps its
                    // old value and no changing or changed event has been raised.
                    this.ValidateProperty("UltimaSaida", value);
                    this.RaiseDataMemberChanging("UltimaSaida");
                    // The assignment sits between the changing and changed calls, so the changing
                    // handlers still see the old value and the changed handlers see the new one.
                    _UltimaSaida = value;
                    this.RaiseDataMemberChanged("UltimaSaida");
                }
            }
        }
        
        /// <summary>
        /// First of four last-cost columns with the same shape: Precision 15:5, display format N5
        /// and display orders 67 to 70. N5 shows five decimals with group separators, so 1234.5
        /// appears as 1,234.50000 under an invariant-style culture.
        /// </summary>
        [Display(Name="Ultimo Custo1", Description="", Order=67, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="UltimoCusto1", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ULTIMO_CUSTO1")]
        [Editable(true)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMO_CUSTO1]")]
        [RoundtripOriginal()]
        public System.Nullable<decimal> UltimoCusto1
        {
            get
            {
                return _UltimoCusto1;
            }
            set
            {
                // Decimal equality ignores scale. Replacing 1.5m with 1.50m compares equal, so the
                // setter skips validation and events and keeps the stored 1.5m. Going from null to
                // 0 compares unequal and runs the full sequence.
                if ((_UltimoCusto1 != value))
                {
                    this.ValidateProperty("UltimoCusto1", value);
                    this.RaiseDataMemberChanging("UltimoCusto1");
                    _UltimoCusto1 = value;
                    this.RaiseDataMemberChanged("UltimoCusto1");
                }
            }
        }
        
        /// <summary>
        /// Second last-cost column, keyed to ESTOQUE_PRODUTOS.ULTIMO_CUSTO2, with display order 68.
        /// </summary>
        [Display(Name="Ultimo Custo2", Description="", Order=68, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="UltimoCusto2", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ULTIMO_CUSTO2")]
        [Editable(true)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMO_CUSTO2]")]
        [RoundtripOriginal()]
        public System.Nullable<decimal> UltimoCusto2
        {
            get
            {
                return _UltimoCusto2;
            }
            set
            {
                if ((_UltimoCusto2 != value))
                {
                    // Same validate, changing, assign, changed order as the other setters. The
                    // property name passed as a string has to match the property, because these
                    // calls identify the member only by that name.
                    this.ValidateProperty("UltimoCusto2", value);
                    this.RaiseDataMemberChanging("UltimoCusto2");
                    _UltimoCusto2 = value;
                    this.RaiseDataMemberChanged("UltimoCusto2");
                }
            }
        }
        
        /// <summary>
        /// Third last-cost column, keyed to ESTOQUE_PRODUTOS.ULTIMO_CUSTO3, with display order 69.
        /// </summary>
        [Display(Name="Ultimo Custo3", Description="", Order=69, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="UltimoCusto3", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ULTIMO_CUSTO3")]
        [Editable(true)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMO_CUSTO3]")]
        [RoundtripOriginal()]
        public System.Nullable<decimal> UltimoCusto3
        {
            get
            {
                return _UltimoCusto3;
            }
            set
            {
                if ((_UltimoCusto3 != value))
                {
                    this.ValidateProperty("UltimoCusto3", value);
                    this.RaiseDataMemberChanging("UltimoCusto3");
                    _UltimoCusto3 = value;
                    this.RaiseDataMemberChanged("UltimoCusto3");
                }
            }
        }
        
        /// <summary>
        /// Fourth last-cost column, keyed to ESTOQUE_PRODUTOS.ULTIMO_CUSTO4, with display order 70.
        /// </summary>
        [Display(Name="Ultimo Custo4", Description="", Order=70, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="UltimoCusto4", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ULTIMO_CUSTO4")]
        [Editable(true)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMO_CUSTO4]")]
        [RoundtripOriginal()]
        public System.Nullable<decimal> UltimoCusto4
        {
            get
            {
                return _UltimoCusto4;
            }
            set
            {
                if ((_UltimoCusto4 != value))
                {
                    this.ValidateProperty("UltimoCusto4", value);
                    this.RaiseDataMemberChanging("UltimoCusto4");
                    _UltimoCusto4 = value;
                    this.RaiseDataMemberChanged("UltimoCusto4");
                }
            }
        }
        
        /// <summary>
        /// The key is an expression, not a column. It prefixes EMPRESA= to EMPRESA.EMPRESA, which
        /// SqlFunctions.StringConvert turns into text padded on the left, and Trim removes the
        /// padding. For company 12 the result is EMPRESA=12. The FunctionalPoint string excludes it
        /// as a filter, and both DataMember IsRequired and BeltaroRequired mark it as required.
        /// </summary>
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"EMPRESA=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)EMPRESA.EMPRESA)" +
            ").Trim()")]
        [Editable(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['EMPRESA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)EMPRESA.EMPRESA)).Trim()]")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public string FiltroRep
        {
            // Returns whatever string was last assigned. This getter never builds the EMPRESA=
            // text itself.
            get
            {
                return _FiltroRep;
            }
            set
            {
                // String != compares contents with an ordinal comparison. A different string
                // instance with the same characters is treated as unchanged, and a change in case
                // only counts as a change.
                if ((_FiltroRep != value))
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// The key is the quoted constant EMPRESA, so every row maps this property to that fixed
        /// text. Like FiltroRep, it is required and excluded as a filter.
        /// </summary>
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"EMPRESA\"")]
        [Editable(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['EMPRESA']")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public string TabelaRep
        {
            get
            {
                return _TabelaRep;
            }
            set
            {
                // The comparison treats null and an empty string as different, so moving between
                // them runs validation and raises both events.
                if ((_TabelaRep != value))
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        #endregion
    }
}
