#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    // Entity classes

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[WEtlEstoqueProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_ETL_ESTOQUE_PRODUTO];EdmParentEntityName[];IsIQueryable[true]")]
    [global::Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_corProduto == null) _corProduto =  String.Empty;\r\n            if (_filial == null) _filial =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;")]
    public partial class WEtlEstoqueProduto : global::Beltaro.Data.Entity
    {
        // Fields

        private string _CorProduto;
        /// <summary>
        /// The four CustoMedio fields are nullable decimals. Null means no value was loaded or set,
        /// and the getter passes it back unchanged rather than turning it into zero.
        /// </summary>
        private decimal? _CustoMedio1;
        private decimal? _CustoMedio2;
        private decimal? _CustoMedio3;
        private decimal? _CustoMedio4;
        /// <summary>
        /// Date fields are nullable DateTime values. Setter comparisons use the lifted DateTime
        /// operator, which compares ticks only, so two values with the same ticks but a different
        /// DateTimeKind count as equal and fire no notifications.
        /// </summary>
        private global::System.DateTime? _DataAjuste;
        private global::System.DateTime? _DataCustoMedio;
        private global::System.DateTime? _DataParaTransferencia;
        private global::System.DateTime? _DataUltCusto;
        /// <summary>
        /// This is the only non-nullable numeric field. A fresh instance holds 0, so assigning 0 to
        /// Empresa on a new object is treated as no change and raises nothing.
        /// </summary>
        private int _Empresa;
        /// <summary>
        /// Es1 is declared as a nullable decimal, while Es2 through Es48 are nullable ints. Code
        /// that handles the Es series as one group must allow for this difference in type.
        /// </summary>
        private decimal? _Es1;
        /// <summary>
        /// The fields follow lexical name order, not numeric order. Es10 through Es19 sit between
        /// Es1 and Es2, so position in this list says nothing about the number in the name.
        /// </summary>
        private int? _Es10;
        private int? _Es11;
        private int? _Es12;
        private int? _Es13;
        private int? _Es14;
        private int? _Es15;
        private int? _Es16;
        private int? _Es17;
        private int? _Es18;
        private int? _Es19;
        /// <summary>
        /// Es2 falls here because the string "Es2" sorts after "Es19" and before "Es20". The same
        /// lexical rule places Es3 after Es29 and Es4 after Es39.
        /// </summary>
        private int? _Es2;
        private int? _Es20;
        private int? _Es21;
        private int? _Es22;
        private int? _Es23;
        private int? _Es24;
        private int? _Es25;
        private int? _Es26;
        private int? _Es27;
        private int? _Es28;
        private int? _Es29;
        private int? _Es3;
        private int? _Es30;
        private int? _Es31;
        private int? _Es32;
        private int? _Es33;
        private int? _Es34;
        private int? _Es35;
        private int? _Es36;
        private int? _Es37;
        private int? _Es38;
        private int? _Es39;
        private int? _Es4;
        private int? _Es40;
        private int? _Es41;
        private int? _Es42;
        private int? _Es43;
        private int? _Es44;
        private int? _Es45;
        private int? _Es46;
        private int? _Es47;
        private int? _Es48;
        private int? _Es5;
        private int? _Es6;
        private int? _Es7;
        private int? _Es8;
        /// <summary>
        /// Es9 closes the series because "Es9" sorts after "Es48". The series holds 48 fields, Es1
        /// through Es48, and each has a matching state-rule field below.
        /// </summary>
        private int? _Es9;
        /// <summary>
        /// This is a nullable decimal like the cost fields. Null and zero are distinct states that
        /// code reading this value must keep apart.
        /// </summary>
        private decimal? _Estoque;
        private string _Filial;
        /// <summary>
        /// This is a byte array held by reference. Any equality check on it in a setter would
        /// compare references, not contents.
        /// </summary>
        private byte[] _LxHash;
        /// <summary>
        /// This string field, like _Filial, also appears in the class-level injected snippet. That
        /// snippet replaces a null value with String.Empty.
        /// </summary>
        private string _Produto;
        /// <summary>
        /// This is a plain reference string. Nothing shown here replaces null with an empty string,
        /// unlike the CorProduto getter.
        /// </summary>
        private string _RedeLojas;
        private global::System.DateTime? _UltimaEntrada;
        private global::System.DateTime? _UltimaSaida;
        private decimal? _UltimoCusto1;
        private decimal? _UltimoCusto2;
        private decimal? _UltimoCusto3;
        private decimal? _UltimoCusto4;
        /// <summary>
        /// _FiltroRep and _TabelaRep have state-rule fields of their own at the end of the list, so
        /// they follow the same one-rule-per-field pattern as the data fields.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// Each data field has a matching VisualStateRule field, named after it with a StateRule
        /// suffix. Adding a data field means keeping that naming pair.
        /// </summary>
        global::Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
        global::Beltaro.Tools.VisualStateRule _CustoMedio1StateRule;
        global::Beltaro.Tools.VisualStateRule _CustoMedio2StateRule;
        global::Beltaro.Tools.VisualStateRule _CustoMedio3StateRule;
        global::Beltaro.Tools.VisualStateRule _CustoMedio4StateRule;
        global::Beltaro.Tools.VisualStateRule _DataAjusteStateRule;
        global::Beltaro.Tools.VisualStateRule _DataCustoMedioStateRule;
        global::Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        global::Beltaro.Tools.VisualStateRule _DataUltCustoStateRule;
        global::Beltaro.Tools.VisualStateRule _EmpresaStateRule;
        /// <summary>
        /// The Es state rules follow the same lexical order as their data fields. _Es10StateRule
        /// comes right after _Es1StateRule, and _Es2StateRule comes after _Es19StateRule.
        /// </summary>
        global::Beltaro.Tools.VisualStateRule _Es1StateRule;
        global::Beltaro.Tools.VisualStateRule _Es10StateRule;
        global::Beltaro.Tools.VisualStateRule _Es11StateRule;
        global::Beltaro.Tools.VisualStateRule _Es12StateRule;
        global::Beltaro.Tools.VisualStateRule _Es13StateRule;
        global::Beltaro.Tools.VisualStateRule _Es14StateRule;
        global::Beltaro.Tools.VisualStateRule _Es15StateRule;
        global::Beltaro.Tools.VisualStateRule _Es16StateRule;
        global::Beltaro.Tools.VisualStateRule _Es17StateRule;
        global::Beltaro.Tools.VisualStateRule _Es18StateRule;
        global::Beltaro.Tools.VisualStateRule _Es19StateRule;
        global::Beltaro.Tools.VisualStateRule _Es2StateRule;
        global::Beltaro.Tools.VisualStateRule _Es20StateRule;
        global::Beltaro.Tools.VisualStateRule _Es21StateRule;
        global::Beltaro.Tools.VisualStateRule _Es22StateRule;
        global::Beltaro.Tools.VisualStateRule _Es23StateRule;
        global::Beltaro.Tools.VisualStateRule _Es24StateRule;
        global::Beltaro.Tools.VisualStateRule _Es25StateRule;
        global::Beltaro.Tools.VisualStateRule _Es26StateRule;
        global::Beltaro.Tools.VisualStateRule _Es27StateRule;
        global::Beltaro.Tools.VisualStateRule _Es28StateRule;
        global::Beltaro.Tools.VisualStateRule _Es29StateRule;
        global::Beltaro.Tools.VisualStateRule _Es3StateRule;
        global::Beltaro.Tools.VisualStateRule _Es30StateRule;
        global::Beltaro.Tools.VisualStateRule _Es31StateRule;
        global::Beltaro.Tools.VisualStateRule _Es32StateRule;
        global::Beltaro.Tools.VisualStateRule _Es33StateRule;
        global::Beltaro.Tools.VisualStateRule _Es34StateRule;
        global::Beltaro.Tools.VisualStateRule _Es35StateRule;
        global::Beltaro.Tools.VisualStateRule _Es36StateRule;
        global::Beltaro.Tools.VisualStateRule _Es37StateRule;
        global::Beltaro.Tools.VisualStateRule _Es38StateRule;
        global::Beltaro.Tools.VisualStateRule _Es39StateRule;
        global::Beltaro.Tools.VisualStateRule _Es4StateRule;
        global::Beltaro.Tools.VisualStateRule _Es40StateRule;
        global::Beltaro.Tools.VisualStateRule _Es41StateRule;
        global::Beltaro.Tools.VisualStateRule _Es42StateRule;
        global::Beltaro.Tools.VisualStateRule _Es43StateRule;
        global::Beltaro.Tools.VisualStateRule _Es44StateRule;
        global::Beltaro.Tools.VisualStateRule _Es45StateRule;
        global::Beltaro.Tools.VisualStateRule _Es46StateRule;
        global::Beltaro.Tools.VisualStateRule _Es47StateRule;
        global::Beltaro.Tools.VisualStateRule _Es48StateRule;
        global::Beltaro.Tools.VisualStateRule _Es5StateRule;
        global::Beltaro.Tools.VisualStateRule _Es6StateRule;
        global::Beltaro.Tools.VisualStateRule _Es7StateRule;
        global::Beltaro.Tools.VisualStateRule _Es8StateRule;
        global::Beltaro.Tools.VisualStateRule _Es9StateRule;
        /// <summary>
        /// These rule fields have no access modifier, so C# makes them private, the same as the
        /// backing fields declared explicitly as private above.
        /// </summary>
        global::Beltaro.Tools.VisualStateRule _EstoqueStateRule;
        global::Beltaro.Tools.VisualStateRule _FilialStateRule;
        global::Beltaro.Tools.VisualStateRule _LxHashStateRule;
        global::Beltaro.Tools.VisualStateRule _ProdutoStateRule;
        global::Beltaro.Tools.VisualStateRule _RedeLojasStateRule;
        global::Beltaro.Tools.VisualStateRule _UltimaEntradaStateRule;
        global::Beltaro.Tools.VisualStateRule _UltimaSaidaStateRule;
        global::Beltaro.Tools.VisualStateRule _UltimoCusto1StateRule;
        global::Beltaro.Tools.VisualStateRule _UltimoCusto2StateRule;
        global::Beltaro.Tools.VisualStateRule _UltimoCusto3StateRule;
        global::Beltaro.Tools.VisualStateRule _UltimoCusto4StateRule;
        global::Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
        /// <summary>
        /// This is the last rule field. The rule list mirrors the data fields one for one, from
        /// _CorProduto to _TabelaRep.
        /// </summary>
        global::Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

        // Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cor Produto", Description = "", Order = 1, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="W_ETL_ESTOQUE_PRODUTO.COR_PRODUTO", LookUpInfo="", IsSuggestion=false)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "CorProduto")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.COR_PRODUTO]")]
        [global::Beltaro.Tools.BeltaroStringLength(10)]
        public string CorProduto
        {
            // The getter can write to the field, so reading CorProduto may change its stored
            // state. It is the only getter shown with this side effect.
            get
            {
                // When the helper reports the stored value as null or empty, the field is
                // normalised. For example, a null field becomes "" on the first read.
                if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_CorProduto))
                {
                    // This assignment goes straight to the field and does not use the setter.
                    // Normalising on read therefore raises no change notifications and calls no
                    // validation.
                    _CorProduto = string.Empty;
                }

                // This returns the field after the possible normalisation, so a null stored value
                // is reported to callers as an empty string.
                return _CorProduto;
            }
            // This setter compares against the raw field, not the getter. If the field is null and
            // "" is assigned, null != "" is true, so validation and both notifications run even
            // though a read would have shown "" already.
            set
            {
                // String != compares by value, not by reference. Assigning a new string with the
                // same characters is ignored, while a change of case only, such as "AB" to "ab",
                // counts as a change.
                if (_CorProduto != value)
                {
                    // Validation receives the incoming value while the field still holds the old
                    // one. It runs before any notification and before the assignment.
                    ValidateProperty("CorProduto", value);
                    // The changing notification is raised while the old value is still stored, so
                    // handlers can capture it before it is overwritten.
                    RaiseDataMemberChanging("CorProduto");
                    // This assignment stores the new value exactly as given. A null here stays
                    // null until the next read of CorProduto turns it into "".
                    _CorProduto = value;
                    // The changed notification is raised only after the field holds the new value.
                    // Handlers that read CorProduto here see the updated value.
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Custo Medio1", Description = "", Order = 2, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="W_ETL_ESTOQUE_PRODUTO.CUSTO_MEDIO1", LookUpInfo="", IsSuggestion=false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "CustoMedio1")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.CUSTO_MEDIO1]")]
        public decimal? CustoMedio1
        {
            // This getter returns the field as it is, so null passes through to callers. Only the
            // CorProduto getter changes its stored value.
            get
            {
                return _CustoMedio1;
            }
            set
            {
                // Lifted decimal comparison treats null and null as equal, and null and 2.5 as
                // different. It also treats 2.5 and 2.50 as equal, so a change of scale alone
                // triggers nothing and the old scale is kept.
                if (_CustoMedio1 != value)
                {
                    // Validation gets the boxed nullable value. When value is null, the helper
                    // receives a null reference rather than a decimal.
                    ValidateProperty("CustoMedio1", value);
                    // The changing notification must come before the assignment. Moving it after
                    // would make the old value unreadable to handlers.
                    RaiseDataMemberChanging("CustoMedio1");
                    _CustoMedio1 = value;
                    // The property name string must match the property exactly. A typo here would
                    // send notifications under a name that no listener knows.
                    RaiseDataMemberChanged("CustoMedio1");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Custo Medio2", Description = "", Order = 3, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="W_ETL_ESTOQUE_PRODUTO.CUSTO_MEDIO2", LookUpInfo="", IsSuggestion=false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "CustoMedio2")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.CUSTO_MEDIO2]")]
        public decimal? CustoMedio2
        {
            // This getter has the same pass-through behavior as CustoMedio1 and returns null when
            // nothing was set.
            get
            {
                return _CustoMedio2;
            }
            set
            {
                // The equality check works as in CustoMedio1: setting 10.00 over a stored 10 is
                // ignored, while setting null over 10 raises the full sequence.
                if (_CustoMedio2 != value)
                {
                    ValidateProperty("CustoMedio2", value);
                    RaiseDataMemberChanging("CustoMedio2");
                    _CustoMedio2 = value;
                    RaiseDataMemberChanged("CustoMedio2");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Custo Medio3", Description = "", Order = 4, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="W_ETL_ESTOQUE_PRODUTO.CUSTO_MEDIO3", LookUpInfo="", IsSuggestion=false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "CustoMedio3")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.CUSTO_MEDIO3]")]
        public decimal? CustoMedio3
        {
            // CustoMedio3 returns the field as it is. Display formatting to five decimals is
            // declared in the attribute, not applied here.
            get
            {
                return _CustoMedio3;
            }
            set
            {
                // Without this guard, rebinding an unchanged value would still validate and
                // notify. The guard keeps repeated assignments silent.
                if (_CustoMedio3 != value)
                {
                    ValidateProperty("CustoMedio3", value);
                    RaiseDataMemberChanging("CustoMedio3");
                    _CustoMedio3 = value;
                    RaiseDataMemberChanged("CustoMedio3");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Custo Medio4", Description = "", Order = 5, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="W_ETL_ESTOQUE_PRODUTO.CUSTO_MEDIO4", LookUpInfo="", IsSuggestion=false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "CustoMedio4")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.CUSTO_MEDIO4]")]
        public decimal? CustoMedio4
        {
            // This is the last of the four cost getters and returns its field with no conversion.
            get
            {
                return _CustoMedio4;
            }
            set
            {
                // The guard, the four-step sequence and its order are identical to the other cost
                // setters. Keep them in line when editing any one of them.
                if (_CustoMedio4 != value)
                {
                    ValidateProperty("CustoMedio4", value);
                    RaiseDataMemberChanging("CustoMedio4");
                    _CustoMedio4 = value;
                    RaiseDataMemberChanged("CustoMedio4");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Ajuste", Description = "", Order = 6, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="W_ETL_ESTOQUE_PRODUTO.DATA_AJUSTE", LookUpInfo="", IsSuggestion=false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "DataAjuste")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.DATA_AJUSTE]")]
        public global::System.DateTime? DataAjuste
        {
            // This getter returns the stored DateTime? without changes. Any time-of-day part is
            // kept even though the display format shows a date only.
            get
            {
                return _DataAjuste;
            }
            set
            {
                // The comparison checks ticks only. Setting the same instant with a different Kind
                // leaves the old Kind stored and raises nothing.
                if (_DataAjuste != value)
                {
                    // The name passed to validation and notification is the property name, not the
                    // column name found in the attribute.
                    ValidateProperty("DataAjuste", value);
                    RaiseDataMemberChanging("DataAjuste");
                    _DataAjuste = value;
                    RaiseDataMemberChanged("DataAjuste");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Custo Medio", Description = "", Order = 7, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="W_ETL_ESTOQUE_PRODUTO.DATA_CUSTO_MEDIO", LookUpInfo="", IsSuggestion=false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "DataCustoMedio")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.DATA_CUSTO_MEDIO]")]
        public global::System.DateTime? DataCustoMedio
        {
            // This getter returns the field unchanged. A value of null means the date is absent.
            get
            {
                return _DataCustoMedio;
            }
            set
            {
                // Assigning null over a stored date counts as a change and runs the full validate,
                // changing, assign and changed sequence.
                if (_DataCustoMedio != value)
                {
                    ValidateProperty("DataCustoMedio", value);
                    RaiseDataMemberChanging("DataCustoMedio");
                    _DataCustoMedio = value;
                    RaiseDataMemberChanged("DataCustoMedio");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 8, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="W_ETL_ESTOQUE_PRODUTO.DATA_PARA_TRANSFERENCIA", LookUpInfo="", IsSuggestion=false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "DataParaTransferencia")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        public global::System.DateTime? DataParaTransferencia
        {
            // This is a plain pass-through getter for the date field.
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // The guard stops notifications when the same date, measured in ticks, is assigned
                // again.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Ult Custo", Description = "", Order = 9, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="W_ETL_ESTOQUE_PRODUTO.DATA_ULT_CUSTO", LookUpInfo="", IsSuggestion=false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "DataUltCusto")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.DATA_ULT_CUSTO]")]
        public global::System.DateTime? DataUltCusto
        {
            // This is the last date getter and returns the field with no conversion.
            get
            {
                return _DataUltCusto;
            }
            set
            {
                // The guard works as in the other date setters. Only a difference in ticks, or a
                // change between null and a value, lets the sequence run.
                if (_DataUltCusto != value)
                {
                    ValidateProperty("DataUltCusto", value);
                    RaiseDataMemberChanging("DataUltCusto");
                    _DataUltCusto = value;
                    RaiseDataMemberChanged("DataUltCusto");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Empresa", Description = "", Order = 10, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="W_ETL_ESTOQUE_PRODUTO.EMPRESA", LookUpInfo="", IsSuggestion=false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Empresa")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.EMPRESA]")]
        public int Empresa
        {
            // This getter returns an int that is never null. An unset key reads as 0.
            get
            {
                return _Empresa;
            }
            set
            {
                // Plain int comparison applies. On a new instance, setting 0 is skipped, while
                // setting 1 runs validation and both notifications.
                if (_Empresa != value)
                {
                    // Validation runs on this key property before any notification. What it checks
                    // comes from the helper and the attributes, not from code here.
                    ValidateProperty("Empresa", value);
                    RaiseDataMemberChanging("Empresa");
                    _Empresa = value;
                    RaiseDataMemberChanged("Empresa");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Es1", Description = "", Order = 11, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="W_ETL_ESTOQUE_PRODUTO.ES1", LookUpInfo="", IsSuggestion=false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "Es1")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES1]")]
        public decimal? Es1
        {
            // This getter returns a nullable decimal, unlike the other Es properties, which are
            // nullable ints. Callers must handle null.
            get
            {
                return _Es1;
            }
            set
            {
                // Lifted decimal equality applies, so 3.000 and 3 are equal and trigger no change.
                // Changing null to 0 does count as a change.
                if (_Es1 != value)
                {
                    // Validation receives the incoming value before the notifications, following
                    // the same order as every other setter in this class.
                    ValidateProperty("Es1", value);
                    RaiseDataMemberChanging("Es1");
                    _Es1 = value;
                    // The changed notification closes the sequence for Es1. Handlers see the new
                    // value only from this point on.
                    RaiseDataMemberChanged("Es1");
                }
            }
        }
    }
}
#pragma warning restore 1591
