/*
 * Holds one row of the ESTOQUE_PRODUTOS structure as a serializable, data-bound entity: a required
 * ten-character string key plus nullable decimal, date and integer columns. Every setter follows
 * the same sequence built on Entity. It compares the value with the backing field and, only when
 * they differ, calls ValidateProperty, then RaiseDataMemberChanging, then assigns, then calls
 * RaiseDataMemberChanged. The attributes on each property carry its column binding (EdmKey,
 * FilterDataKey), display order, format hints and the data contract and XML names used for
 * serialization. Getters return their backing field as stored, except the string key, which is
 * normalized when read.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
    #region Namespaces
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Data.Common;
    using System.Data.Entity;
    using Beltaro.Tools;
    using Beltaro.Data;

    #endregion

    #region wEstoqueProdutos

    /// <summary>
    /// Entity [wEstoqueProdutos] that represents the structure [ESTOQUE_PRODUTOS]
    /// </summary>
    [Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniFIntEstoqueProdutosDomainService:LxStatusOmni];CompositionHierarchy[wEstoqueProdutos];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[ESTOQUE_PRODUTOS];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity",
        @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    [BeltaroPublicationView(PrimaryKeys = "ESTOQUE_PRODUTOS.COR_PRODUTO,ESTOQUE_PRODUTOS.FILIAL,ESTOQUE_PRODUTOS.ID_BELTARO,ESTOQUE_PRODUTOS.PRODUTO", IsUpdatable = true, EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    [DataContract(Name = "wEstoqueProdutos", IsReference = false)]
    public partial class wEstoqueProdutos : Entity
    {
        #region Properties
        /// <summary>
        /// Backing field for the COR_PRODUTO key column. The getter overwrites it with String.Empty
        /// whenever IsNullOrEmpty reports true, so code in this class that reads the field directly
        /// can see a value the property would never hand out. DataMember IsRequired is true for
        /// this member, so DataContractSerializer rejects a payload that omits CorProduto rather
        /// than leaving the key at its default.
        /// </summary>
        private string _CorProduto;
        /// <summary>
        /// This property stores the value of [CORPRODUTO] column
        /// </summary>
        [Editable(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.COR_PRODUTO]")]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(10)]
        [Display(Name = @"Cor Produto", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "CorProduto", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.COR_PRODUTO")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        [Key()]
        public string CorProduto
        {
            // Reading the key can write to the backing field. That write bypasses ValidateProperty
            // and both change notifications, so no listener is told about it and the entity is not
            // marked as changed through this path.
            get
            {
                // Example: with the field holding "" the check holds and String.Empty is stored
                // again; with the field holding "A1" the check fails and "A1" is returned
                // untouched. Because the normalization happens only on read, a newly created or
                // deserialized entity gets its normalized value the first time this getter runs.
                if (this._CorProduto.IsNullOrEmpty()) { this._CorProduto = String.Empty; }
                return this._CorProduto;
            }
            // The setter compares against the raw backing field, not against the normalized value
            // the getter reports, and string inequality here is ordinal and case-sensitive.
            set
            {
                // Example: with the field null and value "", null != "" is true, so validation and
                // both notifications fire even though the getter was already reporting an empty
                // string. Writing "abc" over "ABC" also counts as a change, while writing "ABC"
                // over "ABC" raises nothing.
                if (this._CorProduto != value)
                {
                    // Validation runs before the Changing notification and before the assignment.
                    // If it rejects the value by throwing, neither the listeners nor the stored
                    // key are affected.
                    this.ValidateProperty("CorProduto", value);
                    // Changing is raised while the field still holds the old key, so handlers that
                    // read CorProduto at this point see the previous value.
                    this.RaiseDataMemberChanging("CorProduto");
                    this._CorProduto = value;
                    // Changed is raised only after the assignment, so handlers reading CorProduto
                    // see the new key, normalized by the getter if it is empty.
                    this.RaiseDataMemberChanged("CorProduto");
                }
            }
        }

        /// <summary>
        /// Backing field for CUSTO_MEDIO1. Null means the column has no value, and the getter
        /// returns null as is, without substituting zero or any default.
        /// </summary>
        private Nullable<decimal> _CustoMedio1;
        /// <summary>
        /// This property stores the value of [CUSTOMEDIO1] column
        /// </summary>
        [Editable(true)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.CUSTO_MEDIO1]")]
        [Display(Name = @"Custo Medio1", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "CustoMedio1", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.CUSTO_MEDIO1")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<decimal> CustoMedio1
        {
            get
            {
                return this._CustoMedio1;
            }
            set
            {
                // This is a lifted decimal comparison. Null against 0 counts as a change, but
                // decimal equality ignores scale: writing 1.00000m over 1.0m raises no events, and
                // the stored value keeps its one-digit scale.
                if (this._CustoMedio1 != value)
                {
                    // Same order as the key setter: validate, announce, store, announce.
                    // Reordering these would let listeners observe a cost that has not yet passed
                    // validation.
                    this.ValidateProperty("CustoMedio1", value);
                    this.RaiseDataMemberChanging("CustoMedio1");
                    this._CustoMedio1 = value;
                    this.RaiseDataMemberChanged("CustoMedio1");
                }
            }
        }

        /// <summary>
        /// Backing field for CUSTO_MEDIO2, with the same 15:5 precision and N5 display format as
        /// the other cost columns. N5 shows five decimal places with group separators, so 1234.5
        /// displays as 1,234.50000 under an en-US culture.
        /// </summary>
        private Nullable<decimal> _CustoMedio2;
        /// <summary>
        /// This property stores the value of [CUSTOMEDIO2] column
        /// </summary>
        [Editable(true)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.CUSTO_MEDIO2]")]
        [Display(Name = @"Custo Medio2", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "CustoMedio2", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.CUSTO_MEDIO2")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<decimal> CustoMedio2
        {
            get
            {
                return this._CustoMedio2;
            }
            set
            {
                // As with CustoMedio1, a value equal in amount but different in scale is treated
                // as unchanged, so neither validation nor notifications run for it.
                if (this._CustoMedio2 != value)
                {
                    this.ValidateProperty("CustoMedio2", value);
                    this.RaiseDataMemberChanging("CustoMedio2");
                    this._CustoMedio2 = value;
                    this.RaiseDataMemberChanged("CustoMedio2");
                }
            }
        }

        /// <summary>
        /// Backing field for CUSTO_MEDIO3. Because it is nullable, an absent cost stays null rather
        /// than becoming zero, and setting 0 over null runs the full validation and notification
        /// sequence.
        /// </summary>
        private Nullable<decimal> _CustoMedio3;
        /// <summary>
        /// This property stores the value of [CUSTOMEDIO3] column
        /// </summary>
        [Editable(true)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.CUSTO_MEDIO3]")]
        [Display(Name = @"Custo Medio3", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "CustoMedio3", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.CUSTO_MEDIO3")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<decimal> CustoMedio3
        {
            get
            {
                return this._CustoMedio3;
            }
            set
            {
                // Going from 12.5 to null is also a change under the lifted comparison.
                // ValidateProperty therefore receives null as the candidate value, and the column
                // metadata marks it as nullable.
                if (this._CustoMedio3 != value)
                {
                    this.ValidateProperty("CustoMedio3", value);
                    this.RaiseDataMemberChanging("CustoMedio3");
                    this._CustoMedio3 = value;
                    this.RaiseDataMemberChanged("CustoMedio3");
                }
            }
        }

        /// <summary>
        /// Backing field for CUSTO_MEDIO4, the last of the four cost columns; it shares their
        /// precision, format and null handling.
        /// </summary>
        private Nullable<decimal> _CustoMedio4;
        /// <summary>
        /// This property stores the value of [CUSTOMEDIO4] column
        /// </summary>
        [Editable(true)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.CUSTO_MEDIO4]")]
        [Display(Name = @"Custo Medio4", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "CustoMedio4", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.CUSTO_MEDIO4")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<decimal> CustoMedio4
        {
            get
            {
                return this._CustoMedio4;
            }
            set
            {
                // Re-assigning the value already stored, for example 7.25 over 7.25, leaves the
                // entity untouched, with no validation and no notifications.
                if (this._CustoMedio4 != value)
                {
                    this.ValidateProperty("CustoMedio4", value);
                    this.RaiseDataMemberChanging("CustoMedio4");
                    this._CustoMedio4 = value;
                    this.RaiseDataMemberChanged("CustoMedio4");
                }
            }
        }

        /// <summary>
        /// Backing field for DATA_AJUSTE. Its display format "d" is the short date pattern, so a
        /// stored time of day is kept here but not shown.
        /// </summary>
        private Nullable<DateTime> _DataAjuste;
        /// <summary>
        /// This property stores the value of [DATAAJUSTE] column
        /// </summary>
        [Editable(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.DATA_AJUSTE]")]
        [Display(Name = @"Data Ajuste", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "DataAjuste", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.DATA_AJUSTE")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<DateTime> DataAjuste
        {
            get
            {
                return this._DataAjuste;
            }
            set
            {
                // DateTime inequality compares ticks only. Assigning the same instant with a
                // different DateTimeKind is treated as no change, and the previously stored Kind
                // is kept.
                if (this._DataAjuste != value)
                {
                    this.ValidateProperty("DataAjuste", value);
                    this.RaiseDataMemberChanging("DataAjuste");
                    this._DataAjuste = value;
                    this.RaiseDataMemberChanged("DataAjuste");
                }
            }
        }

        /// <summary>
        /// Backing field for DATA_CUSTO_MEDIO, a nullable date column shown with the short date
        /// pattern like the other date columns.
        /// </summary>
        private Nullable<DateTime> _DataCustoMedio;
        /// <summary>
        /// This property stores the value of [DATACUSTOMEDIO] column
        /// </summary>
        [Editable(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.DATA_CUSTO_MEDIO]")]
        [Display(Name = @"Data Custo Medio", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "DataCustoMedio", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.DATA_CUSTO_MEDIO")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<DateTime> DataCustoMedio
        {
            get
            {
                return this._DataCustoMedio;
            }
            set
            {
                // Example: changing only the time component, say from midnight to 10:30 on the
                // same day, still differs in ticks. The full sequence runs even though the
                // short-date display looks identical.
                if (this._DataCustoMedio != value)
                {
                    this.ValidateProperty("DataCustoMedio", value);
                    this.RaiseDataMemberChanging("DataCustoMedio");
                    this._DataCustoMedio = value;
                    this.RaiseDataMemberChanged("DataCustoMedio");
                }
            }
        }

        /// <summary>
        /// Backing field for DATA_PARA_TRANSFERENCIA. Null and a real date are distinct states, and
        /// clearing the date by assigning null raises both notifications.
        /// </summary>
        private Nullable<DateTime> _DataParaTransferencia;
        /// <summary>
        /// This property stores the value of [DATAPARATRANSFERENCIA] column
        /// </summary>
        [Editable(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.DATA_PARA_TRANSFERENCIA]")]
        [Display(Name = @"Data Para Transferencia", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.DATA_PARA_TRANSFERENCIA")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // The comparison and notification order match every other setter in the class, so
                // handlers for this column see the old date on Changing and the new one on
                // Changed.
                if (this._DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Backing field for DATA_ULT_CUSTO, the last date column, with Display Order 9 placing it
        /// right after the other dates.
        /// </summary>
        private Nullable<DateTime> _DataUltCusto;
        /// <summary>
        /// This property stores the value of [DATAULTCUSTO] column
        /// </summary>
        [Editable(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.DATA_ULT_CUSTO]")]
        [Display(Name = @"Data Ult Custo", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "DataUltCusto", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.DATA_ULT_CUSTO")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<DateTime> DataUltCusto
        {
            get
            {
                return this._DataUltCusto;
            }
            set
            {
                // Assigning the same nullable date twice in a row raises events only the first
                // time, because the second assignment compares equal to the stored value.
                if (this._DataUltCusto != value)
                {
                    this.ValidateProperty("DataUltCusto", value);
                    this.RaiseDataMemberChanging("DataUltCusto");
                    this._DataUltCusto = value;
                    this.RaiseDataMemberChanged("DataUltCusto");
                }
            }
        }

        /// <summary>
        /// Backing field for the ES1 column, a nullable integer shown in a numeric text box. Its
        /// Display Order of 10 places it directly after the date columns.
        /// </summary>
        private Nullable<int> _Es1;
        /// <summary>
        /// This property stores the value of [ES1] column
        /// </summary>
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES1]")]
        [Display(Name = @"Es1", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es1", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES1")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es1
        {
            get
            {
                return this._Es1;
            }
            set
            {
                // This is a lifted int comparison. Null versus 0 is a change, and 5 versus 5 is
                // not, so re-assigning an unchanged count raises no events.
                if (this._Es1 != value)
                {
                    this.ValidateProperty("Es1", value);
                    this.RaiseDataMemberChanging("Es1");
                    this._Es1 = value;
                    this.RaiseDataMemberChanged("Es1");
                }
            }
        }

        /// <summary>
        /// Backing field for the ES10 column. Its Display Order of 11 places it after Es1 and
        /// before Es11, following the alphabetical order of the column names rather than their
        /// numeric suffixes.
        /// </summary>
        private Nullable<int> _Es10;
        /// <summary>
        /// This property stores the value of [ES10] column
        /// </summary>
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES10]")]
        [Display(Name = @"Es10", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es10", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES10")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es10
        {
            get
            {
                return this._Es10;
            }
            set
            {
                // Clearing a count from 3 to null counts as a change and passes null to
                // ValidateProperty before any listener is notified.
                if (this._Es10 != value)
                {
                    this.ValidateProperty("Es10", value);
                    this.RaiseDataMemberChanging("Es10");
                    this._Es10 = value;
                    this.RaiseDataMemberChanged("Es10");
                }
            }
        }

        /// <summary>
        /// Backing field for the ES11 column, the last property in this class, with Display Order
        /// 12.
        /// </summary>
        private Nullable<int> _Es11;
        /// <summary>
        /// This property stores the value of [ES11] column
        /// </summary>
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES11]")]
        [Display(Name = @"Es11", Description = @"", Order = 12, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es11", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES11")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es11
        {
            get
            {
                return this._Es11;
            }
            set
            {
                // Uses the same compare, validate, notify, store, notify sequence as every other
                // setter. The property-name string passed to each call matches the property
                // itself, and a mismatch would validate and announce the wrong member.
                if (this._Es11 != value)
                {
                    this.ValidateProperty("Es11", value);
                    this.RaiseDataMemberChanging("Es11");
                    this._Es11 = value;
                    // Changed fires last, so any handler reacting to Es11 reads the value already
                    // stored through the getter.
                    this.RaiseDataMemberChanged("Es11");
                }
            }
        }
        #endregion
    }
    #endregion
}
