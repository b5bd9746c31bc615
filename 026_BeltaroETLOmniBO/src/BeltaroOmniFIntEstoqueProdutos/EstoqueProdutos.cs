/*
 * Defines one data-bound stock row of the ESTOQUE_PRODUTOS staging entity: a four-part key, cost,
 * date and quantity columns, and one visual state rule per column. All 68 column setters follow
 * the same steps. They skip a value that compares equal, call ValidateProperty, raise
 * RaiseDataMemberChanging, store the value and raise RaiseDataMemberChanged, all through members
 * inherited from Beltaro.Data.Entity. CreateMetaDataMaps extends the base metadata list with one
 * property-to-column entry per column, and that is how a property reaches its EDM column.
 * OnAfterAdd fills the integer key part. The state rule properties stay out of both serializers
 * and raise only RaisePropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection.Emit;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using TODOInternal = System.ComponentModel.DataAnnotations;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
    /// <summary>
    /// One stock row of the staging entity ESTOQUE_PRODUTOS, identified by four key parts:
    /// CorProduto, Filial, PrefixoErpOrigem (stored as ID_BELTARO) and Produto. Three places must
    /// list the same four parts: the PrimaryKeys string below, the [Key] attributes on the
    /// properties, and the IsKey entries built in CreateMetaDataMaps. PrimaryKeys is sorted by
    /// column name, not property name, which is why ID_BELTARO sits between FILIAL and PRODUTO.
    /// DataContract with IsReference false writes every occurrence as its own copy, so object
    /// identity is not kept across the wire. The injected client snippet turns null string key
    /// parts into empty strings inside GetIdentity, the same rule the server getters apply, so both
    /// sides build the identity from equal values; the int key part needs no such step.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniFIntEstoqueProdutosDomainService:LxStatusOmni];CompositionHierarchy[EstoqueProdutos];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[ESTOQUE_PRODUTOS];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "ESTOQUE_PRODUTOS.COR_PRODUTO,ESTOQUE_PRODUTOS.FILIAL,ESTOQUE_PRODUTOS.ID_BELTARO,ESTOQUE_PRODUTOS.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    [DataContract(IsReference = false, Name = "EstoqueProdutos")]
    [InjectClientsideCode("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    [Serializable]
    public class EstoqueProdutos : global::Beltaro.Data.Entity
    {
    /// <summary>
    /// Backing store for the color key part. DataContractSerializer writes members that have no
    /// Order value in ordinal name order, so CorProduto is this class's first serialized element no
    /// matter where it is declared.
    /// </summary>
    private string _CorProduto;

    /// <summary>
    /// Null when the column held no value or nothing was assigned. The CustoMedio1 getter passes
    /// null through instead of substituting zero, so code that reads the cost must handle a missing
    /// value itself.
    /// </summary>
    private decimal? _CustoMedio1;

    /// <summary>
    /// Same shape as _CustoMedio1. The four average-cost fields are independent, and writing one
    /// never changes another.
    /// </summary>
    private decimal? _CustoMedio2;

    private decimal? _CustoMedio3;

    private decimal? _CustoMedio4;

    /// <summary>
    /// Adjustment date, null until loaded or set. The DataAjuste setter compares DateTime? values
    /// by ticks only, so this field can keep its old Kind when a value with equal ticks arrives.
    /// </summary>
    private DateTime? _DataAjuste;

    /// <summary>
    /// Date paired by name with the average costs. No code in this class keeps it in step with
    /// _CustoMedio1 to _CustoMedio4.
    /// </summary>
    private DateTime? _DataCustoMedio;

    private DateTime? _DataParaTransferencia;

    private DateTime? _DataUltCusto;

    /// <summary>
    /// First of 48 nullable int fields, _Es1 to _Es48. They are declared in text order (_Es1, _Es10
    /// … _Es19, _Es2, _Es20), and the Display Order values follow the same sequence, so Es2 gets
    /// Order 21, after Es19 at 20.
    /// </summary>
    private int? _Es1;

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
    /// _Es2 follows _Es19 because of that text ordering. Declaration order changes neither
    /// serialization, which sorts members by name, nor the mapping, which lists Es1 to Es48 in
    /// numeric order.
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

    /// <summary>
    /// _Es4 starts the shortest Es block. Only _Es40 to _Es48 follow it before _Es5, nine fields
    /// instead of the ten that follow _Es1, _Es2 and _Es3.
    /// </summary>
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

    private int? _Es9;

    /// <summary>
    /// Nullable int like the Es fields, with the same Precision[12:0] metadata. Its mapping entry
    /// sits between the Filial and PrefixoErpOrigem key entries, not beside the Es entries.
    /// </summary>
    private int? _Estoque;

    /// <summary>
    /// Raw branch key. It can hold null or empty until the Filial getter writes string.Empty into
    /// it.
    /// </summary>
    private string _Filial;

    /// <summary>
    /// Not nullable, so a new instance holds 0 here. The only code in this class that writes the
    /// field is the PrefixoErpOrigem setter, which OnAfterAdd also goes through.
    /// </summary>
    private int _PrefixoErpOrigem;

    private DateTime? _PrimeiraEntrada;

    /// <summary>
    /// Raw product key. It is null on a new instance until it is assigned or read through Produto.
    /// </summary>
    private string _Produto;

    private DateTime? _UltimaEntrada;

    /// <summary>
    /// Last exit date. CreateMetaDataMaps lists its column ULTIMA_SAIDA right after CUSTO_MEDIO4
    /// rather than next to the other date columns.
    /// </summary>
    private DateTime? _UltimaSaida;

    /// <summary>
    /// First of four last-cost fields. They share the decimal type, the Precision[15:5] string and
    /// the N5 format with the four average-cost fields.
    /// </summary>
    private decimal? _UltimoCusto1;

    private decimal? _UltimoCusto2;

    private decimal? _UltimoCusto3;

    private decimal? _UltimoCusto4;

    /// <summary>
    /// First of 68 state rule fields, one per column property, declared in the same text order as
    /// the data fields. Each starts null and is read and written only by its matching property in
    /// the state rule region.
    /// </summary>
    private VisualStateRule _CorProdutoStateRule;

    private VisualStateRule _CustoMedio1StateRule;

    private VisualStateRule _CustoMedio2StateRule;
    private VisualStateRule _CustoMedio3StateRule;
    private VisualStateRule _CustoMedio4StateRule;
    private VisualStateRule _DataAjusteStateRule;
    private VisualStateRule _DataCustoMedioStateRule;
    private VisualStateRule _DataParaTransferenciaStateRule;
    private VisualStateRule _DataUltCustoStateRule;
    /// <summary>
    /// Starts the Es rules. _Es10StateRule follows it, as the data fields do.
    /// </summary>
    private VisualStateRule _Es1StateRule;

    private VisualStateRule _Es10StateRule;

    private VisualStateRule _Es11StateRule;

    private VisualStateRule _Es12StateRule;

    private VisualStateRule _Es13StateRule;

    private VisualStateRule _Es14StateRule;

    private VisualStateRule _Es15StateRule;

    private VisualStateRule _Es16StateRule;
    private VisualStateRule _Es17StateRule;

    private VisualStateRule _Es18StateRule;

    private VisualStateRule _Es19StateRule;

    private VisualStateRule _Es2StateRule;

    private VisualStateRule _Es20StateRule;

    private VisualStateRule _Es21StateRule;
    private VisualStateRule _Es22StateRule;
    private VisualStateRule _Es23StateRule;

    private VisualStateRule _Es24StateRule;

    private VisualStateRule _Es25StateRule;

    private VisualStateRule _Es26StateRule;

    private VisualStateRule _Es27StateRule;

    private VisualStateRule _Es28StateRule;

    private VisualStateRule _Es29StateRule;
    private VisualStateRule _Es3StateRule;

    private VisualStateRule _Es30StateRule;

    private VisualStateRule _Es31StateRule;

    private VisualStateRule _Es32StateRule;

    private VisualStateRule _Es33StateRule;

    private VisualStateRule _Es34StateRule;

    private VisualStateRule _Es35StateRule;
    private VisualStateRule _Es36StateRule;

    private VisualStateRule _Es37StateRule;

    private VisualStateRule _Es38StateRule;

    private VisualStateRule _Es39StateRule;

    private VisualStateRule _Es4StateRule;

    private VisualStateRule _Es40StateRule;

    private VisualStateRule _Es41StateRule;

    private VisualStateRule _Es42StateRule;
    private VisualStateRule _Es43StateRule;

    private VisualStateRule _Es44StateRule;

    private VisualStateRule _Es45StateRule;

    private VisualStateRule _Es46StateRule;

    private VisualStateRule _Es47StateRule;

    private VisualStateRule _Es48StateRule;

    private VisualStateRule _Es5StateRule;
    private VisualStateRule _Es6StateRule;

    private VisualStateRule _Es7StateRule;

    private VisualStateRule _Es8StateRule;

    private VisualStateRule _Es9StateRule;

    private VisualStateRule _EstoqueStateRule;

    private VisualStateRule _FilialStateRule;

    /// <summary>
    /// Named after the PrefixoErpOrigem property, not the ID_BELTARO column, like every other rule
    /// field here, which takes its property's name plus StateRule.
    /// </summary>
    private VisualStateRule _PrefixoErpOrigemStateRule;

    private VisualStateRule _PrimeiraEntradaStateRule;

    private VisualStateRule _ProdutoStateRule;

    private VisualStateRule _UltimaEntradaStateRule;

    private VisualStateRule _UltimaSaidaStateRule;

    private VisualStateRule _UltimoCusto1StateRule;
    private VisualStateRule _UltimoCusto2StateRule;

    private VisualStateRule _UltimoCusto3StateRule;

    private VisualStateRule _UltimoCusto4StateRule;

        /// <summary>
        /// Editable property which represents 'Cor Produto' type 'String' in xml field 'ESTOQUE_PRODUTOS.COR_PRODUTO'
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.COR_PRODUTO]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.COR_PRODUTO")]
        [BeltaroStringLength(10)]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Cor Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [TODOInternal.Key]
        [DataMember(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true)]
        public string CorProduto
        {
            // Color key part, display Order 1 and limited to 10 characters by BeltaroStringLength,
            // matching Precision[10:0]. RoundtripOriginal sends the original value back alongside
            // the current one when changes are submitted. DataMember IsRequired true makes a
            // payload that lacks CorProduto fail to deserialize.
            get
            {
                // A null or empty field is overwritten with string.Empty when the property is
                // read. The write goes straight to the field, so no validation or change
                // notification runs, and a read is therefore not free of side effects.
                if (this._CorProduto.IsNullOrEmpty()) this._CorProduto = string.Empty;
                // The line above has already run, so this getter never hands null to a caller.
                return this._CorProduto;
            }
            set
            {
                // Compares against the raw field, not the getter. While the field is still null,
                // assigning "" counts as a change and raises both notifications; after one read
                // the field is "" and the same assignment is skipped.
                if (this._CorProduto != value)
                {
                    // Validation sees the candidate before anything changes. If it throws, neither
                    // notification fires and the old key part stays in place.
                    this.ValidateProperty("CorProduto", value);
                    // Raised while _CorProduto still holds the old key, so a handler that reads
                    // the property sees the value being replaced.
                    this.RaiseDataMemberChanging("CorProduto");
                    // Stores the value as given. A null assigned here stays in the field until the
                    // next read turns it into string.Empty.
                    this._CorProduto = value;
                    // Raised only after the store, so handlers read the new key value.
                    this.RaiseDataMemberChanged("CorProduto");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Custo Medio1' type 'Decimal' in xml field 'ESTOQUE_PRODUTOS.CUSTO_MEDIO1'
        /// </summary>
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.CUSTO_MEDIO1]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.CUSTO_MEDIO1")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Custo Medio1", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "CustoMedio1", EmitDefaultValue = true)]
        public decimal? CustoMedio1
        {
            get
            {
                // Returns the stored nullable decimal unchanged. Unlike the key getters there is
                // no default, so null survives the read.
                return this._CustoMedio1;
            }
            set
            {
                // Lifted decimal comparison: null to 0m counts as a change, while 2.5m to 2.50m
                // does not, because decimal equality ignores trailing zeros. The stored value
                // keeps its scale of 2.5m.
                if (this._CustoMedio1 != value)
                {
                    // The literal "CustoMedio1" is the only link between this call and the
                    // property. The compiler does not check it, so a rename has to update it by
                    // hand.
                    this.ValidateProperty("CustoMedio1", value);
                    this.RaiseDataMemberChanging("CustoMedio1");
                    this._CustoMedio1 = value;
                    // Fires after the new cost is in the field, completing the Changing and
                    // Changed pair for this one edit.
                    this.RaiseDataMemberChanged("CustoMedio1");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Custo Medio2' type 'Decimal' in xml field 'ESTOQUE_PRODUTOS.CUSTO_MEDIO2'
        /// </summary>
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.CUSTO_MEDIO2]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.CUSTO_MEDIO2")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Custo Medio2", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "CustoMedio2", EmitDefaultValue = true)]
        public decimal? CustoMedio2
        {
            get
            {
                // The metadata's DataFormatString[N5] shows five decimals with group separators,
                // for example 1234.5 as 1,234.50000 in the invariant culture. The getter itself
                // returns the raw value.
                return this._CustoMedio2;
            }
            set
            {
                // Nothing runs when the value is unchanged, so reassigning the same cost neither
                // validates nor notifies.
                if (this._CustoMedio2 != value)
                {
                    // Validate, Changing, store, Changed: the same four steps in the same order as
                    // every column setter in this class.
                    this.ValidateProperty("CustoMedio2", value);
                    this.RaiseDataMemberChanging("CustoMedio2");
                    this._CustoMedio2 = value;
                    this.RaiseDataMemberChanged("CustoMedio2");
                }
            }
        }
        /// <summary>
        /// Editable property which represents 'Custo Medio3' type 'Decimal' in xml field 'ESTOQUE_PRODUTOS.CUSTO_MEDIO3'
        /// </summary>
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.CUSTO_MEDIO3]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.CUSTO_MEDIO3")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Custo Medio3", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "CustoMedio3", EmitDefaultValue = true)]
        public decimal? CustoMedio3
        {
            get
            {
                // Returns null or the stored cost. The getter never rounds to the five decimals in
                // the format string.
                return this._CustoMedio3;
            }
            set
            {
                // Clearing a stored 0m to null, or filling null with 0m, counts as a change, so
                // both directions go through validation and notification.
                if (this._CustoMedio3 != value)
                {
                    this.ValidateProperty("CustoMedio3", value);
                    // Fires while _CustoMedio3 still holds the old cost.
                    this.RaiseDataMemberChanging("CustoMedio3");
                    this._CustoMedio3 = value;
                    // Fires with the new cost stored; the field is the only state this setter
                    // changes between the two notifications.
                    this.RaiseDataMemberChanged("CustoMedio3");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Custo Medio4' type 'Decimal' in xml field 'ESTOQUE_PRODUTOS.CUSTO_MEDIO4'
        /// </summary>
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.CUSTO_MEDIO4]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.CUSTO_MEDIO4")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Custo Medio4", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "CustoMedio4", EmitDefaultValue = true)]
        public decimal? CustoMedio4
        {
            // Average cost 4, Order 5, column CUSTO_MEDIO4. It has no BeltaroRequired attribute,
            // unlike the key parts.
            get
            {
                return this._CustoMedio4;
            }
            set
            {
                // -0m and 0m compare equal under decimal equality, so flipping the sign of a zero
                // cost is skipped here and the stored representation is kept.
                if (this._CustoMedio4 != value)
                {
                    // Runs before the Changing notification, as in the other cost setters, so a
                    // value rejected by throwing leaves no notification behind.
                    this.ValidateProperty("CustoMedio4", value);
                    this.RaiseDataMemberChanging("CustoMedio4");
                    this._CustoMedio4 = value;
                    this.RaiseDataMemberChanged("CustoMedio4");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Data Ajuste' type 'DateTime' in xml field 'ESTOQUE_PRODUTOS.DATA_AJUSTE'
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.DATA_AJUSTE]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.DATA_AJUSTE")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Data Ajuste", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "DataAjuste", EmitDefaultValue = true)]
        public DateTime? DataAjuste
        {
            get
            {
                // Returns the nullable date as stored. DataFormatString[d] in the metadata selects
                // the short date pattern, which hides the time part only when the value is
                // displayed.
                return this._DataAjuste;
            }
            set
            {
                // DateTime equality compares Ticks alone. Assigning the same instant with a
                // different Kind, for example Utc instead of Local, is treated as no change, and
                // the stored Kind stays.
                if (this._DataAjuste != value)
                {
                    // The validator receives the full DateTime, time of day included, even though
                    // the d format shows only the date.
                    this.ValidateProperty("DataAjuste", value);
                    this.RaiseDataMemberChanging("DataAjuste");
                    this._DataAjuste = value;
                    this.RaiseDataMemberChanged("DataAjuste");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Data Custo Medio' type 'DateTime' in xml field 'ESTOQUE_PRODUTOS.DATA_CUSTO_MEDIO'
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.DATA_CUSTO_MEDIO]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.DATA_CUSTO_MEDIO")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Data Custo Medio", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "DataCustoMedio", EmitDefaultValue = true)]
        public DateTime? DataCustoMedio
        {
            get
            {
                // Returns the stored date without conversion between time zones or Kinds.
                return this._DataCustoMedio;
            }
            set
            {
                // A date that differs by a single tick counts as a change. A value that differs
                // only in its time of day is validated and notified even though the d format hides
                // the difference.
                if (this._DataCustoMedio != value)
                {
                    // Literal must match the property name DataCustoMedio. The mapping entry in
                    // CreateMetaDataMaps uses the same string as its Source.
                    this.ValidateProperty("DataCustoMedio", value);
                    this.RaiseDataMemberChanging("DataCustoMedio");
                    this._DataCustoMedio = value;
                    // Raised after the store, like every Changed call in this class.
                    this.RaiseDataMemberChanged("DataCustoMedio");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Data Para Transferencia' type 'DateTime' in xml field 'ESTOQUE_PRODUTOS.DATA_PARA_TRANSFERENCIA'
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.DATA_PARA_TRANSFERENCIA]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.DATA_PARA_TRANSFERENCIA")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Data Para Transferencia", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        public DateTime? DataParaTransferencia
        {
            get
            {
                // Returns null when no transfer date was loaded or set. No default date is
                // substituted.
                return this._DataParaTransferencia;
            }
            set
            {
                // The equality check keeps repeated assignments of the same transfer date from
                // raising notifications.
                if (this._DataParaTransferencia != value)
                {
                    // Validation runs on the candidate date. The field is not touched until this
                    // call returns.
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    // Handlers run after _DataParaTransferencia holds the new date.
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Data Ult Custo' type 'DateTime' in xml field 'ESTOQUE_PRODUTOS.DATA_ULT_CUSTO'
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.DATA_ULT_CUSTO]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.DATA_ULT_CUSTO")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Data Ult Custo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "DataUltCusto", EmitDefaultValue = true)]
        public DateTime? DataUltCusto
        {
            get
            {
                // Paired by name with UltimoCusto1 to UltimoCusto4, but they are independent
                // properties, and setting one leaves the others as they were.
                return this._DataUltCusto;
            }
            set
            {
                // Same ticks-only DateTime comparison as the other date setters.
                if (this._DataUltCusto != value)
                {
                    // The literal "DataUltCusto" must match the property, the DataMember name and
                    // the mapping Source in CreateMetaDataMaps.
                    this.ValidateProperty("DataUltCusto", value);
                    this.RaiseDataMemberChanging("DataUltCusto");
                    this._DataUltCusto = value;
                    this.RaiseDataMemberChanged("DataUltCusto");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es1' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES1'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES1]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES1")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es1", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es1", EmitDefaultValue = true)]
        public int? Es1
        {
            get
            {
                // Returns the raw nullable int. The getter neither rounds nor substitutes a
                // default.
                return this._Es1;
            }
            set
            {
                // Lifted int comparison: null to 0 is a change and 0 to 0 is not, so a cleared
                // quantity and a zero quantity stay distinct.
                if (this._Es1 != value)
                {
                    this.ValidateProperty("Es1", value);
                    // The name Es1 matches the DataMember name, so the notifications and
                    // serialization use the same identifier.
                    this.RaiseDataMemberChanging("Es1");
                    this._Es1 = value;
                    this.RaiseDataMemberChanged("Es1");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es10' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES10'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES10]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES10")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es10", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es10", EmitDefaultValue = true)]
        public int? Es10
        {
            get
            {
                // Display Order 11 follows Es1 at 10, because the Order values run in the same
                // text order as the fields.
                return this._Es10;
            }
            set
            {
                // Only a value different from the stored one reaches validation; assigning the
                // current Es10 again does nothing.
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
        /// Editable property which represents 'Es11' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES11'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES11]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES11")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es11", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es11", EmitDefaultValue = true)]
        public int? Es11
        {
            get
            {
                // Returns the stored quantity, null included.
                return this._Es11;
            }
            set
            {
                // Order 12. Nothing in this setter clamps negatives, so -5 goes through validation
                // just as 5 does.
                if (this._Es11 != value)
                {
                    this.ValidateProperty("Es11", value);
                    this.RaiseDataMemberChanging("Es11");
                    this._Es11 = value;
                    this.RaiseDataMemberChanged("Es11");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es12' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES12'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES12]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES12")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es12", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es12", EmitDefaultValue = true)]
        public int? Es12
        {
            get
            {
                return this._Es12;
            }
            set
            {
                // Order 13. Setting 7 twice raises one pair of notifications: the second call
                // finds _Es12 already 7 and stops at this check.
                if (this._Es12 != value)
                {
                    this.ValidateProperty("Es12", value);
                    this.RaiseDataMemberChanging("Es12");
                    this._Es12 = value;
                    this.RaiseDataMemberChanged("Es12");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es13' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES13'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES13]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES13")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es13", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es13", EmitDefaultValue = true)]
        public int? Es13
        {
            get
            {
                return this._Es13;
            }
            set
            {
                // Order 14. Validation comes before the Changing notification, so if it throws, no
                // notification is left unmatched.
                if (this._Es13 != value)
                {
                    this.ValidateProperty("Es13", value);
                    this.RaiseDataMemberChanging("Es13");
                    this._Es13 = value;
                    this.RaiseDataMemberChanged("Es13");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es14' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES14'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES14]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES14")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es14", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es14", EmitDefaultValue = true)]
        public int? Es14
        {
            get
            {
                return this._Es14;
            }
            set
            {
                // Order 15. A null assigned over a stored number counts as a change, is stored as
                // null and is returned as null.
                if (this._Es14 != value)
                {
                    this.ValidateProperty("Es14", value);
                    this.RaiseDataMemberChanging("Es14");
                    this._Es14 = value;
                    this.RaiseDataMemberChanged("Es14");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es15' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES15'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES15]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES15")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es15", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es15", EmitDefaultValue = true)]
        public int? Es15
        {
            // Order 16, column ES15. It carries no BeltaroRequired attribute, unlike the key
            // parts.
            get
            {
                return this._Es15;
            }
            set
            {
                if (this._Es15 != value)
                {
                    // Copying this setter for another column needs all three literals here renamed
                    // together with the field.
                    this.ValidateProperty("Es15", value);
                    this.RaiseDataMemberChanging("Es15");
                    this._Es15 = value;
                    this.RaiseDataMemberChanged("Es15");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es16' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES16'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES16]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES16")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es16", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es16", EmitDefaultValue = true)]
        public int? Es16
        {
            get
            {
                return this._Es16;
            }
            set
            {
                // Order 17. In the numeric sequence of CreateMetaDataMaps it also follows Es15,
                // since text order and numeric order agree within the teens.
                if (this._Es16 != value)
                {
                    this.ValidateProperty("Es16", value);
                    this.RaiseDataMemberChanging("Es16");
                    this._Es16 = value;
                    this.RaiseDataMemberChanged("Es16");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es17' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES17'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES17]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES17")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es17", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es17", EmitDefaultValue = true)]
        public int? Es17
        {
            get
            {
                return this._Es17;
            }
            set
            {
                // Order 18. The DataMember name Es17 and the literal here match the property name
                // exactly.
                if (this._Es17 != value)
                {
                    this.ValidateProperty("Es17", value);
                    this.RaiseDataMemberChanging("Es17");
                    this._Es17 = value;
                    this.RaiseDataMemberChanged("Es17");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es18' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES18'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES18]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES18")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es18", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es18", EmitDefaultValue = true)]
        public int? Es18
        {
            get
            {
                return this._Es18;
            }
            set
            {
                // Order 19. The lifted != treats null and any stored number as different.
                if (this._Es18 != value)
                {
                    this.ValidateProperty("Es18", value);
                    this.RaiseDataMemberChanging("Es18");
                    this._Es18 = value;
                    this.RaiseDataMemberChanged("Es18");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es19' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES19'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES19]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES19")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es19", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es19", EmitDefaultValue = true)]
        public int? Es19
        {
            get
            {
                return this._Es19;
            }
            set
            {
                // Order 20, the last of the Es1x block. The next Order, 21, goes to Es2, not Es20.
                if (this._Es19 != value)
                {
                    this.ValidateProperty("Es19", value);
                    this.RaiseDataMemberChanging("Es19");
                    this._Es19 = value;
                    this.RaiseDataMemberChanged("Es19");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es2' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES2'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES2]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES2")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es2", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es2", EmitDefaultValue = true)]
        public int? Es2
        {
            get
            {
                return this._Es2;
            }
            set
            {
                // Order 21, although this is the second Es column. Display Order follows the text
                // order Es19, Es2, Es20, so sorting by Order places Es2 after Es19.
                if (this._Es2 != value)
                {
                    this.ValidateProperty("Es2", value);
                    this.RaiseDataMemberChanging("Es2");
                    this._Es2 = value;
                    this.RaiseDataMemberChanged("Es2");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es20' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES20'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES20]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES20")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es20", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es20", EmitDefaultValue = true)]
        public int? Es20
        {
            get
            {
                return this._Es20;
            }
            set
            {
                // Order 22, directly after Es2 in text order.
                if (this._Es20 != value)
                {
                    this.ValidateProperty("Es20", value);
                    this.RaiseDataMemberChanging("Es20");
                    this._Es20 = value;
                    this.RaiseDataMemberChanged("Es20");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es21' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES21'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES21]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES21")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es21", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es21", EmitDefaultValue = true)]
        public int? Es21
        {
            get
            {
                return this._Es21;
            }
            set
            {
                // Order 23. The value is stored only after validation has seen it.
                if (this._Es21 != value)
                {
                    this.ValidateProperty("Es21", value);
                    this.RaiseDataMemberChanging("Es21");
                    this._Es21 = value;
                    this.RaiseDataMemberChanged("Es21");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es22' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES22'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES22]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES22")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es22", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es22", EmitDefaultValue = true)]
        public int? Es22
        {
            get
            {
                return this._Es22;
            }
            set
            {
                // Order 24. An unchanged assignment returns here without notifying.
                if (this._Es22 != value)
                {
                    this.ValidateProperty("Es22", value);
                    this.RaiseDataMemberChanging("Es22");
                    this._Es22 = value;
                    this.RaiseDataMemberChanged("Es22");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es23' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES23'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES23]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES23")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es23", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es23", EmitDefaultValue = true)]
        public int? Es23
        {
            get
            {
                return this._Es23;
            }
            set
            {
                // Order 25. The lifted comparison treats null and 0 as different values.
                if (this._Es23 != value)
                {
                    this.ValidateProperty("Es23", value);
                    this.RaiseDataMemberChanging("Es23");
                    this._Es23 = value;
                    this.RaiseDataMemberChanged("Es23");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es24' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES24'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES24]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES24")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es24", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es24", EmitDefaultValue = true)]
        public int? Es24
        {
            get
            {
                return this._Es24;
            }
            set
            {
                // Order 26. A stored null can be replaced by any int, and the replacement is
                // validated first.
                if (this._Es24 != value)
                {
                    this.ValidateProperty("Es24", value);
                    this.RaiseDataMemberChanging("Es24");
                    this._Es24 = value;
                    this.RaiseDataMemberChanged("Es24");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es25' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES25'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES25]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES25")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es25", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es25", EmitDefaultValue = true)]
        public int? Es25
        {
            get
            {
                return this._Es25;
            }
            set
            {
                // Order 27. The pattern is the same as Es21 to Es26; only the literal names
                // differ.
                if (this._Es25 != value)
                {
                    this.ValidateProperty("Es25", value);
                    this.RaiseDataMemberChanging("Es25");
                    this._Es25 = value;
                    this.RaiseDataMemberChanged("Es25");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es26' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES26'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES26]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES26")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es26", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es26", EmitDefaultValue = true)]
        public int? Es26
        {
            get
            {
                return this._Es26;
            }
            set
            {
                // Order 28. Reassigning the stored quantity is a no-op.
                if (this._Es26 != value)
                {
                    this.ValidateProperty("Es26", value);
                    this.RaiseDataMemberChanging("Es26");
                    this._Es26 = value;
                    this.RaiseDataMemberChanged("Es26");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es27' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES27'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES27]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES27")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es27", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es27", EmitDefaultValue = true)]
        public int? Es27
        {
            get
            {
                return this._Es27;
            }
            set
            {
                // Order 29. Changing fires with the old value still stored.
                if (this._Es27 != value)
                {
                    this.ValidateProperty("Es27", value);
                    this.RaiseDataMemberChanging("Es27");
                    this._Es27 = value;
                    this.RaiseDataMemberChanged("Es27");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es28' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES28'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES28]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES28")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es28", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es28", EmitDefaultValue = true)]
        public int? Es28
        {
            get
            {
                return this._Es28;
            }
            set
            {
                // Order 30. Changed fires with the new value stored.
                if (this._Es28 != value)
                {
                    this.ValidateProperty("Es28", value);
                    this.RaiseDataMemberChanging("Es28");
                    this._Es28 = value;
                    this.RaiseDataMemberChanged("Es28");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es29' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES29'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES29]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES29")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es29", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es29", EmitDefaultValue = true)]
        public int? Es29
        {
            get
            {
                return this._Es29;
            }
            set
            {
                // Order 31, the last of the Es2x block, after which Es3 takes Order 32.
                if (this._Es29 != value)
                {
                    this.ValidateProperty("Es29", value);
                    this.RaiseDataMemberChanging("Es29");
                    this._Es29 = value;
                    this.RaiseDataMemberChanged("Es29");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es3' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES3'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES3]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES3")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es3", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es3", EmitDefaultValue = true)]
        public int? Es3
        {
            get
            {
                return this._Es3;
            }
            set
            {
                // Order 32, after Es29 at 31: each single-digit column N comes right before the
                // block EsN0 to EsN9 that follows it in text order.
                if (this._Es3 != value)
                {
                    this.ValidateProperty("Es3", value);
                    this.RaiseDataMemberChanging("Es3");
                    this._Es3 = value;
                    this.RaiseDataMemberChanged("Es3");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es30' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES30'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES30]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES30")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es30", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es30", EmitDefaultValue = true)]
        public int? Es30
        {
            get
            {
                return this._Es30;
            }
            set
            {
                // Order 33. Mapped to column ES30 in CreateMetaDataMaps.
                if (this._Es30 != value)
                {
                    this.ValidateProperty("Es30", value);
                    this.RaiseDataMemberChanging("Es30");
                    this._Es30 = value;
                    this.RaiseDataMemberChanged("Es30");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es31' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES31'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES31]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES31")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es31", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es31", EmitDefaultValue = true)]
        public int? Es31
        {
            get
            {
                return this._Es31;
            }
            set
            {
                // Order 34. Nothing happens if the quantity is unchanged.
                if (this._Es31 != value)
                {
                    this.ValidateProperty("Es31", value);
                    this.RaiseDataMemberChanging("Es31");
                    this._Es31 = value;
                    this.RaiseDataMemberChanged("Es31");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es32' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES32'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES32]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES32")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es32", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es32", EmitDefaultValue = true)]
        public int? Es32
        {
            get
            {
                return this._Es32;
            }
            set
            {
                // Order 35. Null to a number, or a number to null, counts as a change.
                if (this._Es32 != value)
                {
                    this.ValidateProperty("Es32", value);
                    this.RaiseDataMemberChanging("Es32");
                    this._Es32 = value;
                    this.RaiseDataMemberChanged("Es32");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es33' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES33'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES33]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES33")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es33", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es33", EmitDefaultValue = true)]
        public int? Es33
        {
            get
            {
                return this._Es33;
            }
            set
            {
                // Order 36. Validation precedes both notifications.
                if (this._Es33 != value)
                {
                    this.ValidateProperty("Es33", value);
                    this.RaiseDataMemberChanging("Es33");
                    this._Es33 = value;
                    this.RaiseDataMemberChanged("Es33");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es34' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES34'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES34]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES34")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es34", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es34", EmitDefaultValue = true)]
        public int? Es34
        {
            get
            {
                return this._Es34;
            }
            set
            {
                // Order 37. The value is kept exactly as assigned.
                if (this._Es34 != value)
                {
                    this.ValidateProperty("Es34", value);
                    this.RaiseDataMemberChanging("Es34");
                    this._Es34 = value;
                    this.RaiseDataMemberChanged("Es34");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es35' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES35'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES35]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES35")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es35", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es35", EmitDefaultValue = true)]
        public int? Es35
        {
            get
            {
                return this._Es35;
            }
            set
            {
                // Order 38. Same step order as every other column setter.
                if (this._Es35 != value)
                {
                    this.ValidateProperty("Es35", value);
                    this.RaiseDataMemberChanging("Es35");
                    this._Es35 = value;
                    this.RaiseDataMemberChanged("Es35");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es36' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES36'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES36]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES36")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es36", Description = "", Order = 39, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es36", EmitDefaultValue = true)]
        public int? Es36
        {
            get
            {
                return this._Es36;
            }
            set
            {
                // Order 39. The literal names below must match Es36 exactly.
                if (this._Es36 != value)
                {
                    this.ValidateProperty("Es36", value);
                    this.RaiseDataMemberChanging("Es36");
                    this._Es36 = value;
                    this.RaiseDataMemberChanged("Es36");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es37' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES37'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES37]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES37")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es37", Description = "", Order = 40, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es37", EmitDefaultValue = true)]
        public int? Es37
        {
            get
            {
                return this._Es37;
            }
            set
            {
                // Order 40. Reassigning the same quantity raises nothing.
                if (this._Es37 != value)
                {
                    this.ValidateProperty("Es37", value);
                    this.RaiseDataMemberChanging("Es37");
                    this._Es37 = value;
                    this.RaiseDataMemberChanged("Es37");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es38' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES38'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES38]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES38")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es38", Description = "", Order = 41, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es38", EmitDefaultValue = true)]
        public int? Es38
        {
            get
            {
                return this._Es38;
            }
            set
            {
                // Order 41. The stored value changes only between the two notifications.
                if (this._Es38 != value)
                {
                    this.ValidateProperty("Es38", value);
                    this.RaiseDataMemberChanging("Es38");
                    this._Es38 = value;
                    this.RaiseDataMemberChanged("Es38");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es39' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES39'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES39]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES39")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es39", Description = "", Order = 42, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es39", EmitDefaultValue = true)]
        public int? Es39
        {
            get
            {
                return this._Es39;
            }
            set
            {
                // Order 42, the last of the Es3x block.
                if (this._Es39 != value)
                {
                    this.ValidateProperty("Es39", value);
                    this.RaiseDataMemberChanging("Es39");
                    this._Es39 = value;
                    this.RaiseDataMemberChanged("Es39");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es4' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES4'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES4]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES4")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es4", Description = "", Order = 43, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es4", EmitDefaultValue = true)]
        public int? Es4
        {
            get
            {
                return this._Es4;
            }
            set
            {
                // Order 43. Only nine Es4x columns follow it, where the blocks after Es1, Es2 and
                // Es3 each hold ten, which shifts every later Order by one.
                if (this._Es4 != value)
                {
                    this.ValidateProperty("Es4", value);
                    this.RaiseDataMemberChanging("Es4");
                    this._Es4 = value;
                    this.RaiseDataMemberChanged("Es4");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es40' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES40'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES40]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES40")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es40", Description = "", Order = 44, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es40", EmitDefaultValue = true)]
        public int? Es40
        {
            get
            {
                return this._Es40;
            }
            set
            {
                // Order 44. Mapped to ES40 in CreateMetaDataMaps.
                if (this._Es40 != value)
                {
                    this.ValidateProperty("Es40", value);
                    this.RaiseDataMemberChanging("Es40");
                    this._Es40 = value;
                    this.RaiseDataMemberChanged("Es40");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es41' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES41'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES41]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES41")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es41", Description = "", Order = 45, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es41", EmitDefaultValue = true)]
        public int? Es41
        {
            get
            {
                return this._Es41;
            }
            set
            {
                // Order 45. An unchanged value stops here.
                if (this._Es41 != value)
                {
                    this.ValidateProperty("Es41", value);
                    this.RaiseDataMemberChanging("Es41");
                    this._Es41 = value;
                    this.RaiseDataMemberChanged("Es41");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es42' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES42'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES42]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES42")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es42", Description = "", Order = 46, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es42", EmitDefaultValue = true)]
        public int? Es42
        {
            get
            {
                return this._Es42;
            }
            set
            {
                // Order 46. Null and zero are distinct under the lifted comparison.
                if (this._Es42 != value)
                {
                    this.ValidateProperty("Es42", value);
                    this.RaiseDataMemberChanging("Es42");
                    this._Es42 = value;
                    this.RaiseDataMemberChanged("Es42");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es43' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES43'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES43]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES43")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es43", Description = "", Order = 47, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es43", EmitDefaultValue = true)]
        public int? Es43
        {
            get
            {
                return this._Es43;
            }
            set
            {
                // Order 47. Validation runs before the Changing notification.
                if (this._Es43 != value)
                {
                    this.ValidateProperty("Es43", value);
                    this.RaiseDataMemberChanging("Es43");
                    this._Es43 = value;
                    this.RaiseDataMemberChanged("Es43");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es44' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES44'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES44]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES44")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es44", Description = "", Order = 48, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es44", EmitDefaultValue = true)]
        public int? Es44
        {
            get
            {
                return this._Es44;
            }
            set
            {
                // Order 48. The value is stored as given, with no range adjustment.
                if (this._Es44 != value)
                {
                    this.ValidateProperty("Es44", value);
                    this.RaiseDataMemberChanging("Es44");
                    this._Es44 = value;
                    this.RaiseDataMemberChanged("Es44");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es45' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES45'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES45]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES45")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es45", Description = "", Order = 49, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es45", EmitDefaultValue = true)]
        public int? Es45
        {
            get
            {
                return this._Es45;
            }
            set
            {
                // Order 49. Same steps as the other Es setters.
                if (this._Es45 != value)
                {
                    this.ValidateProperty("Es45", value);
                    this.RaiseDataMemberChanging("Es45");
                    this._Es45 = value;
                    this.RaiseDataMemberChanged("Es45");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es46' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES46'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES46]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES46")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es46", Description = "", Order = 50, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es46", EmitDefaultValue = true)]
        public int? Es46
        {
            get
            {
                return this._Es46;
            }
            set
            {
                // Order 50. The literal Es46 is used three times below and must stay in step with
                // the property name.
                if (this._Es46 != value)
                {
                    this.ValidateProperty("Es46", value);
                    this.RaiseDataMemberChanging("Es46");
                    this._Es46 = value;
                    this.RaiseDataMemberChanged("Es46");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es47' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES47'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES47]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES47")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es47", Description = "", Order = 51, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es47", EmitDefaultValue = true)]
        public int? Es47
        {
            get
            {
                return this._Es47;
            }
            set
            {
                // Order 51. A repeated assignment is a no-op.
                if (this._Es47 != value)
                {
                    this.ValidateProperty("Es47", value);
                    this.RaiseDataMemberChanging("Es47");
                    this._Es47 = value;
                    this.RaiseDataMemberChanged("Es47");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es48' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES48'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES48]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES48")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es48", Description = "", Order = 52, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es48", EmitDefaultValue = true)]
        public int? Es48
        {
            get
            {
                return this._Es48;
            }
            set
            {
                // Order 52. Es48 is the highest-numbered Es column; no Es49 exists in this class.
                if (this._Es48 != value)
                {
                    this.ValidateProperty("Es48", value);
                    this.RaiseDataMemberChanging("Es48");
                    this._Es48 = value;
                    this.RaiseDataMemberChanged("Es48");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es5' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES5'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES5]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES5")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es5", Description = "", Order = 53, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es5", EmitDefaultValue = true)]
        public int? Es5
        {
            get
            {
                return this._Es5;
            }
            set
            {
                // Order 53, 10 after Es4 at 43 rather than 11, because only Es40 to Es48 lie
                // between them.
                if (this._Es5 != value)
                {
                    this.ValidateProperty("Es5", value);
                    this.RaiseDataMemberChanging("Es5");
                    this._Es5 = value;
                    this.RaiseDataMemberChanged("Es5");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es6' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES6'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES6]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES6")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es6", Description = "", Order = 54, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es6", EmitDefaultValue = true)]
        public int? Es6
        {
            get
            {
                return this._Es6;
            }
            set
            {
                // Order 54. From Es5 on, each single-digit column follows the previous one
                // directly.
                if (this._Es6 != value)
                {
                    this.ValidateProperty("Es6", value);
                    this.RaiseDataMemberChanging("Es6");
                    this._Es6 = value;
                    this.RaiseDataMemberChanged("Es6");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es7' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES7'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES7]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES7")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es7", Description = "", Order = 55, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es7", EmitDefaultValue = true)]
        public int? Es7
        {
            get
            {
                return this._Es7;
            }
            set
            {
                // Order 55. Unchanged values return without notification.
                if (this._Es7 != value)
                {
                    this.ValidateProperty("Es7", value);
                    this.RaiseDataMemberChanging("Es7");
                    this._Es7 = value;
                    this.RaiseDataMemberChanged("Es7");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es8' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES8'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES8]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES8")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es8", Description = "", Order = 56, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es8", EmitDefaultValue = true)]
        public int? Es8
        {
            get
            {
                return this._Es8;
            }
            set
            {
                // Order 56. Null and numbers compare as different.
                if (this._Es8 != value)
                {
                    this.ValidateProperty("Es8", value);
                    this.RaiseDataMemberChanging("Es8");
                    this._Es8 = value;
                    this.RaiseDataMemberChanged("Es8");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Es9' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ES9'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES9]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES9")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Es9", Description = "", Order = 57, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Es9", EmitDefaultValue = true)]
        public int? Es9
        {
            get
            {
                return this._Es9;
            }
            set
            {
                // Order 57, the last Es column; Estoque follows at 58.
                if (this._Es9 != value)
                {
                    this.ValidateProperty("Es9", value);
                    this.RaiseDataMemberChanging("Es9");
                    this._Es9 = value;
                    this.RaiseDataMemberChanged("Es9");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Estoque' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ESTOQUE'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ESTOQUE]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ESTOQUE")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Estoque", Description = "", Order = 58, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Estoque", EmitDefaultValue = true)]
        public int? Estoque
        {
            get
            {
                // Returns the stock quantity as stored, null included.
                return this._Estoque;
            }
            set
            {
                // Order 58. The same lifted int comparison as the Es columns.
                if (this._Estoque != value)
                {
                    // Literal "Estoque" matches the mapping Source in CreateMetaDataMaps, which
                    // maps it to column ESTOQUE.
                    this.ValidateProperty("Estoque", value);
                    this.RaiseDataMemberChanging("Estoque");
                    this._Estoque = value;
                    this.RaiseDataMemberChanged("Estoque");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Filial' type 'String' in xml field 'ESTOQUE_PRODUTOS.FILIAL'
        /// </summary>
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.FILIAL]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.FILIAL")]
        [BeltaroStringLength(25)]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Filial", Description = "", Order = 59, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [TODOInternal.Key]
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        public string Filial
        {
            // Branch key part, display Order 59, limited to 25 characters by BeltaroStringLength,
            // matching Precision[25:0]. DataMember IsRequired true applies as for the other string
            // keys.
            get
            {
                // Same lazy fix-up as CorProduto: the first read of a null or empty branch writes
                // string.Empty into _Filial without notification.
                if (this._Filial.IsNullOrEmpty()) this._Filial = string.Empty;
                // Never null at this point.
                return this._Filial;
            }
            set
            {
                // Compares the raw field with ordinal string equality. "A1" against null is a
                // change, and "a1" against "A1" is also a change because the comparison is
                // case-sensitive.
                if (this._Filial != value)
                {
                    // Validation sees the new branch before either notification.
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    // A null stored here is replaced by string.Empty on the next read.
                    this._Filial = value;
                    // Raised after the store, so handlers read the new branch.
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Id Beltaro' type 'Int32' in xml field 'ESTOQUE_PRODUTOS.ID_BELTARO'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ID_BELTARO]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ID_BELTARO")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Id Beltaro", Description = "", Order = 60, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [TODOInternal.Key]
        [DataMember(IsRequired = true, Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
        public int PrefixoErpOrigem
        {
            // The summary calls this 'Id Beltaro' and the column is ID_BELTARO, but the property
            // and its DataMember are named PrefixoErpOrigem. A rename must keep in step the
            // literal "PrefixoErpOrigem" in ValidateProperty, in both events and in the Source of
            // CreateMetaDataMaps. As a non-nullable int it reads 0 until something assigns it, and
            // EmitDefaultValue true means that 0 is still written out.
            get
            {
                // Unlike the string keys there is no normalization: any int, negatives included,
                // is returned as stored.
                return this._PrefixoErpOrigem;
            }
            set
            {
                // Plain int comparison. Assigning 0 to a new instance is skipped, because the
                // field already holds 0, so no validation or notification runs for that value.
                if (this._PrefixoErpOrigem != value)
                {
                    this.ValidateProperty("PrefixoErpOrigem", value);
                    // Fires while the old key number is still stored.
                    this.RaiseDataMemberChanging("PrefixoErpOrigem");
                    this._PrefixoErpOrigem = value;
                    // Fires after the key number has changed.
                    this.RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Primeira Entrada' type 'DateTime' in xml field 'ESTOQUE_PRODUTOS.PRIMEIRA_ENTRADA'
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.PRIMEIRA_ENTRADA]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.PRIMEIRA_ENTRADA")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Primeira Entrada", Description = "", Order = 62, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "PrimeiraEntrada", EmitDefaultValue = true)]
        public DateTime? PrimeiraEntrada
        {
            get
            {
                // Returns the first entry date as stored.
                return this._PrimeiraEntrada;
            }
            set
            {
                // Order 62. No property uses Order 61, and PrefixoErpOrigem has 60.
                if (this._PrimeiraEntrada != value)
                {
                    // The validator receives the nullable date, null included.
                    this.ValidateProperty("PrimeiraEntrada", value);
                    this.RaiseDataMemberChanging("PrimeiraEntrada");
                    this._PrimeiraEntrada = value;
                    this.RaiseDataMemberChanged("PrimeiraEntrada");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Produto' type 'String' in xml field 'ESTOQUE_PRODUTOS.PRODUTO'
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.PRODUTO]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [TODOInternal.Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.PRODUTO")]
        [BeltaroStringLength(12)]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Produto", Description = "", Order = 64, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
        public string Produto
        {
            // Product key part, display Order 64, limited to 12 characters by BeltaroStringLength,
            // matching Precision[12:0].
            get
            {
                // Same lazy fix-up as the other two string keys, so Produto never returns null.
                if (this._Produto.IsNullOrEmpty()) this._Produto = string.Empty;
                return this._Produto;
            }
            set
            {
                // Order 64; no property uses 63. An ordinal, case-sensitive comparison decides
                // whether the product key changed.
                if (this._Produto != value)
                {
                    // Validation runs before anything is stored or announced.
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    // A null assigned here is kept until the next read of Produto.
                    this._Produto = value;
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Ultima Entrada' type 'DateTime' in xml field 'ESTOQUE_PRODUTOS.ULTIMA_ENTRADA'
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMA_ENTRADA]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ULTIMA_ENTRADA")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Ultima Entrada", Description = "", Order = 65, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "UltimaEntrada", EmitDefaultValue = true)]
        public DateTime? UltimaEntrada
        {
            get
            {
                // Returns the last entry date unchanged.
                return this._UltimaEntrada;
            }
            set
            {
                // Order 65. Ticks-only DateTime comparison, as in the other date setters.
                if (this._UltimaEntrada != value)
                {
                    // The literal must match the mapping Source "UltimaEntrada".
                    this.ValidateProperty("UltimaEntrada", value);
                    this.RaiseDataMemberChanging("UltimaEntrada");
                    this._UltimaEntrada = value;
                    this.RaiseDataMemberChanged("UltimaEntrada");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Ultima Saida' type 'DateTime' in xml field 'ESTOQUE_PRODUTOS.ULTIMA_SAIDA'
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMA_SAIDA]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ULTIMA_SAIDA")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Ultima Saida", Description = "", Order = 66, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "UltimaSaida", EmitDefaultValue = true)]
        public DateTime? UltimaSaida
        {
            get
            {
                // Returns the last exit date unchanged.
                return this._UltimaSaida;
            }
            set
            {
                // Order 66. A change of only the time of day still counts as a change.
                if (this._UltimaSaida != value)
                {
                    this.ValidateProperty("UltimaSaida", value);
                    this.RaiseDataMemberChanging("UltimaSaida");
                    this._UltimaSaida = value;
                    this.RaiseDataMemberChanged("UltimaSaida");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Ultimo Custo1' type 'Decimal' in xml field 'ESTOQUE_PRODUTOS.ULTIMO_CUSTO1'
        /// </summary>
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMO_CUSTO1]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ULTIMO_CUSTO1")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Ultimo Custo1", Description = "", Order = 67, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "UltimoCusto1", EmitDefaultValue = true)]
        public decimal? UltimoCusto1
        {
            get
            {
                // Returns the last cost as stored. The N5 format applies only to display.
                return this._UltimoCusto1;
            }
            set
            {
                // Order 67. The lifted decimal comparison means 3m to 3.00m is skipped.
                if (this._UltimoCusto1 != value)
                {
                    // The validator gets the value before it is stored.
                    this.ValidateProperty("UltimoCusto1", value);
                    this.RaiseDataMemberChanging("UltimoCusto1");
                    this._UltimoCusto1 = value;
                    this.RaiseDataMemberChanged("UltimoCusto1");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Ultimo Custo2' type 'Decimal' in xml field 'ESTOQUE_PRODUTOS.ULTIMO_CUSTO2'
        /// </summary>
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMO_CUSTO2]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ULTIMO_CUSTO2")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Ultimo Custo2", Description = "", Order = 68, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "UltimoCusto2", EmitDefaultValue = true)]
        public decimal? UltimoCusto2
        {
            get
            {
                // Returns null or the stored cost.
                return this._UltimoCusto2;
            }
            set
            {
                // Order 68. A null to 0m assignment counts as a change.
                if (this._UltimoCusto2 != value)
                {
                    this.ValidateProperty("UltimoCusto2", value);
                    this.RaiseDataMemberChanging("UltimoCusto2");
                    this._UltimoCusto2 = value;
                    this.RaiseDataMemberChanged("UltimoCusto2");
                }
            }
        }
        /// <summary>
        /// Editable property which represents 'Ultimo Custo3' type 'Decimal' in xml field 'ESTOQUE_PRODUTOS.ULTIMO_CUSTO3'
        /// </summary>
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMO_CUSTO3]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ULTIMO_CUSTO3")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Ultimo Custo3", Description = "", Order = 69, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "UltimoCusto3", EmitDefaultValue = true)]
        public decimal? UltimoCusto3
        {
            get
            {
                // Returns the third last cost as stored.
                return this._UltimoCusto3;
            }
            set
            {
                // Order 69. Unchanged assignments stop here.
                if (this._UltimoCusto3 != value)
                {
                    this.ValidateProperty("UltimoCusto3", value);
                    this.RaiseDataMemberChanging("UltimoCusto3");
                    this._UltimoCusto3 = value;
                    this.RaiseDataMemberChanged("UltimoCusto3");
                }
            }
        }

        /// <summary>
        /// Editable property which represents 'Ultimo Custo4' type 'Decimal' in xml field 'ESTOQUE_PRODUTOS.ULTIMO_CUSTO4'
        /// </summary>
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMO_CUSTO4]")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ULTIMO_CUSTO4")]
        [TODOInternal.Editable(true)]
        [TODOInternal.Display(Name = "Ultimo Custo4", Description = "", Order = 70, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "UltimoCusto4", EmitDefaultValue = true)]
        public decimal? UltimoCusto4
        {
            get
            {
                // Returns the fourth last cost as stored.
                return this._UltimoCusto4;
            }
            set
            {
                // Order 70, the highest Display Order in the class.
                if (this._UltimoCusto4 != value)
                {
                    // Last column setter. Its literal must match the mapping Source
                    // "UltimoCusto4".
                    this.ValidateProperty("UltimoCusto4", value);
                    this.RaiseDataMemberChanging("UltimoCusto4");
                    this._UltimoCusto4 = value;
                    this.RaiseDataMemberChanged("UltimoCusto4");
                }
            }
        }

        /// <summary>
        /// Takes the list produced by the base class, makes sure it holds an entry for this entity
        /// set, adds this class's property-to-column maps to that entry, and returns the same list
        /// instance.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list comes first, so entries contributed by the base class keep their place
            // ahead of anything handled here.
            var result = base.CreateMetaDataMaps();

            // Finds the entry by its qualified set name. The literal must stay identical to the
            // one used when creating the entry and in every property map; otherwise the lookup
            // misses and a second entry for the set is created.
            var map = result.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.ESTOQUE_PRODUTOS").FirstOrDefault();
            // Null means the base supplied no entry for this set, so one is created and appended;
            // otherwise the base entry is reused and extended.
            if (map == null)
            {
                // CheckExistence and the EDM type are set only when the entry is created here. A
                // reused base entry keeps whatever values the base gave it.
                map = new EdmEntityMetaData()
                {
                    CheckExistence = true,
                    EdmEntityType = typeof (global::Beltaro.Omni.Stage.ERP.EDM.ESTOQUE_PRODUTOS),
                    QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS"
                };
                // The entry is a class instance held by reference, so the property maps added
                // below land on the same object the list holds, even though they are added after
                // this call.
                result.Add(map);
            }


            // Es1 to Es48 are added in numeric order, unlike the text order of the fields and
            // Display Order values. Each non-key entry sets IsKey false and leaves TargetKeyName
            // unset.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es1",
                Target = "ES1",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            // Source is the property name and Target the column; for the Es columns they differ
            // only in letter case.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es2",
                Target = "ES2",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es3",
                Target = "ES3",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es4",
                Target = "ES4",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es5",
                Target = "ES5",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es6",
                Target = "ES6",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es7",
                Target = "ES7",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es8",
                Target = "ES8",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es9",
                Target = "ES9",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            // Es10, the property with Display Order 11, maps to ES10 here, right after Es9.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es10",
                Target = "ES10",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es11",
                Target = "ES11",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es12",
                Target = "ES12",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es13",
                Target = "ES13",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es14",
                Target = "ES14",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es15",
                Target = "ES15",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es16",
                Target = "ES16",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es17",
                Target = "ES17",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es18",
                Target = "ES18",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es19",
                Target = "ES19",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            // Es20 maps to ES20; every Es entry uses the same set name and relation property name.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es20",
                Target = "ES20",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es21",
                Target = "ES21",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es22",
                Target = "ES22",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es23",
                Target = "ES23",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es24",
                Target = "ES24",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es25",
                Target = "ES25",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es26",
                Target = "ES26",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es27",
                Target = "ES27",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es28",
                Target = "ES28",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es29",
                Target = "ES29",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            // Es30 maps to ES30, continuing the numeric sequence.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es30",
                Target = "ES30",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es31",
                Target = "ES31",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es32",
                Target = "ES32",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es33",
                Target = "ES33",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es34",
                Target = "ES34",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es35",
                Target = "ES35",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es36",
                Target = "ES36",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es37",
                Target = "ES37",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es38",
                Target = "ES38",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es39",
                Target = "ES39",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            // Es40 maps to ES40; only Es41 to Es48 follow in this block.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es40",
                Target = "ES40",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es41",
                Target = "ES41",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es42",
                Target = "ES42",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es43",
                Target = "ES43",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es44",
                Target = "ES44",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es45",
                Target = "ES45",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es46",
                Target = "ES46",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es47",
                Target = "ES47",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            // Last Es entry. Es48 maps to ES48, and the key and remaining columns come next.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Es48",
                Target = "ES48",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            // First of the four IsKey entries. Only key entries set TargetKeyName, and Filial
            // appears between Es48 and Estoque, so key and non-key entries are interleaved rather
            // than grouped.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Filial",
                TargetKeyName = "",
                Target = "FILIAL",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            // Estoque maps to ESTOQUE as a plain, non-key column.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Estoque",
                Target = "ESTOQUE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            // This is the one entry whose Source and Target differ in more than case and
            // underscores: the property PrefixoErpOrigem writes to the column ID_BELTARO.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "PrefixoErpOrigem",
                TargetKeyName = "",
                Target = "ID_BELTARO",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            // Third key entry: Produto to PRODUTO, with the same TargetKeyName and IsKey settings
            // as the other keys.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Produto",
                TargetKeyName = "",
                Target = "PRODUTO",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            // With this entry all four IsKey entries are present: COR_PRODUTO, FILIAL, ID_BELTARO
            // and PRODUTO.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "CorProduto",
                TargetKeyName = "",
                Target = "COR_PRODUTO",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            // From here the remaining non-key columns follow, dates and costs mixed, with Source
            // names converted to upper-case column names with underscores.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "DataAjuste",
                Target = "DATA_AJUSTE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            // CustoMedio1 to CustoMedio4 are added consecutively, mapping to CUSTO_MEDIO1 to
            // CUSTO_MEDIO4.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "CustoMedio1",
                Target = "CUSTO_MEDIO1",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "CustoMedio2",
                Target = "CUSTO_MEDIO2",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "CustoMedio3",
                Target = "CUSTO_MEDIO3",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "CustoMedio4",
                Target = "CUSTO_MEDIO4",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            // UltimaSaida sits between the average costs and the last costs here, away from the
            // other date columns.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "UltimaSaida",
                Target = "ULTIMA_SAIDA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            // UltimoCusto1 to UltimoCusto4 map to ULTIMO_CUSTO1 to ULTIMO_CUSTO4.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "UltimoCusto1",
                Target = "ULTIMO_CUSTO1",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "UltimoCusto2",
                Target = "ULTIMO_CUSTO2",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "UltimoCusto3",
                Target = "ULTIMO_CUSTO3",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "UltimoCusto4",
                Target = "ULTIMO_CUSTO4",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            // DataUltCusto maps to DATA_ULT_CUSTO; the abbreviation in the property name carries
            // over to the column.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "DataUltCusto",
                Target = "DATA_ULT_CUSTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "UltimaEntrada",
                Target = "ULTIMA_ENTRADA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            // DataCustoMedio maps to DATA_CUSTO_MEDIO.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "DataCustoMedio",
                Target = "DATA_CUSTO_MEDIO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "PrimeiraEntrada",
                Target = "PRIMEIRA_ENTRADA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            // Last property map. With it, every one of the 68 column properties has exactly one
            // entry.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS",
                RelationPropertyName = "ESTOQUE_PRODUTOS",
            });
            // Returns the list received from the base. This method adds 68 property maps to the
            // entity set's entry, one for each column property.
            return result;
        }

        /// <summary>
        /// Fills the ID_BELTARO key part with a number taken from a fresh GUID and overwrites any
        /// value set earlier. Call it before the identity is used: until then PrefixoErpOrigem
        /// holds whatever was last assigned, which is 0 for a new instance.
        /// </summary>
        public void OnAfterAdd()
        {
            // BitConverter reads the first four GUID bytes in host byte order, which is
            // little-endian on x86 and x64, and masking off the sign bit then makes the
            // result non-negative. For example, bytes 10 00 00 80 read as 0x80000010, which
            // is -2147483632 and becomes 16. Because the assignment goes through the
            // PrefixoErpOrigem setter, it is validated and raises Changing and Changed like
            // any other edit.
            PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// The body is empty, so calling it changes no field and raises no notification.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// The two ignore attributes keep this property out of both XML and data-contract
        /// serialization.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Returns null on every call. There is no backing field, so any reader of
                // BusinessControl receives null.
                return null;
            }
        }

        #region Members to Control State Rules

        /// <summary>
        /// IgnoreDataMember and XmlIgnore keep the rule out of both serializers, so a rule set on
        /// one side is not carried with the row and is null on the deserialized copy.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CorProdutoStateRule
        {
            get
            {
                return this._CorProdutoStateRule;
            }
            set
            {
                // Unlike the column setters there is no ValidateProperty call and no
                // Changing/Changed pair; only RaisePropertyChanged fires.
                if (this._CorProdutoStateRule != value)
                {
                    this._CorProdutoStateRule = value;
                    // The literal is the only link between the notification and this property, and
                    // it must match the property name, which ends in StateRule.
                    this.RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// Attribute order differs between these properties (XmlIgnore first here); order carries
        /// no meaning, so both arrangements behave the same.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CustoMedio1StateRule
        {
            get
            {
                return this._CustoMedio1StateRule;
            }
            set
            {
                // Reassigning the rule already stored raises nothing.
                if (this._CustoMedio1StateRule != value)
                {
                    this._CustoMedio1StateRule = value;
                    this.RaisePropertyChanged("CustoMedio1StateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CustoMedio2StateRule
        {
            get
            {
                return this._CustoMedio2StateRule;
            }
            set
            {
                if (this._CustoMedio2StateRule != value)
                {
                    this._CustoMedio2StateRule = value;
                    // Fires after the new rule is stored, so a handler reading
                    // CustoMedio2StateRule gets the new rule.
                    this.RaisePropertyChanged("CustoMedio2StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CustoMedio3StateRule
        {
            get
            {
                return this._CustoMedio3StateRule;
            }
            set
            {
                if (this._CustoMedio3StateRule != value)
                {
                    // Stores the rule with no validation step.
                    this._CustoMedio3StateRule = value;
                    this.RaisePropertyChanged("CustoMedio3StateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CustoMedio4StateRule
        {
            get
            {
                return this._CustoMedio4StateRule;
            }
            set
            {
                if (this._CustoMedio4StateRule != value)
                {
                    this._CustoMedio4StateRule = value;
                    // Notification name matches the property CustoMedio4StateRule.
                    this.RaisePropertyChanged("CustoMedio4StateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataAjusteStateRule
        {
            get
            {
                return this._DataAjusteStateRule;
            }
            set
            {
                // Only a different rule reaches the store and notification.
                if (this._DataAjusteStateRule != value)
                {
                    this._DataAjusteStateRule = value;
                    this.RaisePropertyChanged("DataAjusteStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataCustoMedioStateRule
        {
            get
            {
                return this._DataCustoMedioStateRule;
            }
            set
            {
                // Same pattern as the other rule setters: compare, store, notify.
                if (this._DataCustoMedioStateRule != value)
                {
                    this._DataCustoMedioStateRule = value;
                    this.RaisePropertyChanged("DataCustoMedioStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if (this._DataParaTransferenciaStateRule != value)
                {
                    // The rule is stored before the notification fires.
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataUltCustoStateRule
        {
            get
            {
                return this._DataUltCustoStateRule;
            }
            set
            {
                if (this._DataUltCustoStateRule != value)
                {
                    // No Changing notification precedes this store, unlike the column setters.
                    this._DataUltCustoStateRule = value;
                    this.RaisePropertyChanged("DataUltCustoStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es1StateRule
        {
            get
            {
                return this._Es1StateRule;
            }
            set
            {
                // Es1StateRule pairs with the Es1 column property by name only; no code here links
                // the two.
                if (this._Es1StateRule != value)
                {
                    this._Es1StateRule = value;
                    this.RaisePropertyChanged("Es1StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es10StateRule
        {
            get
            {
                return this._Es10StateRule;
            }
            set
            {
                if (this._Es10StateRule != value)
                {
                    this._Es10StateRule = value;
                    // The literal must match Es10StateRule exactly.
                    this.RaisePropertyChanged("Es10StateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es11StateRule
        {
            get
            {
                return this._Es11StateRule;
            }
            set
            {
                // Skips the store when the same rule is assigned again.
                if (this._Es11StateRule != value)
                {
                    this._Es11StateRule = value;
                    this.RaisePropertyChanged("Es11StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es12StateRule
        {
            get
            {
                return this._Es12StateRule;
            }
            set
            {
                if (this._Es12StateRule != value)
                {
                    // Stores the rule without validation.
                    this._Es12StateRule = value;
                    this.RaisePropertyChanged("Es12StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es13StateRule
        {
            get
            {
                return this._Es13StateRule;
            }
            set
            {
                if (this._Es13StateRule != value)
                {
                    this._Es13StateRule = value;
                    // Notifies with the property's own name.
                    this.RaisePropertyChanged("Es13StateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es14StateRule
        {
            get
            {
                return this._Es14StateRule;
            }
            set
            {
                if (this._Es14StateRule != value)
                {
                    this._Es14StateRule = value;
                    // Raised after the new rule is in place.
                    this.RaisePropertyChanged("Es14StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es15StateRule
        {
            get
            {
                return this._Es15StateRule;
            }
            set
            {
                // Unchanged rules return at this check.
                if (this._Es15StateRule != value)
                {
                    this._Es15StateRule = value;
                    this.RaisePropertyChanged("Es15StateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es16StateRule
        {
            get
            {
                return this._Es16StateRule;
            }
            set
            {
                if (this._Es16StateRule != value)
                {
                    this._Es16StateRule = value;
                    // Only RaisePropertyChanged fires for rule changes.
                    this.RaisePropertyChanged("Es16StateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es17StateRule
        {
            get
            {
                return this._Es17StateRule;
            }
            set
            {
                if (this._Es17StateRule != value)
                {
                    this._Es17StateRule = value;
                    // Name literal must follow any rename of Es17StateRule.
                    this.RaisePropertyChanged("Es17StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es18StateRule
        {
            get
            {
                return this._Es18StateRule;
            }
            set
            {
                if (this._Es18StateRule != value)
                {
                    // Stores the new rule for Es18.
                    this._Es18StateRule = value;
                    this.RaisePropertyChanged("Es18StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es19StateRule
        {
            get
            {
                return this._Es19StateRule;
            }
            set
            {
                if (this._Es19StateRule != value)
                {
                    this._Es19StateRule = value;
                    // Fires with the new rule stored.
                    this.RaisePropertyChanged("Es19StateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es2StateRule
        {
            get
            {
                return this._Es2StateRule;
            }
            set
            {
                // Es2StateRule follows Es19StateRule in the region, the same text order the fields
                // use.
                if (this._Es2StateRule != value)
                {
                    this._Es2StateRule = value;
                    this.RaisePropertyChanged("Es2StateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es20StateRule
        {
            get
            {
                return this._Es20StateRule;
            }
            set
            {
                if (this._Es20StateRule != value)
                {
                    this._Es20StateRule = value;
                    // Notification name must match Es20StateRule.
                    this.RaisePropertyChanged("Es20StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es21StateRule
        {
            get
            {
                return this._Es21StateRule;
            }
            set
            {
                if (this._Es21StateRule != value)
                {
                    // Stored without validation, as for every rule.
                    this._Es21StateRule = value;
                    this.RaisePropertyChanged("Es21StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es22StateRule
        {
            get
            {
                return this._Es22StateRule;
            }
            set
            {
                if (this._Es22StateRule != value)
                {
                    // Rule changes raise RaisePropertyChanged only.
                    this._Es22StateRule = value;
                    this.RaisePropertyChanged("Es22StateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es23StateRule
        {
            get
            {
                return this._Es23StateRule;
            }
            set
            {
                if (this._Es23StateRule != value)
                {
                    this._Es23StateRule = value;
                    // Fires after the new Es23 rule is stored.
                    this.RaisePropertyChanged("Es23StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es24StateRule
        {
            get
            {
                return this._Es24StateRule;
            }
            set
            {
                if (this._Es24StateRule != value)
                {
                    // Same compare, store, notify steps.
                    this._Es24StateRule = value;
                    this.RaisePropertyChanged("Es24StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es25StateRule
        {
            get
            {
                return this._Es25StateRule;
            }
            set
            {
                if (this._Es25StateRule != value)
                {
                    // Stores the rule directly.
                    this._Es25StateRule = value;
                    this.RaisePropertyChanged("Es25StateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es26StateRule
        {
            get
            {
                return this._Es26StateRule;
            }
            set
            {
                if (this._Es26StateRule != value)
                {
                    this._Es26StateRule = value;
                    // Literal must match Es26StateRule.
                    this.RaisePropertyChanged("Es26StateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es27StateRule
        {
            get
            {
                return this._Es27StateRule;
            }
            set
            {
                // Reassigning the same rule raises nothing.
                if (this._Es27StateRule != value)
                {
                    this._Es27StateRule = value;
                    this.RaisePropertyChanged("Es27StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es28StateRule
        {
            get
            {
                return this._Es28StateRule;
            }
            set
            {
                if (this._Es28StateRule != value)
                {
                    this._Es28StateRule = value;
                    // Fires after the store.
                    this.RaisePropertyChanged("Es28StateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es29StateRule
        {
            get
            {
                return this._Es29StateRule;
            }
            set
            {
                if (this._Es29StateRule != value)
                {
                    // Stored without validation.
                    this._Es29StateRule = value;
                    this.RaisePropertyChanged("Es29StateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es3StateRule
        {
            get
            {
                return this._Es3StateRule;
            }
            set
            {
                if (this._Es3StateRule != value)
                {
                    this._Es3StateRule = value;
                    // Es3StateRule precedes Es30StateRule, matching the field order.
                    this.RaisePropertyChanged("Es3StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es30StateRule
        {
            get
            {
                return this._Es30StateRule;
            }
            set
            {
                if (this._Es30StateRule != value)
                {
                    this._Es30StateRule = value;
                    // Name literal must match Es30StateRule.
                    this.RaisePropertyChanged("Es30StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es31StateRule
        {
            get
            {
                return this._Es31StateRule;
            }
            set
            {
                if (this._Es31StateRule != value)
                {
                    // Rule stored directly.
                    this._Es31StateRule = value;
                    this.RaisePropertyChanged("Es31StateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es32StateRule
        {
            get
            {
                return this._Es32StateRule;
            }
            set
            {
                if (this._Es32StateRule != value)
                {
                    this._Es32StateRule = value;
                    // Notifies after the store.
                    this.RaisePropertyChanged("Es32StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es33StateRule
        {
            get
            {
                return this._Es33StateRule;
            }
            set
            {
                if (this._Es33StateRule != value)
                {
                    // Unchanged rules skip the store.
                    this._Es33StateRule = value;
                    this.RaisePropertyChanged("Es33StateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es34StateRule
        {
            get
            {
                return this._Es34StateRule;
            }
            set
            {
                if (this._Es34StateRule != value)
                {
                    this._Es34StateRule = value;
                    // Literal matches Es34StateRule.
                    this.RaisePropertyChanged("Es34StateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es35StateRule
        {
            get
            {
                return this._Es35StateRule;
            }
            set
            {
                if (this._Es35StateRule != value)
                {
                    // Stored without validation.
                    this._Es35StateRule = value;
                    this.RaisePropertyChanged("Es35StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es36StateRule
        {
            get
            {
                return this._Es36StateRule;
            }
            set
            {
                if (this._Es36StateRule != value)
                {
                    this._Es36StateRule = value;
                    // Fires after the new rule is stored.
                    this.RaisePropertyChanged("Es36StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es37StateRule
        {
            get
            {
                return this._Es37StateRule;
            }
            set
            {
                // Unchanged rules return here.
                if (this._Es37StateRule != value)
                {
                    this._Es37StateRule = value;
                    this.RaisePropertyChanged("Es37StateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es38StateRule
        {
            get
            {
                return this._Es38StateRule;
            }
            set
            {
                if (this._Es38StateRule != value)
                {
                    this._Es38StateRule = value;
                    // Notification name must match Es38StateRule.
                    this.RaisePropertyChanged("Es38StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es39StateRule
        {
            get
            {
                return this._Es39StateRule;
            }
            set
            {
                if (this._Es39StateRule != value)
                {
                    // Stored directly.
                    this._Es39StateRule = value;
                    this.RaisePropertyChanged("Es39StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es4StateRule
        {
            get
            {
                return this._Es4StateRule;
            }
            set
            {
                // Es4StateRule precedes Es40StateRule, matching the field order.
                if (this._Es4StateRule != value)
                {
                    this._Es4StateRule = value;
                    this.RaisePropertyChanged("Es4StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es40StateRule
        {
            get
            {
                return this._Es40StateRule;
            }
            set
            {
                if (this._Es40StateRule != value)
                {
                    this._Es40StateRule = value;
                    // Literal matches Es40StateRule.
                    this.RaisePropertyChanged("Es40StateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es41StateRule
        {
            get
            {
                return this._Es41StateRule;
            }
            set
            {
                if (this._Es41StateRule != value)
                {
                    // Stored without validation.
                    this._Es41StateRule = value;
                    this.RaisePropertyChanged("Es41StateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es42StateRule
        {
            get
            {
                return this._Es42StateRule;
            }
            set
            {
                if (this._Es42StateRule != value)
                {
                    this._Es42StateRule = value;
                    // Fires after the store.
                    this.RaisePropertyChanged("Es42StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es43StateRule
        {
            get
            {
                return this._Es43StateRule;
            }
            set
            {
                // Unchanged rules skip both steps.
                if (this._Es43StateRule != value)
                {
                    this._Es43StateRule = value;
                    this.RaisePropertyChanged("Es43StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es44StateRule
        {
            get
            {
                return this._Es44StateRule;
            }
            set
            {
                if (this._Es44StateRule != value)
                {
                    this._Es44StateRule = value;
                    // Name literal must match Es44StateRule.
                    this.RaisePropertyChanged("Es44StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es45StateRule
        {
            get
            {
                return this._Es45StateRule;
            }
            set
            {
                if (this._Es45StateRule != value)
                {
                    // Stored directly.
                    this._Es45StateRule = value;
                    this.RaisePropertyChanged("Es45StateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es46StateRule
        {
            get
            {
                return this._Es46StateRule;
            }
            set
            {
                if (this._Es46StateRule != value)
                {
                    this._Es46StateRule = value;
                    // Fires after the new rule is stored.
                    this.RaisePropertyChanged("Es46StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es47StateRule
        {
            get
            {
                return this._Es47StateRule;
            }
            set
            {
                // Reassigning the same rule raises nothing.
                if (this._Es47StateRule != value)
                {
                    this._Es47StateRule = value;
                    this.RaisePropertyChanged("Es47StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es48StateRule
        {
            get
            {
                return this._Es48StateRule;
            }
            set
            {
                if (this._Es48StateRule != value)
                {
                    this._Es48StateRule = value;
                    // Literal matches Es48StateRule, the last Es rule in numeric terms.
                    this.RaisePropertyChanged("Es48StateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es5StateRule
        {
            get
            {
                return this._Es5StateRule;
            }
            set
            {
                if (this._Es5StateRule != value)
                {
                    // Es5StateRule follows Es48StateRule in text order.
                    this._Es5StateRule = value;
                    this.RaisePropertyChanged("Es5StateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es6StateRule
        {
            get
            {
                return this._Es6StateRule;
            }
            set
            {
                if (this._Es6StateRule != value)
                {
                    this._Es6StateRule = value;
                    // Notifies after the store.
                    this.RaisePropertyChanged("Es6StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es7StateRule
        {
            get
            {
                return this._Es7StateRule;
            }
            set
            {
                if (this._Es7StateRule != value)
                {
                    this._Es7StateRule = value;
                    // Literal must match Es7StateRule.
                    this.RaisePropertyChanged("Es7StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es8StateRule
        {
            get
            {
                return this._Es8StateRule;
            }
            set
            {
                if (this._Es8StateRule != value)
                {
                    this._Es8StateRule = value;
                    // Stored without validation.
                    this.RaisePropertyChanged("Es8StateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es9StateRule
        {
            get
            {
                return this._Es9StateRule;
            }
            set
            {
                if (this._Es9StateRule != value)
                {
                    this._Es9StateRule = value;
                    // Last Es rule in the region; EstoqueStateRule follows.
                    this.RaisePropertyChanged("Es9StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EstoqueStateRule
        {
            get
            {
                return this._EstoqueStateRule;
            }
            set
            {
                if (this._EstoqueStateRule != value)
                {
                    this._EstoqueStateRule = value;
                    // Name literal must match EstoqueStateRule.
                    this.RaisePropertyChanged("EstoqueStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FilialStateRule
        {
            get
            {
                return this._FilialStateRule;
            }
            set
            {
                // The rule for the Filial key part behaves like every other rule; nothing here
                // treats key parts differently.
                if (this._FilialStateRule != value)
                {
                    this._FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule PrefixoErpOrigemStateRule
        {
            get
            {
                return this._PrefixoErpOrigemStateRule;
            }
            set
            {
                if (this._PrefixoErpOrigemStateRule != value)
                {
                    this._PrefixoErpOrigemStateRule = value;
                    // Named after the property PrefixoErpOrigem, not the ID_BELTARO column.
                    this.RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PrimeiraEntradaStateRule
        {
            get
            {
                return this._PrimeiraEntradaStateRule;
            }
            set
            {
                if (this._PrimeiraEntradaStateRule != value)
                {
                    this._PrimeiraEntradaStateRule = value;
                    // Notifies after the store.
                    this.RaisePropertyChanged("PrimeiraEntradaStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ProdutoStateRule
        {
            get
            {
                return this._ProdutoStateRule;
            }
            set
            {
                // Rule for the Produto key part; same steps as the other rules.
                if (this._ProdutoStateRule != value)
                {
                    this._ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule UltimaEntradaStateRule
        {
            get
            {
                return this._UltimaEntradaStateRule;
            }
            set
            {
                if (this._UltimaEntradaStateRule != value)
                {
                    this._UltimaEntradaStateRule = value;
                    // Literal must match UltimaEntradaStateRule.
                    this.RaisePropertyChanged("UltimaEntradaStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UltimaSaidaStateRule
        {
            get
            {
                return this._UltimaSaidaStateRule;
            }
            set
            {
                // Unchanged rules return here.
                if (this._UltimaSaidaStateRule != value)
                {
                    this._UltimaSaidaStateRule = value;
                    this.RaisePropertyChanged("UltimaSaidaStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UltimoCusto1StateRule
        {
            get
            {
                return this._UltimoCusto1StateRule;
            }
            set
            {
                if (this._UltimoCusto1StateRule != value)
                {
                    this._UltimoCusto1StateRule = value;
                    // Fires after the new rule is stored.
                    this.RaisePropertyChanged("UltimoCusto1StateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule UltimoCusto2StateRule
        {
            get
            {
                return this._UltimoCusto2StateRule;
            }
            set
            {
                if (this._UltimoCusto2StateRule != value)
                {
                    this._UltimoCusto2StateRule = value;
                    // Literal must match UltimoCusto2StateRule.
                    this.RaisePropertyChanged("UltimoCusto2StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UltimoCusto3StateRule
        {
            get
            {
                return this._UltimoCusto3StateRule;
            }
            set
            {
                // Stored without validation.
                if (this._UltimoCusto3StateRule != value)
                {
                    this._UltimoCusto3StateRule = value;
                    this.RaisePropertyChanged("UltimoCusto3StateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UltimoCusto4StateRule
        {
            get
            {
                // Returns the last rule stored, or null if none was set. The rule is not
                // serialized, so a deserialized row starts without one.
                return this._UltimoCusto4StateRule;
            }
            set
            {
                // Last rule setter: reassigning the same rule raises nothing.
                if (this._UltimoCusto4StateRule != value)
                {
                    this._UltimoCusto4StateRule = value;
                    // Notification name must match UltimoCusto4StateRule.
                    this.RaisePropertyChanged("UltimoCusto4StateRule");
                }
            }
        }
        #endregion
    }
}
