/*
 * Holds one row of the ESTOQUE_PRODUTOS table, keyed by Filial, Produto and CorProduto, as 67
 * public data properties, each wrapping a private field and mapped one-to-one onto a column. Each
 * data setter ignores an unchanged value; otherwise it validates, raises a changing notice, writes
 * the field and raises a changed notice, in that order. CreateMetaDataMaps registers these
 * property-to-column pairs, three of them flagged as keys, under the metadata entry for that table
 * set. OnReplicationImporting joins a fixed prefix, the keys, two dates, the stock amount and the
 * 48 Es values into one text, hashes it with MD5 and stores the 16 bytes in LxHash. A second set
 * of 67 properties carries a visual state rule per field; these raise only a plain
 * property-changed notice and are left out of XML and data-contract serialization.
 */
using System;

using System.Linq;
using System.Text;
using System.Data.Objects;
using System.Linq.Expressions;

using System.Data.Objects.DataClasses;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Beltaro.Tools;
using Beltaro.Data;

using System.Xml.Serialization;
using System.Security.Cryptography;

using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    /// <summary>
    /// No MetaData é possível informar a ‘Descrição da classe’ a ser apresentada e o ‘Nome da classe’ dentro do menu do SAT.
    /// </summary>
    [InjectClientsideCode("GetIdentity", "\r\n            if (_corProduto == null) _corProduto =  String.Empty;\r\n            if (_filial == null) _filial =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;")]
    [FunctionalPoint(ClassDescription = @" ", DisplayName = @"", SizeGridConfigurations = @"", ReplicationKey = @"LorveRexEstoqueProdutosDomainService:LxStatusRegistro", EdmEntityName = @"ESTOQUE_PRODUTOS", EdmParentEntityName = @"", CompositionHierarchy = @"EstoqueProdutos", IsOlap = false, IsAggregationView = false, ForceAggregationPaging = false, HasLocalResultEntityAdapters = false, LoadDetailsOnDemand=true, TemporaryKeyName = @"", ReadOnly = false, SubQueryInfo = @"", IsIQueryable = true)]
    [DataContract(IsReference = false, Name = "EstoqueProdutos")]
    [BeltaroPublicationView(PrimaryKeys = "ESTOQUE_PRODUTOS.COR_PRODUTO,ESTOQUE_PRODUTOS.FILIAL,ESTOQUE_PRODUTOS.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [Serializable()]
    public class EstoqueProdutos : Entity
    {
        /// <summary>
        /// Backing field for the first of the three key columns. It is null until a value is set or
        /// until the CorProduto getter first replaces a null or empty value with String.Empty.
        /// </summary>
        private string _CorProduto;
        private Nullable<Decimal> _CustoMedio1;
        private Nullable<Decimal> _CustoMedio2;
        private Nullable<Decimal> _CustoMedio3;
        private Nullable<Decimal> _CustoMedio4;
        private Nullable<DateTime> _DataAjuste;
        private Nullable<DateTime> _DataCustoMedio;
        private Nullable<DateTime> _DataParaTransferencia;
        private Nullable<DateTime> _DataUltCusto;
        /// <summary>
        /// Es1 is the only Es value held as Nullable&lt;Decimal&gt;; Es2 to Es48 are
        /// Nullable&lt;Int32&gt;. When hashed, this one is rounded by Convert.ToInt32, while the
        /// integer ones pass through unchanged.
        /// </summary>
        private Nullable<Decimal> _Es1;
        /// <summary>
        /// The Es fields are declared in the text order of their names (Es10 to Es19 come before
        /// Es2), which matches their display order, not the numeric order used when hashing.
        /// </summary>
        private Nullable<Int32> _Es10;
        private Nullable<Int32> _Es11;
        private Nullable<Int32> _Es12;
        private Nullable<Int32> _Es13;
        private Nullable<Int32> _Es14;
        private Nullable<Int32> _Es15;
        private Nullable<Int32> _Es16;
        private Nullable<Int32> _Es17;
        private Nullable<Int32> _Es18;
        private Nullable<Int32> _Es19;
        private Nullable<Int32> _Es2;
        private Nullable<Int32> _Es20;
        private Nullable<Int32> _Es21;
        private Nullable<Int32> _Es22;
        private Nullable<Int32> _Es23;
        private Nullable<Int32> _Es24;
        private Nullable<Int32> _Es25;
        private Nullable<Int32> _Es26;
        private Nullable<Int32> _Es27;
        private Nullable<Int32> _Es28;
        private Nullable<Int32> _Es29;
        private Nullable<Int32> _Es3;
        private Nullable<Int32> _Es30;
        private Nullable<Int32> _Es31;
        private Nullable<Int32> _Es32;
        private Nullable<Int32> _Es33;
        private Nullable<Int32> _Es34;
        private Nullable<Int32> _Es35;
        private Nullable<Int32> _Es36;
        private Nullable<Int32> _Es37;
        private Nullable<Int32> _Es38;
        private Nullable<Int32> _Es39;
        private Nullable<Int32> _Es4;
        private Nullable<Int32> _Es40;
        private Nullable<Int32> _Es41;
        private Nullable<Int32> _Es42;
        private Nullable<Int32> _Es43;
        private Nullable<Int32> _Es44;
        private Nullable<Int32> _Es45;
        private Nullable<Int32> _Es46;
        private Nullable<Int32> _Es47;
        private Nullable<Int32> _Es48;
        private Nullable<Int32> _Es5;
        private Nullable<Int32> _Es6;
        private Nullable<Int32> _Es7;
        private Nullable<Int32> _Es8;
        private Nullable<Int32> _Es9;
        /// <summary>
        /// Stock amount kept as a decimal. OnReplicationImporting rounds it to a whole number
        /// before it enters the hash text.
        /// </summary>
        private Nullable<Decimal> _Estoque;
        /// <summary>
        /// Backing field for the branch key column. The Filial getter substitutes String.Empty when
        /// it is null or empty.
        /// </summary>
        private string _Filial;
        /// <summary>
        /// Holds the 16-byte MD5 digest that OnReplicationImporting computes. Nothing in this class
        /// reads it back.
        /// </summary>
        private byte[] _LxHash;
        /// <summary>
        /// Backing field for the product key column, the second key text appended to the hash
        /// source.
        /// </summary>
        private string _Produto;
        /// <summary>
        /// UltimaEntrada and UltimaSaida are the only date fields that take part in the hash.
        /// DataAjuste, DataCustoMedio, DataParaTransferencia and DataUltCusto do not.
        /// </summary>
        private Nullable<DateTime> _UltimaEntrada;
        private Nullable<DateTime> _UltimaSaida;
        /// <summary>
        /// The four UltimoCusto fields, like the four CustoMedio fields, are mapped and serialized
        /// but are not part of the LxHash text, so changing them does not alter the digest.
        /// </summary>
        private Nullable<Decimal> _UltimoCusto1;
        private Nullable<Decimal> _UltimoCusto2;
        private Nullable<Decimal> _UltimoCusto3;
        private Nullable<Decimal> _UltimoCusto4;
        /// <summary>
        /// One VisualStateRule field per data property, 67 in all, each touched only through its
        /// property in the Members region. As reference fields with no initializer they start null.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
        private Beltaro.Tools.VisualStateRule _CustoMedio1StateRule;
        private Beltaro.Tools.VisualStateRule _CustoMedio2StateRule;
        private Beltaro.Tools.VisualStateRule _CustoMedio3StateRule;
        private Beltaro.Tools.VisualStateRule _CustoMedio4StateRule;
        private Beltaro.Tools.VisualStateRule _DataAjusteStateRule;
        private Beltaro.Tools.VisualStateRule _DataCustoMedioStateRule;
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        private Beltaro.Tools.VisualStateRule _DataUltCustoStateRule;
        private Beltaro.Tools.VisualStateRule _Es1StateRule;
        private Beltaro.Tools.VisualStateRule _Es10StateRule;
        private Beltaro.Tools.VisualStateRule _Es11StateRule;
        private Beltaro.Tools.VisualStateRule _Es12StateRule;
        private Beltaro.Tools.VisualStateRule _Es13StateRule;
        private Beltaro.Tools.VisualStateRule _Es14StateRule;
        private Beltaro.Tools.VisualStateRule _Es15StateRule;
        private Beltaro.Tools.VisualStateRule _Es16StateRule;
        private Beltaro.Tools.VisualStateRule _Es17StateRule;
        private Beltaro.Tools.VisualStateRule _Es18StateRule;
        private Beltaro.Tools.VisualStateRule _Es19StateRule;
        private Beltaro.Tools.VisualStateRule _Es2StateRule;
        private Beltaro.Tools.VisualStateRule _Es20StateRule;
        private Beltaro.Tools.VisualStateRule _Es21StateRule;
        private Beltaro.Tools.VisualStateRule _Es22StateRule;
        private Beltaro.Tools.VisualStateRule _Es23StateRule;
        private Beltaro.Tools.VisualStateRule _Es24StateRule;
        private Beltaro.Tools.VisualStateRule _Es25StateRule;
        private Beltaro.Tools.VisualStateRule _Es26StateRule;
        private Beltaro.Tools.VisualStateRule _Es27StateRule;
        private Beltaro.Tools.VisualStateRule _Es28StateRule;
        private Beltaro.Tools.VisualStateRule _Es29StateRule;
        private Beltaro.Tools.VisualStateRule _Es3StateRule;
        private Beltaro.Tools.VisualStateRule _Es30StateRule;
        private Beltaro.Tools.VisualStateRule _Es31StateRule;
        private Beltaro.Tools.VisualStateRule _Es32StateRule;
        private Beltaro.Tools.VisualStateRule _Es33StateRule;
        private Beltaro.Tools.VisualStateRule _Es34StateRule;
        private Beltaro.Tools.VisualStateRule _Es35StateRule;
        private Beltaro.Tools.VisualStateRule _Es36StateRule;
        private Beltaro.Tools.VisualStateRule _Es37StateRule;
        private Beltaro.Tools.VisualStateRule _Es38StateRule;
        private Beltaro.Tools.VisualStateRule _Es39StateRule;
        private Beltaro.Tools.VisualStateRule _Es4StateRule;
        private Beltaro.Tools.VisualStateRule _Es40StateRule;
        private Beltaro.Tools.VisualStateRule _Es41StateRule;
        private Beltaro.Tools.VisualStateRule _Es42StateRule;
        private Beltaro.Tools.VisualStateRule _Es43StateRule;
        private Beltaro.Tools.VisualStateRule _Es44StateRule;
        private Beltaro.Tools.VisualStateRule _Es45StateRule;
        private Beltaro.Tools.VisualStateRule _Es46StateRule;
        private Beltaro.Tools.VisualStateRule _Es47StateRule;
        private Beltaro.Tools.VisualStateRule _Es48StateRule;
        private Beltaro.Tools.VisualStateRule _Es5StateRule;
        private Beltaro.Tools.VisualStateRule _Es6StateRule;
        private Beltaro.Tools.VisualStateRule _Es7StateRule;
        private Beltaro.Tools.VisualStateRule _Es8StateRule;
        private Beltaro.Tools.VisualStateRule _Es9StateRule;
        private Beltaro.Tools.VisualStateRule _EstoqueStateRule;
        private Beltaro.Tools.VisualStateRule _FilialStateRule;
        private Beltaro.Tools.VisualStateRule _LxHashStateRule;
        private Beltaro.Tools.VisualStateRule _ProdutoStateRule;
        private Beltaro.Tools.VisualStateRule _UltimaEntradaStateRule;
        private Beltaro.Tools.VisualStateRule _UltimaSaidaStateRule;
        private Beltaro.Tools.VisualStateRule _UltimoCusto1StateRule;
        private Beltaro.Tools.VisualStateRule _UltimoCusto2StateRule;
        private Beltaro.Tools.VisualStateRule _UltimoCusto3StateRule;
        private Beltaro.Tools.VisualStateRule _UltimoCusto4StateRule;

        /// <summary>
        /// First key column: a required string of at most 10 characters, display order 1, mapped to
        /// COR_PRODUTO with IsKey true. In the LxHash text it is the third appended value, after
        /// Filial and Produto.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"TextBox", Precision = @"10:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = true, IsNull = false, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.COR_PRODUTO")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.COR_PRODUTO", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Cor Produto", Description = @"", Order = 1, ResourceType = null, AutoGenerateField=true), KeyAttribute(), RoundtripOriginal, DataMemberAttribute(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true), BeltaroRequired("RequiredMessage", ForceAlways = false), BeltaroStringLength(10)]
        public string CorProduto {
            // A read never returns null. A null or empty field is overwritten with String.Empty
            // here, and that write bypasses validation and raises no change notice.
            get {
                // IsNullOrEmpty is an extension on string from the imported namespaces. When it
                // reports true, the field is normalized before being returned.
                if (this._CorProduto.IsNullOrEmpty())
                {
                    this._CorProduto = String.Empty;
                }
                return this._CorProduto;
            }
            set {
                // String inequality compares text, not references, so assigning the same
                // characters skips validation and notices. Assigning "" while the field is still
                // null counts as a change and goes through the full sequence.
                if ((this._CorProduto != value))
                {
                    // Validation comes before any notice or write. If ValidateProperty throws, the
                    // field keeps its old value and no changing or changed notice is raised.
                    this.ValidateProperty("CorProduto", value);
                    // The changing notice fires while the field still holds the old value, so
                    // anything reading the property during that notice sees the previous text.
                    this.RaiseDataMemberChanging("CorProduto");
                    this._CorProduto = value;
                    // The changed notice fires only after the new value is stored, so listeners
                    // reading the property then get the new text.
                    this.RaiseDataMemberChanged("CorProduto");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal for CUSTO_MEDIO1 with display order 2 and the standard N5 format string
        /// (five decimal places). It is not part of the LxHash text, so OnReplicationImporting
        /// ignores it.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"N5", ObjectClass = @"NumericTextBox", Precision = @"15:5", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.CUSTO_MEDIO1")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.CUSTO_MEDIO1", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Custo Medio1", Description = @"", Order = 2, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "CustoMedio1", EmitDefaultValue = true)]
        public Nullable<Decimal> CustoMedio1 {
            get {
                return this._CustoMedio1;
            }
            set {
                // Lifted decimal comparison: null to null is no change, null to 0 is a change, and
                // 1.50 to 1.5 is no change because decimal equality ignores trailing zeros in
                // scale.
                if ((this._CustoMedio1 != value))
                {
                    this.ValidateProperty("CustoMedio1", value);
                    this.RaiseDataMemberChanging("CustoMedio1");
                    this._CustoMedio1 = value;
                    this.RaiseDataMemberChanged("CustoMedio1");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal for CUSTO_MEDIO2, display order 3, N5 format. It uses the same
        /// change-check and notice sequence as CustoMedio1 and stays outside the hash.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"N5", ObjectClass = @"NumericTextBox", Precision = @"15:5", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.CUSTO_MEDIO2")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.CUSTO_MEDIO2", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Custo Medio2", Description = @"", Order = 3, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "CustoMedio2", EmitDefaultValue = true)]
        public Nullable<Decimal> CustoMedio2 {
            get {
                return this._CustoMedio2;
            }
            set {
                if ((this._CustoMedio2 != value))
                {
                    this.ValidateProperty("CustoMedio2", value);
                    this.RaiseDataMemberChanging("CustoMedio2");
                    this._CustoMedio2 = value;
                    this.RaiseDataMemberChanged("CustoMedio2");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal for CUSTO_MEDIO3, display order 4, N5 format. It is mapped and
        /// serialized but never read by OnReplicationImporting.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"N5", ObjectClass = @"NumericTextBox", Precision = @"15:5", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.CUSTO_MEDIO3")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.CUSTO_MEDIO3", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Custo Medio3", Description = @"", Order = 4, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "CustoMedio3", EmitDefaultValue = true)]
        public Nullable<Decimal> CustoMedio3 {
            get {
                return this._CustoMedio3;
            }
            set {
                if ((this._CustoMedio3 != value))
                {
                    this.ValidateProperty("CustoMedio3", value);
                    this.RaiseDataMemberChanging("CustoMedio3");
                    this._CustoMedio3 = value;
                    this.RaiseDataMemberChanged("CustoMedio3");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal for CUSTO_MEDIO4, display order 5, N5 format. It is the last of the
        /// four average-cost columns, none of which affect LxHash.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"N5", ObjectClass = @"NumericTextBox", Precision = @"15:5", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.CUSTO_MEDIO4")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.CUSTO_MEDIO4", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Custo Medio4", Description = @"", Order = 5, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "CustoMedio4", EmitDefaultValue = true)]
        public Nullable<Decimal> CustoMedio4 {
            get {
                return this._CustoMedio4;
            }
            set {
                if ((this._CustoMedio4 != value))
                {
                    this.ValidateProperty("CustoMedio4", value);
                    this.RaiseDataMemberChanging("CustoMedio4");
                    this._CustoMedio4 = value;
                    this.RaiseDataMemberChanged("CustoMedio4");
                }
            }
        }
        
        /// <summary>
        /// Nullable date for DATA_AJUSTE, display order 6, formatted with the short date pattern
        /// "d". It does not feed the hash.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"d", ObjectClass = @"DateTimeTextBox", Precision = @"10:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.DATA_AJUSTE")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.DATA_AJUSTE", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Data Ajuste", Description = @"", Order = 6, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "DataAjuste", EmitDefaultValue = true)]
        public Nullable<DateTime> DataAjuste {
            get {
                return this._DataAjuste;
            }
            set {
                // DateTime equality compares ticks only and ignores Kind, so replacing a value
                // with the same instant marked Utc instead of Local counts as no change and raises
                // nothing.
                if ((this._DataAjuste != value))
                {
                    this.ValidateProperty("DataAjuste", value);
                    this.RaiseDataMemberChanging("DataAjuste");
                    this._DataAjuste = value;
                    this.RaiseDataMemberChanged("DataAjuste");
                }
            }
        }
        
        /// <summary>
        /// Nullable date for DATA_CUSTO_MEDIO, display order 7, short date format. It is outside
        /// the LxHash text.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"d", ObjectClass = @"DateTimeTextBox", Precision = @"10:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.DATA_CUSTO_MEDIO")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.DATA_CUSTO_MEDIO", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Data Custo Medio", Description = @"", Order = 7, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "DataCustoMedio", EmitDefaultValue = true)]
        public Nullable<DateTime> DataCustoMedio {
            get {
                return this._DataCustoMedio;
            }
            set {
                if ((this._DataCustoMedio != value))
                {
                    this.ValidateProperty("DataCustoMedio", value);
                    this.RaiseDataMemberChanging("DataCustoMedio");
                    this._DataCustoMedio = value;
                    this.RaiseDataMemberChanged("DataCustoMedio");
                }
            }
        }
        
        /// <summary>
        /// Nullable date for DATA_PARA_TRANSFERENCIA, display order 8, short date format. It is
        /// mapped last in CreateMetaDataMaps and is not hashed.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"d", ObjectClass = @"DateTimeTextBox", Precision = @"10:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.DATA_PARA_TRANSFERENCIA")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.DATA_PARA_TRANSFERENCIA", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Data Para Transferencia", Description = @"", Order = 8, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        public Nullable<DateTime> DataParaTransferencia {
            get {
                return this._DataParaTransferencia;
            }
            set {
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Nullable date for DATA_ULT_CUSTO, display order 9, short date format. Only UltimaEntrada
        /// and UltimaSaida among the dates enter the hash.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"d", ObjectClass = @"DateTimeTextBox", Precision = @"10:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.DATA_ULT_CUSTO")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.DATA_ULT_CUSTO", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Data Ult Custo", Description = @"", Order = 9, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "DataUltCusto", EmitDefaultValue = true)]
        public Nullable<DateTime> DataUltCusto {
            get {
                return this._DataUltCusto;
            }
            set {
                if ((this._DataUltCusto != value))
                {
                    this.ValidateProperty("DataUltCusto", value);
                    this.RaiseDataMemberChanging("DataUltCusto");
                    this._DataUltCusto = value;
                    this.RaiseDataMemberChanged("DataUltCusto");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal for ES1, display order 10, N3 format. When hashed it is first rounded
        /// by Convert.ToInt32, which rounds halves to even: 2.5 gives 2, 3.5 gives 4 and 2.7 gives
        /// 3. A null becomes 0, written as "0" plus nine spaces.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"N3", ObjectClass = @"NumericTextBox", Precision = @"10:3", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES1")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES1", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es1", Description = @"", Order = 10, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es1", EmitDefaultValue = true)]
        public Nullable<Decimal> Es1 {
            get {
                return this._Es1;
            }
            set {
                // Lifted decimal comparison, as in the cost setters: 4.000 and 4 are equal, so
                // that assignment raises no notice.
                if ((this._Es1 != value))
                {
                    this.ValidateProperty("Es1", value);
                    this.RaiseDataMemberChanging("Es1");
                    this._Es1 = value;
                    this.RaiseDataMemberChanged("Es1");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES10, display order 11. In the hash loop it is the tenth Es value:
        /// 250 is written as "250" plus seven spaces, starting at offset 90 of the Es segment when
        /// every earlier value fits in ten characters.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES10")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES10", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es10", Description = @"", Order = 11, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es10", EmitDefaultValue = true)]
        public Nullable<Int32> Es10 {
            get {
                return this._Es10;
            }
            set {
                // Lifted integer comparison: assigning null over null, or 5 over 5, skips
                // validation and notices, while null over 0 counts as a change.
                if ((this._Es10 != value))
                {
                    this.ValidateProperty("Es10", value);
                    this.RaiseDataMemberChanging("Es10");
                    this._Es10 = value;
                    this.RaiseDataMemberChanged("Es10");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES11, display order 12. It is the eleventh hashed Es value: 4
        /// becomes "4" plus nine spaces, at offset 100 of the Es segment when earlier values fit
        /// their width.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES11")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES11", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es11", Description = @"", Order = 12, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es11", EmitDefaultValue = true)]
        public Nullable<Int32> Es11 {
            get {
                return this._Es11;
            }
            set {
                if ((this._Es11 != value))
                {
                    this.ValidateProperty("Es11", value);
                    this.RaiseDataMemberChanging("Es11");
                    this._Es11 = value;
                    this.RaiseDataMemberChanged("Es11");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES12, display order 13. It is hashed twelfth: 1200 becomes "1200"
        /// plus six spaces, at offset 110 when earlier values are ten characters or less.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES12")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES12", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es12", Description = @"", Order = 13, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es12", EmitDefaultValue = true)]
        public Nullable<Int32> Es12 {
            get {
                return this._Es12;
            }
            set {
                if ((this._Es12 != value))
                {
                    this.ValidateProperty("Es12", value);
                    this.RaiseDataMemberChanging("Es12");
                    this._Es12 = value;
                    this.RaiseDataMemberChanged("Es12");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES13, display order 14. It is hashed thirteenth, at offset 120. A
        /// null is read back as 0 by Convert.ToInt32, so it hashes the same as a stored zero.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES13")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES13", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es13", Description = @"", Order = 14, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es13", EmitDefaultValue = true)]
        public Nullable<Int32> Es13 {
            get {
                return this._Es13;
            }
            set {
                if ((this._Es13 != value))
                {
                    this.ValidateProperty("Es13", value);
                    this.RaiseDataMemberChanging("Es13");
                    this._Es13 = value;
                    this.RaiseDataMemberChanged("Es13");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES14, display order 15. It is hashed fourteenth: 75 becomes "75"
        /// plus eight spaces, at offset 130 when earlier values fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES14")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES14", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es14", Description = @"", Order = 15, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es14", EmitDefaultValue = true)]
        public Nullable<Int32> Es14 {
            get {
                return this._Es14;
            }
            set {
                if ((this._Es14 != value))
                {
                    this.ValidateProperty("Es14", value);
                    this.RaiseDataMemberChanging("Es14");
                    this._Es14 = value;
                    this.RaiseDataMemberChanged("Es14");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES15, display order 16. It is hashed fifteenth, at offset 140. A
        /// value of 1234567890 fills its ten characters exactly, with no padding.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES15")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES15", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es15", Description = @"", Order = 16, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es15", EmitDefaultValue = true)]
        public Nullable<Int32> Es15 {
            get {
                return this._Es15;
            }
            set {
                if ((this._Es15 != value))
                {
                    this.ValidateProperty("Es15", value);
                    this.RaiseDataMemberChanging("Es15");
                    this._Es15 = value;
                    this.RaiseDataMemberChanged("Es15");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES16, display order 17. It is hashed sixteenth: -3 becomes "-3"
        /// plus eight spaces, at offset 150 when earlier values fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES16")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES16", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es16", Description = @"", Order = 17, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es16", EmitDefaultValue = true)]
        public Nullable<Int32> Es16 {
            get {
                return this._Es16;
            }
            set {
                if ((this._Es16 != value))
                {
                    this.ValidateProperty("Es16", value);
                    this.RaiseDataMemberChanging("Es16");
                    this._Es16 = value;
                    this.RaiseDataMemberChanged("Es16");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES17, display order 18. It is hashed seventeenth: 9 becomes "9"
        /// plus nine spaces, at offset 160 when earlier values fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES17")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES17", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es17", Description = @"", Order = 18, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es17", EmitDefaultValue = true)]
        public Nullable<Int32> Es17 {
            get {
                return this._Es17;
            }
            set {
                if ((this._Es17 != value))
                {
                    this.ValidateProperty("Es17", value);
                    this.RaiseDataMemberChanging("Es17");
                    this._Es17 = value;
                    this.RaiseDataMemberChanged("Es17");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES18, display order 19. It is hashed eighteenth: 300 becomes "300"
        /// plus seven spaces, at offset 170 when earlier values fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES18")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES18", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es18", Description = @"", Order = 19, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es18", EmitDefaultValue = true)]
        public Nullable<Int32> Es18 {
            get {
                return this._Es18;
            }
            set {
                if ((this._Es18 != value))
                {
                    this.ValidateProperty("Es18", value);
                    this.RaiseDataMemberChanging("Es18");
                    this._Es18 = value;
                    this.RaiseDataMemberChanged("Es18");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES19, display order 20. It is hashed nineteenth, at offset 180.
        /// Being ordered as text, it is displayed just before Es2.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES19")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES19", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es19", Description = @"", Order = 20, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es19", EmitDefaultValue = true)]
        public Nullable<Int32> Es19 {
            get {
                return this._Es19;
            }
            set {
                if ((this._Es19 != value))
                {
                    this.ValidateProperty("Es19", value);
                    this.RaiseDataMemberChanging("Es19");
                    this._Es19 = value;
                    this.RaiseDataMemberChanged("Es19");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES2, display order 21, which puts it after Es19 on screen. The hash
        /// loop still visits it second: 12 becomes "12" plus eight spaces at offset 10, right after
        /// Es1 when Es1 fits ten characters.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES2")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES2", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es2", Description = @"", Order = 21, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es2", EmitDefaultValue = true)]
        public Nullable<Int32> Es2 {
            get {
                return this._Es2;
            }
            set {
                if ((this._Es2 != value))
                {
                    this.ValidateProperty("Es2", value);
                    this.RaiseDataMemberChanging("Es2");
                    this._Es2 = value;
                    this.RaiseDataMemberChanged("Es2");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES20, display order 22. It is hashed twentieth: 60 becomes "60"
        /// plus eight spaces, at offset 190 when earlier values fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES20")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES20", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es20", Description = @"", Order = 22, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es20", EmitDefaultValue = true)]
        public Nullable<Int32> Es20 {
            get {
                return this._Es20;
            }
            set {
                if ((this._Es20 != value))
                {
                    this.ValidateProperty("Es20", value);
                    this.RaiseDataMemberChanging("Es20");
                    this._Es20 = value;
                    this.RaiseDataMemberChanged("Es20");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES21, display order 23. It is hashed twenty-first, at offset 200. A
        /// null and a zero both yield "0" plus nine spaces.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES21")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES21", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es21", Description = @"", Order = 23, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es21", EmitDefaultValue = true)]
        public Nullable<Int32> Es21 {
            get {
                return this._Es21;
            }
            set {
                if ((this._Es21 != value))
                {
                    this.ValidateProperty("Es21", value);
                    this.RaiseDataMemberChanging("Es21");
                    this._Es21 = value;
                    this.RaiseDataMemberChanged("Es21");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES22, display order 24. It is hashed twenty-second: 8 becomes "8"
        /// plus nine spaces, at offset 210 when earlier values fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES22")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES22", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es22", Description = @"", Order = 24, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es22", EmitDefaultValue = true)]
        public Nullable<Int32> Es22 {
            get {
                return this._Es22;
            }
            set {
                if ((this._Es22 != value))
                {
                    this.ValidateProperty("Es22", value);
                    this.RaiseDataMemberChanging("Es22");
                    this._Es22 = value;
                    this.RaiseDataMemberChanged("Es22");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES23, display order 25. It is hashed twenty-third: 45 becomes "45"
        /// plus eight spaces, at offset 220 when earlier values fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES23")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES23", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es23", Description = @"", Order = 25, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es23", EmitDefaultValue = true)]
        public Nullable<Int32> Es23 {
            get {
                return this._Es23;
            }
            set {
                if ((this._Es23 != value))
                {
                    this.ValidateProperty("Es23", value);
                    this.RaiseDataMemberChanging("Es23");
                    this._Es23 = value;
                    this.RaiseDataMemberChanged("Es23");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES24, display order 26. It is hashed twenty-fourth, at offset 230.
        /// An eleven-character value such as -1000000000 is not cut, which shifts every later Es
        /// value one place right.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES24")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES24", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es24", Description = @"", Order = 26, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es24", EmitDefaultValue = true)]
        public Nullable<Int32> Es24 {
            get {
                return this._Es24;
            }
            set {
                if ((this._Es24 != value))
                {
                    this.ValidateProperty("Es24", value);
                    this.RaiseDataMemberChanging("Es24");
                    this._Es24 = value;
                    this.RaiseDataMemberChanged("Es24");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES25, display order 27. It is hashed twenty-fifth: 150 becomes
        /// "150" plus seven spaces, at offset 240 when earlier values fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES25")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES25", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es25", Description = @"", Order = 27, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es25", EmitDefaultValue = true)]
        public Nullable<Int32> Es25 {
            get {
                return this._Es25;
            }
            set {
                if ((this._Es25 != value))
                {
                    this.ValidateProperty("Es25", value);
                    this.RaiseDataMemberChanging("Es25");
                    this._Es25 = value;
                    this.RaiseDataMemberChanged("Es25");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES26, display order 28. It is hashed twenty-sixth: 2 becomes "2"
        /// plus nine spaces, at offset 250 when earlier values fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES26")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES26", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es26", Description = @"", Order = 28, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es26", EmitDefaultValue = true)]
        public Nullable<Int32> Es26 {
            get {
                return this._Es26;
            }
            set {
                if ((this._Es26 != value))
                {
                    this.ValidateProperty("Es26", value);
                    this.RaiseDataMemberChanging("Es26");
                    this._Es26 = value;
                    this.RaiseDataMemberChanged("Es26");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES27, display order 29. It is hashed twenty-seventh, at offset 260,
        /// padded to ten characters like every Es value.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES27")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES27", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es27", Description = @"", Order = 29, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es27", EmitDefaultValue = true)]
        public Nullable<Int32> Es27 {
            get {
                return this._Es27;
            }
            set {
                if ((this._Es27 != value))
                {
                    this.ValidateProperty("Es27", value);
                    this.RaiseDataMemberChanging("Es27");
                    this._Es27 = value;
                    this.RaiseDataMemberChanged("Es27");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES28, display order 30. It is hashed twenty-eighth: 99 becomes "99"
        /// plus eight spaces, at offset 270 when earlier values fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES28")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES28", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es28", Description = @"", Order = 30, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es28", EmitDefaultValue = true)]
        public Nullable<Int32> Es28 {
            get {
                return this._Es28;
            }
            set {
                if ((this._Es28 != value))
                {
                    this.ValidateProperty("Es28", value);
                    this.RaiseDataMemberChanging("Es28");
                    this._Es28 = value;
                    this.RaiseDataMemberChanged("Es28");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES29, display order 31. It is hashed twenty-ninth, at offset 280.
        /// On screen it is followed by Es3 because of text ordering.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES29")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES29", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es29", Description = @"", Order = 31, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es29", EmitDefaultValue = true)]
        public Nullable<Int32> Es29 {
            get {
                return this._Es29;
            }
            set {
                if ((this._Es29 != value))
                {
                    this.ValidateProperty("Es29", value);
                    this.RaiseDataMemberChanging("Es29");
                    this._Es29 = value;
                    this.RaiseDataMemberChanged("Es29");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES3, display order 32, after Es29. In the hash loop it is third: 7
        /// becomes "7" plus nine spaces, at offset 20 when Es1 and Es2 fit ten characters.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES3")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES3", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es3", Description = @"", Order = 32, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es3", EmitDefaultValue = true)]
        public Nullable<Int32> Es3 {
            get {
                return this._Es3;
            }
            set {
                if ((this._Es3 != value))
                {
                    this.ValidateProperty("Es3", value);
                    this.RaiseDataMemberChanging("Es3");
                    this._Es3 = value;
                    this.RaiseDataMemberChanged("Es3");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES30, display order 33. It is hashed thirtieth: 500 becomes "500"
        /// plus seven spaces, at offset 290 when earlier values fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES30")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES30", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es30", Description = @"", Order = 33, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es30", EmitDefaultValue = true)]
        public Nullable<Int32> Es30 {
            get {
                return this._Es30;
            }
            set {
                if ((this._Es30 != value))
                {
                    this.ValidateProperty("Es30", value);
                    this.RaiseDataMemberChanging("Es30");
                    this._Es30 = value;
                    this.RaiseDataMemberChanged("Es30");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES31, display order 34. It is hashed thirty-first, at offset 300. A
        /// null reads back as 0.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES31")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES31", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es31", Description = @"", Order = 34, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es31", EmitDefaultValue = true)]
        public Nullable<Int32> Es31 {
            get {
                return this._Es31;
            }
            set {
                if ((this._Es31 != value))
                {
                    this.ValidateProperty("Es31", value);
                    this.RaiseDataMemberChanging("Es31");
                    this._Es31 = value;
                    this.RaiseDataMemberChanged("Es31");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES32, display order 35. It is hashed thirty-second: 18 becomes "18"
        /// plus eight spaces, at offset 310 when earlier values fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES32")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES32", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es32", Description = @"", Order = 35, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es32", EmitDefaultValue = true)]
        public Nullable<Int32> Es32 {
            get {
                return this._Es32;
            }
            set {
                if ((this._Es32 != value))
                {
                    this.ValidateProperty("Es32", value);
                    this.RaiseDataMemberChanging("Es32");
                    this._Es32 = value;
                    this.RaiseDataMemberChanged("Es32");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES33, display order 36. It is hashed thirty-third: 6 becomes "6"
        /// plus nine spaces, at offset 320 when earlier values fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES33")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES33", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es33", Description = @"", Order = 36, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es33", EmitDefaultValue = true)]
        public Nullable<Int32> Es33 {
            get {
                return this._Es33;
            }
            set {
                if ((this._Es33 != value))
                {
                    this.ValidateProperty("Es33", value);
                    this.RaiseDataMemberChanging("Es33");
                    this._Es33 = value;
                    this.RaiseDataMemberChanged("Es33");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES34, display order 37. It is hashed thirty-fourth, at offset 330,
        /// padded to ten characters.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES34")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES34", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es34", Description = @"", Order = 37, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es34", EmitDefaultValue = true)]
        public Nullable<Int32> Es34 {
            get {
                return this._Es34;
            }
            set {
                if ((this._Es34 != value))
                {
                    this.ValidateProperty("Es34", value);
                    this.RaiseDataMemberChanging("Es34");
                    this._Es34 = value;
                    this.RaiseDataMemberChanged("Es34");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES35, display order 38. It is hashed thirty-fifth: 1000 becomes
        /// "1000" plus six spaces, at offset 340 when earlier values fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES35")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES35", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es35", Description = @"", Order = 38, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es35", EmitDefaultValue = true)]
        public Nullable<Int32> Es35 {
            get {
                return this._Es35;
            }
            set {
                if ((this._Es35 != value))
                {
                    this.ValidateProperty("Es35", value);
                    this.RaiseDataMemberChanging("Es35");
                    this._Es35 = value;
                    this.RaiseDataMemberChanged("Es35");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES36, display order 39. It is hashed thirty-sixth: 33 becomes "33"
        /// plus eight spaces, at offset 350 when earlier values fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES36")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES36", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es36", Description = @"", Order = 39, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es36", EmitDefaultValue = true)]
        public Nullable<Int32> Es36 {
            get {
                return this._Es36;
            }
            set {
                if ((this._Es36 != value))
                {
                    this.ValidateProperty("Es36", value);
                    this.RaiseDataMemberChanging("Es36");
                    this._Es36 = value;
                    this.RaiseDataMemberChanged("Es36");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES37, display order 40. It is hashed thirty-seventh, at offset 360.
        /// Null and zero give the same ten characters.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES37")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES37", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es37", Description = @"", Order = 40, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es37", EmitDefaultValue = true)]
        public Nullable<Int32> Es37 {
            get {
                return this._Es37;
            }
            set {
                if ((this._Es37 != value))
                {
                    this.ValidateProperty("Es37", value);
                    this.RaiseDataMemberChanging("Es37");
                    this._Es37 = value;
                    this.RaiseDataMemberChanged("Es37");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES38, display order 41. It is hashed thirty-eighth: 5 becomes "5"
        /// plus nine spaces, at offset 370 when earlier values fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES38")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES38", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es38", Description = @"", Order = 41, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es38", EmitDefaultValue = true)]
        public Nullable<Int32> Es38 {
            get {
                return this._Es38;
            }
            set {
                if ((this._Es38 != value))
                {
                    this.ValidateProperty("Es38", value);
                    this.RaiseDataMemberChanging("Es38");
                    this._Es38 = value;
                    this.RaiseDataMemberChanged("Es38");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES39, display order 42. It is hashed thirty-ninth, at offset 380.
        /// On screen it comes just before Es4.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES39")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES39", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es39", Description = @"", Order = 42, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es39", EmitDefaultValue = true)]
        public Nullable<Int32> Es39 {
            get {
                return this._Es39;
            }
            set {
                if ((this._Es39 != value))
                {
                    this.ValidateProperty("Es39", value);
                    this.RaiseDataMemberChanging("Es39");
                    this._Es39 = value;
                    this.RaiseDataMemberChanged("Es39");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES4, display order 43, after Es39. The hash loop visits it fourth:
        /// 40 becomes "40" plus eight spaces, at offset 30 when Es1 to Es3 fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES4")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES4", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es4", Description = @"", Order = 43, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es4", EmitDefaultValue = true)]
        public Nullable<Int32> Es4 {
            get {
                return this._Es4;
            }
            set {
                if ((this._Es4 != value))
                {
                    this.ValidateProperty("Es4", value);
                    this.RaiseDataMemberChanging("Es4");
                    this._Es4 = value;
                    this.RaiseDataMemberChanged("Es4");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES40, display order 44. It is hashed fortieth: 11 becomes "11" plus
        /// eight spaces, at offset 390 when earlier values fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES40")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES40", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es40", Description = @"", Order = 44, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es40", EmitDefaultValue = true)]
        public Nullable<Int32> Es40 {
            get {
                return this._Es40;
            }
            set {
                if ((this._Es40 != value))
                {
                    this.ValidateProperty("Es40", value);
                    this.RaiseDataMemberChanging("Es40");
                    this._Es40 = value;
                    this.RaiseDataMemberChanged("Es40");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES41, display order 45. It is hashed forty-first, at offset 400,
        /// padded to ten characters.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES41")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES41", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es41", Description = @"", Order = 45, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es41", EmitDefaultValue = true)]
        public Nullable<Int32> Es41 {
            get {
                return this._Es41;
            }
            set {
                if ((this._Es41 != value))
                {
                    this.ValidateProperty("Es41", value);
                    this.RaiseDataMemberChanging("Es41");
                    this._Es41 = value;
                    this.RaiseDataMemberChanged("Es41");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES42, display order 46. It is hashed forty-second: 720 becomes
        /// "720" plus seven spaces, at offset 410 when earlier values fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES42")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES42", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es42", Description = @"", Order = 46, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es42", EmitDefaultValue = true)]
        public Nullable<Int32> Es42 {
            get {
                return this._Es42;
            }
            set {
                if ((this._Es42 != value))
                {
                    this.ValidateProperty("Es42", value);
                    this.RaiseDataMemberChanging("Es42");
                    this._Es42 = value;
                    this.RaiseDataMemberChanged("Es42");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES43, display order 47. It is hashed forty-third, at offset 420. A
        /// null contributes "0" plus nine spaces.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES43")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES43", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es43", Description = @"", Order = 47, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es43", EmitDefaultValue = true)]
        public Nullable<Int32> Es43 {
            get {
                return this._Es43;
            }
            set {
                if ((this._Es43 != value))
                {
                    this.ValidateProperty("Es43", value);
                    this.RaiseDataMemberChanging("Es43");
                    this._Es43 = value;
                    this.RaiseDataMemberChanged("Es43");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES44, display order 48. It is hashed forty-fourth: 3 becomes "3"
        /// plus nine spaces, at offset 430 when earlier values fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES44")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES44", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es44", Description = @"", Order = 48, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es44", EmitDefaultValue = true)]
        public Nullable<Int32> Es44 {
            get {
                return this._Es44;
            }
            set {
                if ((this._Es44 != value))
                {
                    this.ValidateProperty("Es44", value);
                    this.RaiseDataMemberChanging("Es44");
                    this._Es44 = value;
                    this.RaiseDataMemberChanged("Es44");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES45, display order 49. It is hashed forty-fifth: 88 becomes "88"
        /// plus eight spaces, at offset 440 when earlier values fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES45")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES45", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es45", Description = @"", Order = 49, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es45", EmitDefaultValue = true)]
        public Nullable<Int32> Es45 {
            get {
                return this._Es45;
            }
            set {
                if ((this._Es45 != value))
                {
                    this.ValidateProperty("Es45", value);
                    this.RaiseDataMemberChanging("Es45");
                    this._Es45 = value;
                    this.RaiseDataMemberChanged("Es45");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES46, display order 50. It is hashed forty-sixth, at offset 450,
        /// padded to ten characters.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES46")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES46", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es46", Description = @"", Order = 50, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es46", EmitDefaultValue = true)]
        public Nullable<Int32> Es46 {
            get {
                return this._Es46;
            }
            set {
                if ((this._Es46 != value))
                {
                    this.ValidateProperty("Es46", value);
                    this.RaiseDataMemberChanging("Es46");
                    this._Es46 = value;
                    this.RaiseDataMemberChanged("Es46");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES47, display order 51. It is hashed forty-seventh: 210 becomes
        /// "210" plus seven spaces, at offset 460 when earlier values fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES47")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES47", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es47", Description = @"", Order = 51, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es47", EmitDefaultValue = true)]
        public Nullable<Int32> Es47 {
            get {
                return this._Es47;
            }
            set {
                if ((this._Es47 != value))
                {
                    this.ValidateProperty("Es47", value);
                    this.RaiseDataMemberChanging("Es47");
                    this._Es47 = value;
                    this.RaiseDataMemberChanged("Es47");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES48, display order 52. It is the last value appended before
        /// hashing, at offset 470, so with all Es values within ten characters the Es segment is
        /// exactly 480 characters long.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES48")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES48", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es48", Description = @"", Order = 52, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es48", EmitDefaultValue = true)]
        public Nullable<Int32> Es48 {
            get {
                return this._Es48;
            }
            set {
                if ((this._Es48 != value))
                {
                    this.ValidateProperty("Es48", value);
                    this.RaiseDataMemberChanging("Es48");
                    this._Es48 = value;
                    this.RaiseDataMemberChanged("Es48");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES5, display order 53, after every two-digit Es. The hash loop
        /// visits it fifth, at offset 40 when Es1 to Es4 fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES5")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES5", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es5", Description = @"", Order = 53, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es5", EmitDefaultValue = true)]
        public Nullable<Int32> Es5 {
            get {
                return this._Es5;
            }
            set {
                if ((this._Es5 != value))
                {
                    this.ValidateProperty("Es5", value);
                    this.RaiseDataMemberChanging("Es5");
                    this._Es5 = value;
                    this.RaiseDataMemberChanged("Es5");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES6, display order 54. It is hashed sixth: 14 becomes "14" plus
        /// eight spaces, at offset 50 when earlier values fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES6")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES6", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es6", Description = @"", Order = 54, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es6", EmitDefaultValue = true)]
        public Nullable<Int32> Es6 {
            get {
                return this._Es6;
            }
            set {
                if ((this._Es6 != value))
                {
                    this.ValidateProperty("Es6", value);
                    this.RaiseDataMemberChanging("Es6");
                    this._Es6 = value;
                    this.RaiseDataMemberChanged("Es6");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES7, display order 55. It is hashed seventh, at offset 60, padded
        /// to ten characters.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES7")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES7", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es7", Description = @"", Order = 55, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es7", EmitDefaultValue = true)]
        public Nullable<Int32> Es7 {
            get {
                return this._Es7;
            }
            set {
                if ((this._Es7 != value))
                {
                    this.ValidateProperty("Es7", value);
                    this.RaiseDataMemberChanging("Es7");
                    this._Es7 = value;
                    this.RaiseDataMemberChanged("Es7");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES8, display order 56. It is hashed eighth: 1 becomes "1" plus nine
        /// spaces, at offset 70 when earlier values fit.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES8")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES8", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es8", Description = @"", Order = 56, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es8", EmitDefaultValue = true)]
        public Nullable<Int32> Es8 {
            get {
                return this._Es8;
            }
            set {
                if ((this._Es8 != value))
                {
                    this.ValidateProperty("Es8", value);
                    this.RaiseDataMemberChanging("Es8");
                    this._Es8 = value;
                    this.RaiseDataMemberChanged("Es8");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer for ES9, display order 57, the last Es on screen. In the hash loop it
        /// is ninth, at offset 80, between Es8 and Es10.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"NumericTextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ES9")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ES9", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Es9", Description = @"", Order = 57, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Es9", EmitDefaultValue = true)]
        public Nullable<Int32> Es9 {
            get {
                return this._Es9;
            }
            set {
                if ((this._Es9 != value))
                {
                    this.ValidateProperty("Es9", value);
                    this.RaiseDataMemberChanging("Es9");
                    this._Es9 = value;
                    this.RaiseDataMemberChanged("Es9");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal for ESTOQUE, display order 58, N3 format. OnReplicationImporting rounds
        /// it half to even to an integer (12.5 becomes 12, 13.5 becomes 14) and appends it padded
        /// to ten characters just before the Es values.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"N3", ObjectClass = @"NumericTextBox", Precision = @"10:3", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ESTOQUE")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ESTOQUE", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Estoque", Description = @"", Order = 58, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "Estoque", EmitDefaultValue = true)]
        public Nullable<Decimal> Estoque {
            get {
                return this._Estoque;
            }
            set {
                if ((this._Estoque != value))
                {
                    this.ValidateProperty("Estoque", value);
                    this.RaiseDataMemberChanging("Estoque");
                    this._Estoque = value;
                    this.RaiseDataMemberChanged("Estoque");
                }
            }
        }
        
        /// <summary>
        /// Second key column: a required string of at most 25 characters, display order 59, mapped
        /// to FILIAL with IsKey true. It is the first value appended after the fixed prefix in the
        /// LxHash text.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"TextBox", Precision = @"25:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = true, IsNull = false, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.FILIAL")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.FILIAL", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Filial", Description = @"", Order = 59, ResourceType = null, AutoGenerateField=true), KeyAttribute(), RoundtripOriginal, DataMemberAttribute(IsRequired = true, Name = "Filial", EmitDefaultValue = true), BeltaroRequired("RequiredMessage", ForceAlways = false), BeltaroStringLength(25)]
        public string Filial {
            get {
                // As with CorProduto, a null or empty branch value is silently replaced by
                // String.Empty on read, without validation or notices.
                if (this._Filial.IsNullOrEmpty())
                {
                    this._Filial = String.Empty;
                }
                return this._Filial;
            }
            set {
                // Text comparison, so reassigning the same branch code does nothing. A key change
                // goes through ValidateProperty like any other field.
                if ((this._Filial != value))
                {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }
        
        /// <summary>
        /// Byte array mapped to LX_HASH, display order 61. OnReplicationImporting fills it with the
        /// MD5 digest of the composed text, always 16 bytes.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"TextBox", Precision = @"3:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.LX_HASH")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.LX_HASH", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Lx Hash", Description = @"", Order = 61, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "LxHash", EmitDefaultValue = true)]
        public byte[] LxHash {
            get {
                return this._LxHash;
            }
            set {
                // Array inequality compares references, not contents: a new array holding the same
                // 16 bytes counts as a change and raises notices, while editing the stored array
                // in place raises nothing.
                if ((this._LxHash != value))
                {
                    this.ValidateProperty("LxHash", value);
                    this.RaiseDataMemberChanging("LxHash");
                    this._LxHash = value;
                    this.RaiseDataMemberChanged("LxHash");
                }
            }
        }
        
        /// <summary>
        /// Third key column: a required string of at most 12 characters, display order 64, mapped
        /// to PRODUTO with IsKey true. It is appended to the hash text right after Filial.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"", ObjectClass = @"TextBox", Precision = @"12:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = true, IsNull = false, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.PRODUTO")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.PRODUTO", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Produto", Description = @"", Order = 64, ResourceType = null, AutoGenerateField=true), KeyAttribute(), RoundtripOriginal, DataMemberAttribute(IsRequired = true, Name = "Produto", EmitDefaultValue = true), BeltaroRequired("RequiredMessage", ForceAlways = false), BeltaroStringLength(12)]
        public string Produto {
            get {
                // A null or empty product code is turned into String.Empty on read, so callers
                // never see null from this key.
                if (this._Produto.IsNullOrEmpty())
                {
                    this._Produto = String.Empty;
                }
                return this._Produto;
            }
            set {
                if ((this._Produto != value))
                {
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    this._Produto = value;
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }
        
        /// <summary>
        /// Nullable date for ULTIMA_ENTRADA, display order 66. It enters the hash as round-trip
        /// text cut to milliseconds, or as a fixed fallback date in sortable format when null.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"d", ObjectClass = @"DateTimeTextBox", Precision = @"10:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ULTIMA_ENTRADA")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ULTIMA_ENTRADA", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Ultima Entrada", Description = @"", Order = 66, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "UltimaEntrada", EmitDefaultValue = true)]
        public Nullable<DateTime> UltimaEntrada {
            get {
                return this._UltimaEntrada;
            }
            set {
                if ((this._UltimaEntrada != value))
                {
                    this.ValidateProperty("UltimaEntrada", value);
                    this.RaiseDataMemberChanging("UltimaEntrada");
                    this._UltimaEntrada = value;
                    this.RaiseDataMemberChanged("UltimaEntrada");
                }
            }
        }
        
        /// <summary>
        /// Nullable date for ULTIMA_SAIDA, display order 67. It is hashed right after UltimaEntrada
        /// under the same truncation and fallback rule.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"d", ObjectClass = @"DateTimeTextBox", Precision = @"10:0", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ULTIMA_SAIDA")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ULTIMA_SAIDA", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Ultima Saida", Description = @"", Order = 67, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "UltimaSaida", EmitDefaultValue = true)]
        public Nullable<DateTime> UltimaSaida {
            get {
                return this._UltimaSaida;
            }
            set {
                if ((this._UltimaSaida != value))
                {
                    this.ValidateProperty("UltimaSaida", value);
                    this.RaiseDataMemberChanging("UltimaSaida");
                    this._UltimaSaida = value;
                    this.RaiseDataMemberChanged("UltimaSaida");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal for ULTIMO_CUSTO1, display order 68, N5 format. It is mapped but not
        /// part of the LxHash text.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"N5", ObjectClass = @"NumericTextBox", Precision = @"15:5", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ULTIMO_CUSTO1")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ULTIMO_CUSTO1", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Ultimo Custo1", Description = @"", Order = 68, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "UltimoCusto1", EmitDefaultValue = true)]
        public Nullable<Decimal> UltimoCusto1 {
            get {
                return this._UltimoCusto1;
            }
            set {
                if ((this._UltimoCusto1 != value))
                {
                    this.ValidateProperty("UltimoCusto1", value);
                    this.RaiseDataMemberChanging("UltimoCusto1");
                    this._UltimoCusto1 = value;
                    this.RaiseDataMemberChanged("UltimoCusto1");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal for ULTIMO_CUSTO2, display order 69, N5 format. It follows the same
        /// setter sequence and is not hashed.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"N5", ObjectClass = @"NumericTextBox", Precision = @"15:5", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ULTIMO_CUSTO2")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ULTIMO_CUSTO2", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Ultimo Custo2", Description = @"", Order = 69, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "UltimoCusto2", EmitDefaultValue = true)]
        public Nullable<Decimal> UltimoCusto2 {
            get {
                return this._UltimoCusto2;
            }
            set {
                if ((this._UltimoCusto2 != value))
                {
                    this.ValidateProperty("UltimoCusto2", value);
                    this.RaiseDataMemberChanging("UltimoCusto2");
                    this._UltimoCusto2 = value;
                    this.RaiseDataMemberChanged("UltimoCusto2");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal for ULTIMO_CUSTO3, display order 70, N5 format. It is outside the
        /// digest.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"N5", ObjectClass = @"NumericTextBox", Precision = @"15:5", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ULTIMO_CUSTO3")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ULTIMO_CUSTO3", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Ultimo Custo3", Description = @"", Order = 70, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "UltimoCusto3", EmitDefaultValue = true)]
        public Nullable<Decimal> UltimoCusto3 {
            get {
                return this._UltimoCusto3;
            }
            set {
                if ((this._UltimoCusto3 != value))
                {
                    this.ValidateProperty("UltimoCusto3", value);
                    this.RaiseDataMemberChanging("UltimoCusto3");
                    this._UltimoCusto3 = value;
                    this.RaiseDataMemberChanged("UltimoCusto3");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal for ULTIMO_CUSTO4, display order 71, the highest display order in the
        /// class. It is not hashed.
        /// </summary>
        [FunctionalPoint(DefaultValue = @"", DataFormatString = @"N5", ObjectClass = @"NumericTextBox", Precision = @"15:5", IsEditable = true, KpiName = @"", KpiRelatedAttribute = @"", ConnectedField = @"", DomainName = @"", IsAutomaticSequency = false, IsNull = true, Mask = @"", MaskType = @"", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", CustomMediaTable = @"", ExcludedAsFilter = false, FilterDataKey = @"ESTOQUE_PRODUTOS.ULTIMO_CUSTO4")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_PRODUTOS.ULTIMO_CUSTO4", LookUpInfo = "", IsSuggestion = false), XmlAttribute(), Editable(true), DisplayAttribute(GroupName = "", Name = "Ultimo Custo4", Description = @"", Order = 71, ResourceType = null, AutoGenerateField=true), RoundtripOriginal, DataMemberAttribute(Name = "UltimoCusto4", EmitDefaultValue = true)]
        public Nullable<Decimal> UltimoCusto4 {
            get {
                return this._UltimoCusto4;
            }
            set {
                if ((this._UltimoCusto4 != value))
                {
                    this.ValidateProperty("UltimoCusto4", value);
                    this.RaiseDataMemberChanging("UltimoCusto4");
                    this._UltimoCusto4 = value;
                    this.RaiseDataMemberChanged("UltimoCusto4");
                }
            }
        }
        
        /// <summary>
        /// Adds this entity's column mapping to the list from the base class: it finds or creates
        /// the metadata entry for set POS9508.ESTOQUE_PRODUTOS and appends 67 property maps, one
        /// per data property, each pairing the property name (Source) with its column name
        /// (Target). It returns the list it received from the base class.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is fetched first, so entries already contributed by the base class are
            // kept and can be reused by the lookup below instead of duplicated.
            List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
          
            EdmEntityMetaData entityMetaData;
            {
                // Exact, case-sensitive match on the qualified set name. FirstOrDefault yields
                // null when no entry matches, which triggers the creation branch.
                entityMetaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9508.ESTOQUE_PRODUTOS").FirstOrDefault();
                if (entityMetaData == null)
                {
                    // A new entry names the EDM type for the table and sets CheckExistence to
                    // false. It is added to the list so the maps below end up in the returned
                    // result.
                    entityMetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9508.EDM.ESTOQUE_PRODUTOS), QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS" };
                    metaDataMaps.Add(entityMetaData);
                }
                
                // The Es maps are added in numeric order, Es1 through Es48, each targeting the
                // uppercase column of the same name with IsKey and IsFK false. When the entry came
                // from the base list, these are appended after any maps it already held.
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es1", Target = "ES1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es2", Target = "ES2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es3", Target = "ES3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es4", Target = "ES4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es5", Target = "ES5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es6", Target = "ES6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es7", Target = "ES7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es8", Target = "ES8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es9", Target = "ES9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                // From Es10 on, the target names grow to two digits, but the mapping stays a plain
                // name-to-column pair, independent of display order.
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es10", Target = "ES10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es11", Target = "ES11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es12", Target = "ES12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es13", Target = "ES13", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es14", Target = "ES14", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es15", Target = "ES15", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es16", Target = "ES16", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es17", Target = "ES17", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es18", Target = "ES18", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es19", Target = "ES19", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es20", Target = "ES20", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es21", Target = "ES21", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es22", Target = "ES22", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es23", Target = "ES23", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es24", Target = "ES24", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es25", Target = "ES25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es26", Target = "ES26", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es27", Target = "ES27", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es28", Target = "ES28", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es29", Target = "ES29", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es30", Target = "ES30", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es31", Target = "ES31", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es32", Target = "ES32", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es33", Target = "ES33", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es34", Target = "ES34", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es35", Target = "ES35", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es36", Target = "ES36", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es37", Target = "ES37", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es38", Target = "ES38", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es39", Target = "ES39", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es40", Target = "ES40", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es41", Target = "ES41", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es42", Target = "ES42", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es43", Target = "ES43", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es44", Target = "ES44", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es45", Target = "ES45", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es46", Target = "ES46", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es47", Target = "ES47", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                // Es48 is the last Es map. Together with the 47 above, it covers every Es
                // property, so none is left unmapped.
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Es48", Target = "ES48", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                // First of the three key maps: IsKey true with an empty TargetKeyName. It matches
                // the KeyAttribute on Filial and its place in the publication view's primary key
                // list.
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                // Stock maps to ESTOQUE as a plain non-key column.
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Estoque", Target = "ESTOQUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                // Mapping LxHash to LX_HASH lets the digest set by OnReplicationImporting reach
                // the table column.
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "LxHash", Target = "LX_HASH", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                // Second key map, for PRODUTO, flagged the same way as FILIAL.
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                // Third key map, for COR_PRODUTO. With these three, all key properties are
                // registered as keys.
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                // The remaining adds cover the date and cost columns in an order unrelated to
                // declaration or display order. Only each Source/Target pair matters here.
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "DataAjuste", Target = "DATA_AJUSTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                // The four CustoMedio maps are added together, each to its numbered column.
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "CustoMedio1", Target = "CUSTO_MEDIO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "CustoMedio2", Target = "CUSTO_MEDIO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "CustoMedio3", Target = "CUSTO_MEDIO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "CustoMedio4", Target = "CUSTO_MEDIO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                // UltimaSaida is mapped before UltimaEntrada here, unlike the hash text, where
                // entry comes first. Map order does not affect the digest.
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "UltimaSaida", Target = "ULTIMA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                // The four UltimoCusto maps are added together, each to its numbered column.
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "UltimoCusto1", Target = "ULTIMO_CUSTO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "UltimoCusto2", Target = "ULTIMO_CUSTO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "UltimoCusto3", Target = "ULTIMO_CUSTO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "UltimoCusto4", Target = "ULTIMO_CUSTO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "DataUltCusto", Target = "DATA_ULT_CUSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "UltimaEntrada", Target = "ULTIMA_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "DataCustoMedio", Target = "DATA_CUSTO_MEDIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                // DataParaTransferencia is the 67th and last map, completing one entry per public
                // data property.
                entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap{ Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
                
                // The same list instance obtained from the base class is returned, now holding
                // this set's entry and its maps.
                return metaDataMaps;
            }
        }
        
        /// <summary>
        /// Computes and stores LxHash on the entity passed in, reading every input through
        /// GetPropertyValue on that entity rather than from this instance's fields. On every normal
        /// return valResult is true and review is empty. The same entity object is returned. An
        /// invalid cast or an out-of-range conversion ends the method with an exception before
        /// LxHash is set.
        /// </summary>
        public Entity OnReplicationImporting(ExtendedPOS9508 context, Entity entity, out bool valResult, out string review)
        {
        
            // MD5 yields a 16-byte digest for any input length, so LxHash is always 16 bytes after
            // this method.
            MD5 _md5 = MD5.Create();

            // No validation happens in this method, so both outputs are set once here to their
            // success values and never changed.
            valResult = true;
            review = string.Empty;
                 
            // Variável que recebe o Hash calculado a partir dos campos do arquivo de entrada
             StringBuilder hashSource = new StringBuilder();   
             
            //Recupera os atributos da Primary Key (Nullable) dentro do Entity para forma a Chave Primária 
            string strFilial = (string)entity.GetPropertyValue("Filial");
            // A direct string cast: a null value stays null, and StringBuilder.Append with a null
            // string adds nothing, so a null key and an empty key produce the same hash text.
            string strProduto = (string)entity.GetPropertyValue("Produto");
            // The colour key is read the same way and appended third, after Filial and Produto.
            string strCorProduto = (string)entity.GetPropertyValue("CorProduto");
          
            // Both dates are unboxed as nullable, so a missing date arrives as a null DateTime?
            // and takes the fallback text below.
            DateTime? dtUltimaEntrada = (DateTime?)entity.GetPropertyValue("UltimaEntrada");
            DateTime? dtUltimaSaida = (DateTime?)entity.GetPropertyValue("UltimaSaida");
            // Starts at 0, so stock contributes "0" padded to ten characters whenever the entity
            // has no usable value.
            int? var_Estoque = 0;

            // IsNullOrEmpty is an extension applied to the boxed value. When it reports true,
            // stock is 0. Otherwise Convert.ToInt32 rounds a decimal half to even (7.5 gives 8,
            // 6.5 gives 6) and throws OverflowException beyond the Int32 range.
            if(entity.GetPropertyValue("Estoque").IsNullOrEmpty())
                var_Estoque = 0;
            else
                var_Estoque = Convert.ToInt32(entity.GetPropertyValue("Estoque"));

            string strUltimaEntrada;
            string strUltimaSaida;

            // A fixed fallback date. Formatted with the sortable "s" pattern it has no fractional
            // seconds, so a missing date yields 19 characters where a present one yields 23.
            DateTime dtEmpty = new DateTime(1900, 1, 1);
                          
            // The round-trip "o" format always writes seven fraction digits, so the last "." is
            // always found. Removing from index of "." plus 4 keeps three digits and drops any
            // offset or "Z": "yyyy-MM-ddTHH:mm:ss.fffffff+hh:mm" becomes
            // "yyyy-MM-ddTHH:mm:ss.fff". Both "o" and "s" are culture-invariant.
            strUltimaEntrada = dtUltimaEntrada.HasValue ? dtUltimaEntrada.Value.ToString("o").Remove(dtUltimaEntrada.Value.ToString("o").LastIndexOf(".") + 4) : dtEmpty.ToString("s");
            // The exit date gets the same millisecond truncation, or the same fallback when null,
            // so both dates hash identically for equal instants whatever their Kind.
            strUltimaSaida = dtUltimaSaida.HasValue ? dtUltimaSaida.Value.ToString("o").Remove(dtUltimaSaida.Value.ToString("o").LastIndexOf(".") + 4) : dtEmpty.ToString("s");
           
            // The stock text is the integer's digits padded on the right to ten characters: 37
            // becomes "37" followed by eight spaces. An eleven-character value such as -1000000000
            // is kept whole, not cut.
            string strEstoqueCalc = var_Estoque.ToString().PadRight(10) == null ? "0".PadRight(10) : var_Estoque.ToString().PadRight(10);
            
            //// Aplicar as regras para obter a Hash, utilizando os campos para composição conforme lógica do DataAnalytics
            hashSource.Append("6380330E7310A521B8DACC8FCB51478DB48661614820D15D430D90C31007F4BB614911817E4B");
            // The append order is prefix, Filial, Produto, CorProduto, UltimaEntrada, UltimaSaida,
            // stock, then Es1 to Es48. Any other order or padding gives a different digest from
            // the same data.
            hashSource.Append(strFilial);
            hashSource.Append(strProduto);
            hashSource.Append(strCorProduto);
            hashSource.Append(strUltimaEntrada);
            hashSource.Append(strUltimaSaida);
            // Stock goes in right before the Es block, so with values within ten characters it
            // occupies the ten characters just ahead of Es1.
            hashSource.Append(strEstoqueCalc);
          
           // Each Es property is read by the name "Es" plus the counter, so the loop visits them
           // in numeric order, unlike their display order. Convert.ToInt32 turns a null into 0 and
           // rounds the decimal Es1, and every value is padded to ten characters, giving at least
           // 480 characters for the block.
           for (int i = 1; i <= 48; i++)
                hashSource.Append(Convert.ToInt32(entity.GetPropertyValue("Es" + i)).ToString().PadRight(10));

          
           // Encoding.Default is the system's default code page on .NET Framework, so the hashed
           // bytes of non-ASCII key text depend on that setting. Any digest compared against this
           // one must be computed from the same bytes.
           byte[] bytea = _md5.ComputeHash(Encoding.Default.GetBytes(hashSource.ToString()));
          
             // The 16 digest bytes are stored on the same entity that supplied the inputs, under
             // the LxHash property.
             entity.SetPropertyValue("LxHash", bytea);
          
            
            // The entity handed in is returned as-is, now carrying the new LxHash.
            return entity;
        
        }
       
        /// <summary>
        /// Has an empty body, so the add hook performs no extra work for this entity.
        /// </summary>
        public void OnAfterAdd()
        {
        }
        
        /// <summary>
        /// Has an empty body, so nothing is checked or changed before a delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
		
		/// <summary>
		/// Excluded from XML and data-contract serialization. The getter always returns null and
		/// there is no setter, so no business context control is ever supplied by this class.
		/// </summary>
		[XmlIgnore(), IgnoreDataMember()]
        public IBusinessContextControl BusinessControl  
        { 
            get
            { 
                return null;
            } 
        }
		#region Members
		
        
    	/// <summary>
    	/// Visual state rule for CorProduto. The setter compares references, stores the rule and
    	/// raises only a plain property-changed notice: no ValidateProperty call and no data-member
    	/// changing/changed pair, so assigning it is not tracked as an edit to the row.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CorProdutoStateRule {
			// Returns whatever rule was last assigned, or null if none was set.
			get { return this._CorProdutoStateRule; }
			set {
				// Reference comparison: assigning the same rule object again raises nothing, while
				// a different object with equal settings still raises the notice.
				if ((this._CorProdutoStateRule != value))
				{
					this._CorProdutoStateRule = value;
					// Only RaisePropertyChanged is used here, unlike the data setters, so this
					// change stays outside validation and data-member change tracking.
					this.RaisePropertyChanged("CorProdutoStateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for CustoMedio1, with the same reference check and single
    	/// property-changed notice as CorProductStateRule.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CustoMedio1StateRule {
			get { return this._CustoMedio1StateRule; }
			set {
				if ((this._CustoMedio1StateRule != value))
				{
					this._CustoMedio1StateRule = value;
					this.RaisePropertyChanged("CustoMedio1StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for CustoMedio2. Like every member in this region, it is ignored by
    	/// XML and data-contract serialization.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CustoMedio2StateRule {
			get { return this._CustoMedio2StateRule; }
			set {
				if ((this._CustoMedio2StateRule != value))
				{
					this._CustoMedio2StateRule = value;
					this.RaisePropertyChanged("CustoMedio2StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for CustoMedio3. Assigning it never touches the cost value itself or
    	/// its validation.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CustoMedio3StateRule {
			get { return this._CustoMedio3StateRule; }
			set {
				if ((this._CustoMedio3StateRule != value))
				{
					this._CustoMedio3StateRule = value;
					this.RaisePropertyChanged("CustoMedio3StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for CustoMedio4, stored and announced with one property-changed
    	/// notice.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CustoMedio4StateRule {
			get { return this._CustoMedio4StateRule; }
			set {
				if ((this._CustoMedio4StateRule != value))
				{
					this._CustoMedio4StateRule = value;
					this.RaisePropertyChanged("CustoMedio4StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for DataAjuste. It is held only on this instance and not sent through
    	/// data contracts.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataAjusteStateRule {
			get { return this._DataAjusteStateRule; }
			set {
				if ((this._DataAjusteStateRule != value))
				{
					this._DataAjusteStateRule = value;
					this.RaisePropertyChanged("DataAjusteStateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for DataCustoMedio, with the same reference-based change check.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataCustoMedioStateRule {
			get { return this._DataCustoMedioStateRule; }
			set {
				if ((this._DataCustoMedioStateRule != value))
				{
					this._DataCustoMedioStateRule = value;
					this.RaisePropertyChanged("DataCustoMedioStateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for DataParaTransferencia. Setting it raises only its own name as
    	/// changed.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule {
			get { return this._DataParaTransferenciaStateRule; }
			set {
				if ((this._DataParaTransferenciaStateRule != value))
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for DataUltCusto. It is not serialized and not validated.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataUltCustoStateRule {
			get { return this._DataUltCustoStateRule; }
			set {
				if ((this._DataUltCustoStateRule != value))
				{
					this._DataUltCustoStateRule = value;
					this.RaisePropertyChanged("DataUltCustoStateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es1, the decimal Es field. Changing the rule does not alter Es1 or
    	/// the hash input.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es1StateRule {
			get { return this._Es1StateRule; }
			set {
				if ((this._Es1StateRule != value))
				{
					this._Es1StateRule = value;
					this.RaisePropertyChanged("Es1StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es10. Reference inequality decides whether the notice is raised.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es10StateRule {
			get { return this._Es10StateRule; }
			set {
				if ((this._Es10StateRule != value))
				{
					this._Es10StateRule = value;
					this.RaisePropertyChanged("Es10StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es11, ignored by XML and data-contract serialization.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es11StateRule {
			get { return this._Es11StateRule; }
			set {
				if ((this._Es11StateRule != value))
				{
					this._Es11StateRule = value;
					this.RaisePropertyChanged("Es11StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es12, raising a single property-changed notice on assignment.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es12StateRule {
			get { return this._Es12StateRule; }
			set {
				if ((this._Es12StateRule != value))
				{
					this._Es12StateRule = value;
					this.RaisePropertyChanged("Es12StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es13. It has no effect on the Es13 value or its validation.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es13StateRule {
			get { return this._Es13StateRule; }
			set {
				if ((this._Es13StateRule != value))
				{
					this._Es13StateRule = value;
					this.RaisePropertyChanged("Es13StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es14, following the same store-then-notify order.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es14StateRule {
			get { return this._Es14StateRule; }
			set {
				if ((this._Es14StateRule != value))
				{
					this._Es14StateRule = value;
					this.RaisePropertyChanged("Es14StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es15. Assigning the same object twice raises the notice once.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es15StateRule {
			get { return this._Es15StateRule; }
			set {
				if ((this._Es15StateRule != value))
				{
					this._Es15StateRule = value;
					this.RaisePropertyChanged("Es15StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es16, held on this instance only.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es16StateRule {
			get { return this._Es16StateRule; }
			set {
				if ((this._Es16StateRule != value))
				{
					this._Es16StateRule = value;
					this.RaisePropertyChanged("Es16StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es17, using the same reference check as the other rules.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es17StateRule {
			get { return this._Es17StateRule; }
			set {
				if ((this._Es17StateRule != value))
				{
					this._Es17StateRule = value;
					this.RaisePropertyChanged("Es17StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es18. It is not part of the column mapping or the hash.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es18StateRule {
			get { return this._Es18StateRule; }
			set {
				if ((this._Es18StateRule != value))
				{
					this._Es18StateRule = value;
					this.RaisePropertyChanged("Es18StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es19, with the name of the rule property passed to the notice.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es19StateRule {
			get { return this._Es19StateRule; }
			set {
				if ((this._Es19StateRule != value))
				{
					this._Es19StateRule = value;
					this.RaisePropertyChanged("Es19StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es2, declared after Es19StateRule in the same text order as the
    	/// data properties.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es2StateRule {
			get { return this._Es2StateRule; }
			set {
				if ((this._Es2StateRule != value))
				{
					this._Es2StateRule = value;
					this.RaisePropertyChanged("Es2StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es20, stored without validation.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es20StateRule {
			get { return this._Es20StateRule; }
			set {
				if ((this._Es20StateRule != value))
				{
					this._Es20StateRule = value;
					this.RaisePropertyChanged("Es20StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es21, ignored by both serializers named on it.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es21StateRule {
			get { return this._Es21StateRule; }
			set {
				if ((this._Es21StateRule != value))
				{
					this._Es21StateRule = value;
					this.RaisePropertyChanged("Es21StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es22, raising only a property-changed notice.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es22StateRule {
			get { return this._Es22StateRule; }
			set {
				if ((this._Es22StateRule != value))
				{
					this._Es22StateRule = value;
					this.RaisePropertyChanged("Es22StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es23. Null is an accepted value and is announced when it replaces
    	/// a rule.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es23StateRule {
			get { return this._Es23StateRule; }
			set {
				if ((this._Es23StateRule != value))
				{
					this._Es23StateRule = value;
					this.RaisePropertyChanged("Es23StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es24, with the same reference-based change detection.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es24StateRule {
			get { return this._Es24StateRule; }
			set {
				if ((this._Es24StateRule != value))
				{
					this._Es24StateRule = value;
					this.RaisePropertyChanged("Es24StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es25. Changing it leaves the Es25 value untouched.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es25StateRule {
			get { return this._Es25StateRule; }
			set {
				if ((this._Es25StateRule != value))
				{
					this._Es25StateRule = value;
					this.RaisePropertyChanged("Es25StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es26, held only on this instance.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es26StateRule {
			get { return this._Es26StateRule; }
			set {
				if ((this._Es26StateRule != value))
				{
					this._Es26StateRule = value;
					this.RaisePropertyChanged("Es26StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es27, stored before the notice is raised.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es27StateRule {
			get { return this._Es27StateRule; }
			set {
				if ((this._Es27StateRule != value))
				{
					this._Es27StateRule = value;
					this.RaisePropertyChanged("Es27StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es28, outside XML and data-contract output.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es28StateRule {
			get { return this._Es28StateRule; }
			set {
				if ((this._Es28StateRule != value))
				{
					this._Es28StateRule = value;
					this.RaisePropertyChanged("Es28StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es29. It is not validated and not tracked as a data change.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es29StateRule {
			get { return this._Es29StateRule; }
			set {
				if ((this._Es29StateRule != value))
				{
					this._Es29StateRule = value;
					this.RaisePropertyChanged("Es29StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es3, declared after Es29StateRule in text order.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es3StateRule {
			get { return this._Es3StateRule; }
			set {
				if ((this._Es3StateRule != value))
				{
					this._Es3StateRule = value;
					this.RaisePropertyChanged("Es3StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es30, with the usual single notice on change.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es30StateRule {
			get { return this._Es30StateRule; }
			set {
				if ((this._Es30StateRule != value))
				{
					this._Es30StateRule = value;
					this.RaisePropertyChanged("Es30StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es31. Reference inequality gates the notice.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es31StateRule {
			get { return this._Es31StateRule; }
			set {
				if ((this._Es31StateRule != value))
				{
					this._Es31StateRule = value;
					this.RaisePropertyChanged("Es31StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es32, ignored by serialization.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es32StateRule {
			get { return this._Es32StateRule; }
			set {
				if ((this._Es32StateRule != value))
				{
					this._Es32StateRule = value;
					this.RaisePropertyChanged("Es32StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es33, independent of the Es33 value.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es33StateRule {
			get { return this._Es33StateRule; }
			set {
				if ((this._Es33StateRule != value))
				{
					this._Es33StateRule = value;
					this.RaisePropertyChanged("Es33StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es34, stored then announced.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es34StateRule {
			get { return this._Es34StateRule; }
			set {
				if ((this._Es34StateRule != value))
				{
					this._Es34StateRule = value;
					this.RaisePropertyChanged("Es34StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es35. It is not part of any property map.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es35StateRule {
			get { return this._Es35StateRule; }
			set {
				if ((this._Es35StateRule != value))
				{
					this._Es35StateRule = value;
					this.RaisePropertyChanged("Es35StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es36, raising only its own name.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es36StateRule {
			get { return this._Es36StateRule; }
			set {
				if ((this._Es36StateRule != value))
				{
					this._Es36StateRule = value;
					this.RaisePropertyChanged("Es36StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es37, without validation.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es37StateRule {
			get { return this._Es37StateRule; }
			set {
				if ((this._Es37StateRule != value))
				{
					this._Es37StateRule = value;
					this.RaisePropertyChanged("Es37StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es38, held on this instance only.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es38StateRule {
			get { return this._Es38StateRule; }
			set {
				if ((this._Es38StateRule != value))
				{
					this._Es38StateRule = value;
					this.RaisePropertyChanged("Es38StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es39, with the same reference check.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es39StateRule {
			get { return this._Es39StateRule; }
			set {
				if ((this._Es39StateRule != value))
				{
					this._Es39StateRule = value;
					this.RaisePropertyChanged("Es39StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es4, placed after Es39StateRule in text order.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es4StateRule {
			get { return this._Es4StateRule; }
			set {
				if ((this._Es4StateRule != value))
				{
					this._Es4StateRule = value;
					this.RaisePropertyChanged("Es4StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es40, ignored by XML and data contracts.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es40StateRule {
			get { return this._Es40StateRule; }
			set {
				if ((this._Es40StateRule != value))
				{
					this._Es40StateRule = value;
					this.RaisePropertyChanged("Es40StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es41, raising one notice per real change.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es41StateRule {
			get { return this._Es41StateRule; }
			set {
				if ((this._Es41StateRule != value))
				{
					this._Es41StateRule = value;
					this.RaisePropertyChanged("Es41StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es42. It never affects the hash input.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es42StateRule {
			get { return this._Es42StateRule; }
			set {
				if ((this._Es42StateRule != value))
				{
					this._Es42StateRule = value;
					this.RaisePropertyChanged("Es42StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es43, stored without validation.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es43StateRule {
			get { return this._Es43StateRule; }
			set {
				if ((this._Es43StateRule != value))
				{
					this._Es43StateRule = value;
					this.RaisePropertyChanged("Es43StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es44, using reference inequality.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es44StateRule {
			get { return this._Es44StateRule; }
			set {
				if ((this._Es44StateRule != value))
				{
					this._Es44StateRule = value;
					this.RaisePropertyChanged("Es44StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es45, outside data-member change tracking.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es45StateRule {
			get { return this._Es45StateRule; }
			set {
				if ((this._Es45StateRule != value))
				{
					this._Es45StateRule = value;
					this.RaisePropertyChanged("Es45StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es46, held only on this instance.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es46StateRule {
			get { return this._Es46StateRule; }
			set {
				if ((this._Es46StateRule != value))
				{
					this._Es46StateRule = value;
					this.RaisePropertyChanged("Es46StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es47, announced through a property-changed notice.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es47StateRule {
			get { return this._Es47StateRule; }
			set {
				if ((this._Es47StateRule != value))
				{
					this._Es47StateRule = value;
					this.RaisePropertyChanged("Es47StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es48, the last of the Es rules in numeric terms.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es48StateRule {
			get { return this._Es48StateRule; }
			set {
				if ((this._Es48StateRule != value))
				{
					this._Es48StateRule = value;
					this.RaisePropertyChanged("Es48StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es5, placed after the two-digit Es rules in text order.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es5StateRule {
			get { return this._Es5StateRule; }
			set {
				if ((this._Es5StateRule != value))
				{
					this._Es5StateRule = value;
					this.RaisePropertyChanged("Es5StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es6, with the same single notice on change.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es6StateRule {
			get { return this._Es6StateRule; }
			set {
				if ((this._Es6StateRule != value))
				{
					this._Es6StateRule = value;
					this.RaisePropertyChanged("Es6StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es7, ignored by both serializers.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es7StateRule {
			get { return this._Es7StateRule; }
			set {
				if ((this._Es7StateRule != value))
				{
					this._Es7StateRule = value;
					this.RaisePropertyChanged("Es7StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es8, stored by reference without validation.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es8StateRule {
			get { return this._Es8StateRule; }
			set {
				if ((this._Es8StateRule != value))
				{
					this._Es8StateRule = value;
					this.RaisePropertyChanged("Es8StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Es9, the last Es rule in declaration order.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Es9StateRule {
			get { return this._Es9StateRule; }
			set {
				if ((this._Es9StateRule != value))
				{
					this._Es9StateRule = value;
					this.RaisePropertyChanged("Es9StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for Estoque. Changing it leaves the stock amount and its hashed text
    	/// as they are.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EstoqueStateRule {
			get { return this._EstoqueStateRule; }
			set {
				if ((this._EstoqueStateRule != value))
				{
					this._EstoqueStateRule = value;
					this.RaisePropertyChanged("EstoqueStateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for the Filial key. Setting it does not validate or change the key
    	/// value.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule FilialStateRule {
			get { return this._FilialStateRule; }
			set {
				if ((this._FilialStateRule != value))
				{
					this._FilialStateRule = value;
					this.RaisePropertyChanged("FilialStateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for LxHash. It is separate from the digest bytes, which only
    	/// OnReplicationImporting writes.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule LxHashStateRule {
			get { return this._LxHashStateRule; }
			set {
				if ((this._LxHashStateRule != value))
				{
					this._LxHashStateRule = value;
					this.RaisePropertyChanged("LxHashStateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for the Produto key, with the same reference check and single notice.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ProdutoStateRule {
			get { return this._ProdutoStateRule; }
			set {
				if ((this._ProdutoStateRule != value))
				{
					this._ProdutoStateRule = value;
					this.RaisePropertyChanged("ProdutoStateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for UltimaEntrada. It does not affect the date text used in the hash.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule UltimaEntradaStateRule {
			get { return this._UltimaEntradaStateRule; }
			set {
				if ((this._UltimaEntradaStateRule != value))
				{
					this._UltimaEntradaStateRule = value;
					this.RaisePropertyChanged("UltimaEntradaStateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for UltimaSaida, stored and announced like the others.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule UltimaSaidaStateRule {
			get { return this._UltimaSaidaStateRule; }
			set {
				if ((this._UltimaSaidaStateRule != value))
				{
					this._UltimaSaidaStateRule = value;
					this.RaisePropertyChanged("UltimaSaidaStateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for UltimoCusto1, outside serialization and validation.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule UltimoCusto1StateRule {
			get { return this._UltimoCusto1StateRule; }
			set {
				if ((this._UltimoCusto1StateRule != value))
				{
					this._UltimoCusto1StateRule = value;
					this.RaisePropertyChanged("UltimoCusto1StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for UltimoCusto2, raising only a property-changed notice.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule UltimoCusto2StateRule {
			get { return this._UltimoCusto2StateRule; }
			set {
				if ((this._UltimoCusto2StateRule != value))
				{
					this._UltimoCusto2StateRule = value;
					this.RaisePropertyChanged("UltimoCusto2StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for UltimoCusto3, with reference-based change detection.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule UltimoCusto3StateRule {
			get { return this._UltimoCusto3StateRule; }
			set {
				if ((this._UltimoCusto3StateRule != value))
				{
					this._UltimoCusto3StateRule = value;
					this.RaisePropertyChanged("UltimoCusto3StateRule");
				}
			}
		}
		
        
    	/// <summary>
    	/// Visual state rule for UltimoCusto4, the 67th and last rule, one for each data property.
    	/// </summary>
    	[XmlIgnore(), IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule UltimoCusto4StateRule {
			get { return this._UltimoCusto4StateRule; }
			set {
				if ((this._UltimoCusto4StateRule != value))
				{
					this._UltimoCusto4StateRule = value;
					this.RaisePropertyChanged("UltimoCusto4StateRule");
				}
			}
		}
		#endregion Members
    }
}
