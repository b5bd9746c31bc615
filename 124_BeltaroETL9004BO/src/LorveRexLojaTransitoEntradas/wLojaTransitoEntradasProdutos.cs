/*
 * Holds one row of W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS as a bindable entity. It has sixty-one
 * mapped scalar properties, a reference to the parent wLojaTransitoEntradas row matched on
 * RomaneioProduto and Filial, and one VisualStateRule per mapped field. Each mapped setter ignores
 * an equal value; otherwise it validates, raises a changing notification, stores, then raises a
 * changed notification. The four key strings fall back to String.Empty when read.
 * CreateMetaDataMaps adds a property-to-column map for every mapped scalar to the base metadata
 * list and flags the four key columns. The parent reference and the state rules notify through
 * RaisePropertyChanged only and run no validation.
 */
using System;
using System.Collections.Generic;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    /// <summary>
    /// The class attributes describe the row to the framework. The publication view lists
    /// COR_PRODUTO, FILIAL, PRODUTO and ROMANEIO_PRODUTO as primary keys, the same four properties
    /// that carry KeyAttribute below. SubQueryInfo correlates this table with its parent on
    /// ROMANEIO_PRODUTO and FILIAL, the two columns the association property also uses. The
    /// injected GetIdentity snippet turns null key fields into String.Empty, mirroring the fallback
    /// the key getters apply when read.
    /// </summary>
    [System.Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS as #Alias#  where #Alias#.ROMANEIO_PRODUTO == #ParentAlias#.ROMANEIO_PRODUTO && #Alias#.FILIAL == #ParentAlias#.FILIAL];EdmEntityName[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS];EdmParentEntityName[W_ETL_LOJA_TRANSITO_ENTRADAS];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "wLojaTransitoEntradasProdutos")]
    [BeltaroPublicationView(PrimaryKeys = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.COR_PRODUTO,W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.FILIAL,W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.PRODUTO,W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.ROMANEIO_PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_corProduto == null) _corProduto =  String.Empty;\r\n            if (_filial == null) _filial =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;\r\n            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
    public class wLojaTransitoEntradasProdutos : Entity
    {
        /// <summary>
        /// Backing store for CorProduto. Nothing initializes it, so it starts null. The getter may
        /// replace it with String.Empty on read, which means that reading the property can change
        /// this field.
        /// </summary>
        private string _CorProduto;
        /// <summary>
        /// Backing store for DataParaTransferencia; null stands for no date and is returned as is.
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        /// <summary>
        /// En1 is the only decimal? in the En series; every other En field below is int?. Code that
        /// copies or totals the series therefore has to handle En1 apart from the other
        /// forty-seven.
        /// </summary>
        private System.Nullable<decimal> _En1;
        /// <summary>
        /// The En fields are declared in the string order of their names (En1, En10 to En19, En2,
        /// En20 and so on), and the Display Order values on the properties follow that same order.
        /// CreateMetaDataMaps, by contrast, registers them in numeric order from En1 to En48.
        /// </summary>
        private System.Nullable<int> _En10;
        private System.Nullable<int> _En11;
        private System.Nullable<int> _En12;
        private System.Nullable<int> _En13;
        private System.Nullable<int> _En14;
        private System.Nullable<int> _En15;
        private System.Nullable<int> _En16;
        private System.Nullable<int> _En17;
        private System.Nullable<int> _En18;
        private System.Nullable<int> _En19;
        private System.Nullable<int> _En2;
        private System.Nullable<int> _En20;
        private System.Nullable<int> _En21;
        private System.Nullable<int> _En22;
        private System.Nullable<int> _En23;
        private System.Nullable<int> _En24;
        private System.Nullable<int> _En25;
        private System.Nullable<int> _En26;
        private System.Nullable<int> _En27;
        private System.Nullable<int> _En28;
        private System.Nullable<int> _En29;
        private System.Nullable<int> _En3;
        private System.Nullable<int> _En30;
        private System.Nullable<int> _En31;
        private System.Nullable<int> _En32;
        private System.Nullable<int> _En33;
        private System.Nullable<int> _En34;
        private System.Nullable<int> _En35;
        private System.Nullable<int> _En36;
        private System.Nullable<int> _En37;
        private System.Nullable<int> _En38;
        private System.Nullable<int> _En39;
        private System.Nullable<int> _En4;
        private System.Nullable<int> _En40;
        private System.Nullable<int> _En41;
        private System.Nullable<int> _En42;
        private System.Nullable<int> _En43;
        private System.Nullable<int> _En44;
        private System.Nullable<int> _En45;
        private System.Nullable<int> _En46;
        private System.Nullable<int> _En47;
        private System.Nullable<int> _En48;
        private System.Nullable<int> _En5;
        private System.Nullable<int> _En6;
        private System.Nullable<int> _En7;
        private System.Nullable<int> _En8;
        private System.Nullable<int> _En9;
        /// <summary>
        /// Backing store for EntregaPedido, a second optional date next to DataParaTransferencia;
        /// no fallback applies to it.
        /// </summary>
        private System.Nullable<System.DateTime> _EntregaPedido;
        /// <summary>
        /// Backing store for Filial. It is one of the four key parts and one of the two columns
        /// that tie this row to its parent wLojaTransitoEntradas.
        /// </summary>
        private string _Filial;
        /// <summary>
        /// Backing store for PedidoCompra. Its getter has no empty-string fallback, unlike the key
        /// strings, so it can be read back as null.
        /// </summary>
        private string _PedidoCompra;
        /// <summary>
        /// Preco1 to Preco4 and Valor share one shape: decimal? with Precision[14:2] and format N2
        /// in their metadata.
        /// </summary>
        private System.Nullable<decimal> _Preco1;
        private System.Nullable<decimal> _Preco2;
        private System.Nullable<decimal> _Preco3;
        private System.Nullable<decimal> _Preco4;
        /// <summary>
        /// Backing store for Produto, a key part that gets the same read-time fallback to
        /// String.Empty as the other three key strings.
        /// </summary>
        private string _Produto;
        /// <summary>
        /// Backing store for QtdeSaida. It is a decimal? whose metadata gives Precision[10:3] and
        /// format N3, the same as En1.
        /// </summary>
        private System.Nullable<decimal> _QtdeSaida;
        /// <summary>
        /// Backing store for RomaneioProduto. This key part also links the row to its parent,
        /// together with Filial.
        /// </summary>
        private string _RomaneioProduto;
        /// <summary>
        /// Backing store for Valor, the last mapped scalar in declaration order.
        /// </summary>
        private System.Nullable<decimal> _Valor;
        /// <summary>
        /// Reference to the parent row, kept apart from the key fields. Assigning it neither reads
        /// nor copies RomaneioProduto or Filial, so those two values have to be set on their own to
        /// agree with the parent's.
        /// </summary>
        private wLojaTransitoEntradas _wLojaTransitoEntradas;

        #region Campos mapeados
        /// <summary>
        /// First part of the four-part key, with Filial, Produto and RomaneioProduto. It is
        /// required, limited to 10 characters by its length attribute, and written with
        /// IsRequired=true by the data contract. CreateMetaDataMaps registers it with IsKey=true.
        /// Display Order 1 puts it first when fields are ordered by Order.
        /// IsAutomaticSequency[true] appears only here and on Produto.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, 
            Name="CorProduto", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroStringLength(10)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cor Produto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.COR_PRODUTO")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.COR_PRODUTO]")]
        public string CorProduto
        {
            // A read can write. If IsNullOrEmpty holds for the field, String.Empty is stored
            // before the value is returned. After such a read the field holds "" instead of null,
            // which changes how a later assignment of "" behaves (see the setter).
            get
            {
                if (_CorProduto.IsNullOrEmpty()) {    _CorProduto =  String.Empty;   }
                return _CorProduto;
            }
            // This setter shows the pattern every mapped property follows. An equal value ends the
            // call with no validation and no events. Otherwise ValidateProperty,
            // RaiseDataMemberChanging, the store and RaiseDataMemberChanged run in that order, so
            // both the validator and the changing handlers still see the old stored value.
            set
            {
                // String != compares contents, so assigning an equal string held in another
                // instance does nothing. Trace: with the field null and never read, assigning ""
                // tests null != "" as true and both events fire. With the field already turned
                // into "" by a read, assigning "" tests false and nothing fires.
                if (_CorProduto != value)
                {
                    // The candidate is validated under the literal "CorProduto". The same literal
                    // is passed to both events and used as the Source of the COR_PRODUTO map, and
                    // nothing here derives it from the property, so a rename has to update every
                    // copy.
                    ValidateProperty("CorProduto", value);
                    this.RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
                    // The changed event fires after the store. If null was assigned, a handler
                    // that reads CorProduto goes through the getter's fallback, which may rewrite
                    // the field before this setter returns.
                    this.RaiseDataMemberChanged("CorProduto");
                }
            }
        }

        /// <summary>
        /// Optional date at Display Order 2. Its metadata sets IsNull[true], format d (the short
        /// date pattern) and DateTimeTextBox. It is mapped to DATA_PARA_TRANSFERENCIA as the last
        /// PropertiesMap entry added in CreateMetaDataMaps.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Para Transferencia", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.DATA_PARA_TRANSFERENCIA]")]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            // Returns the raw nullable. There is no fallback, so null reaches callers unchanged,
            // unlike the key strings.
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // DateTime? comparison is lifted. Null against null counts as equal and skips the
                // body, while null against a date is a change. Two dates compare by their tick
                // values, so moving only the time of day still fires both events.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Display Order 3, column EN1. Its metadata gives Precision[10:3] and format N3, so a
        /// value such as 2.5 is formatted with three decimals (2.500). It is the only En property
        /// not typed int?.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En1", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En1", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN1")]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN1]")]
        public System.Nullable<decimal> En1
        {
            get
            {
                // Returns the stored decimal? with whatever scale it was last assigned; no
                // rounding to three places happens here.
                return _En1;
            }
            set
            {
                // Decimal equality ignores scale. With 1.5 stored, assigning 1.500 compares equal,
                // raises nothing and keeps 1.5 with its original scale.
                if (_En1 != value)
                {
                    ValidateProperty("En1", value);
                    this.RaiseDataMemberChanging("En1");
                    _En1 = value;
                    this.RaiseDataMemberChanged("En1");
                }
            }
        }

        /// <summary>
        /// The int? members of the series start here. Each has Precision[12:0], an empty format
        /// string and NumericTextBox. Display Order 4 places En10 between En1 (3) and En11 (5). En2
        /// only comes at 14, because the Order values follow the string order of the names.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En10", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En10", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN10")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN10]")]
        public System.Nullable<int> En10
        {
            get
            {
                return _En10;
            }
            set
            {
                // int? comparison is lifted. Assigning 0 over null is a change and fires both
                // events, 0 over 0 is not a change, and null over 0 is a change again.
                if (_En10 != value)
                {
                    ValidateProperty("En10", value);
                    this.RaiseDataMemberChanging("En10");
                    _En10 = value;
                    this.RaiseDataMemberChanged("En10");
                }
            }
        }

        /// <summary>
        /// Display Order 5, column EN11. CreateMetaDataMaps registers it with IsKey and IsFK both
        /// false, as it does every En column.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En11", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En11", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN11")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN11]")]
        public System.Nullable<int> En11
        {
            get
            {
                return _En11;
            }
            set
            {
                // Clearing counts as a change. With 5 stored, assigning null passes null to
                // ValidateProperty and raises both events.
                if (_En11 != value)
                {
                    ValidateProperty("En11", value);
                    this.RaiseDataMemberChanging("En11");
                    _En11 = value;
                    this.RaiseDataMemberChanged("En11");
                }
            }
        }

        /// <summary>
        /// Display Order 6, column EN12. No required or length attribute applies to the En
        /// properties, so any int or null arrives at the same comparison and setter path.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En12", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En12", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN12")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN12]")]
        public System.Nullable<int> En12
        {
            get
            {
                return _En12;
            }
            set
            {
                if (_En12 != value)
                {
                    ValidateProperty("En12", value);
                    // The changing event is raised before the store, so a handler that reads En12
                    // at that moment still sees the previous value.
                    this.RaiseDataMemberChanging("En12");
                    _En12 = value;
                    this.RaiseDataMemberChanged("En12");
                }
            }
        }

        /// <summary>
        /// Display Order 7, column EN13. XmlAttribute without an explicit name uses the property
        /// name, so the XML attribute would be called En13.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En13", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En13", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN13")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN13]")]
        public System.Nullable<int> En13
        {
            get
            {
                return _En13;
            }
            set
            {
                if (_En13 != value)
                {
                    ValidateProperty("En13", value);
                    this.RaiseDataMemberChanging("En13");
                    _En13 = value;
                    // Raised only after the store, so the changing and changed events bracket
                    // exactly one field write.
                    this.RaiseDataMemberChanged("En13");
                }
            }
        }

        /// <summary>
        /// Display Order 8, column EN14. EmitDefaultValue=true on the DataMember means
        /// DataContractSerializer writes the member even when it holds null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En14", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En14", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN14")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN14]")]
        public System.Nullable<int> En14
        {
            get
            {
                return _En14;
            }
            set
            {
                // Worked case: with 7 stored, assigning 7 again returns at once. Repeated writes
                // of an unchanged value neither revalidate nor notify.
                if (_En14 != value)
                {
                    ValidateProperty("En14", value);
                    this.RaiseDataMemberChanging("En14");
                    _En14 = value;
                    this.RaiseDataMemberChanged("En14");
                }
            }
        }

        /// <summary>
        /// Display Order 9, column EN15. The DataMember Name is fixed as "En15", so renaming the
        /// property alone would keep the wire name En15.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En15", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En15", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN15")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN15]")]
        public System.Nullable<int> En15
        {
            get
            {
                return _En15;
            }
            set
            {
                if (_En15 != value)
                {
                    // ValidateProperty gets the int? under the literal "En15". Nothing here
                    // derives that name from the property, so a rename needs this literal, the two
                    // event names and the map Source changed together.
                    ValidateProperty("En15", value);
                    this.RaiseDataMemberChanging("En15");
                    _En15 = value;
                    this.RaiseDataMemberChanged("En15");
                }
            }
        }

        /// <summary>
        /// Display Order 10, column EN16. Its metadata leaves AggregationFunction at None and
        /// OrderBySequence at -1, as it does for every En property.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En16", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En16", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN16")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN16]")]
        public System.Nullable<int> En16
        {
            get
            {
                return _En16;
            }
            set
            {
                // Negative numbers and int.MaxValue pass this test like any other change; no range
                // check is made in this class.
                if (_En16 != value)
                {
                    ValidateProperty("En16", value);
                    this.RaiseDataMemberChanging("En16");
                    _En16 = value;
                    this.RaiseDataMemberChanged("En16");
                }
            }
        }

        /// <summary>
        /// Display Order 11, column EN17. DisplayAttribute leaves Description and GroupName empty,
        /// so no group name is supplied for the field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En17", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En17", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN17")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN17]")]
        public System.Nullable<int> En17
        {
            get
            {
                return _En17;
            }
            set
            {
                if (_En17 != value)
                {
                    // Runs first in the changed branch; _En17 still holds the old value while it
                    // executes.
                    ValidateProperty("En17", value);
                    this.RaiseDataMemberChanging("En17");
                    _En17 = value;
                    this.RaiseDataMemberChanged("En17");
                }
            }
        }

        /// <summary>
        /// Display Order 12, column EN18. RoundtripOriginal marks the property so that its original
        /// value is sent back along with updates under WCF RIA Services.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En18", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En18", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN18")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN18]")]
        public System.Nullable<int> En18
        {
            get
            {
                return _En18;
            }
            set
            {
                if (_En18 != value)
                {
                    ValidateProperty("En18", value);
                    this.RaiseDataMemberChanging("En18");
                    _En18 = value;
                    // Changed notification under "En18"; the matching En18StateRule reports its
                    // own changes under a different name.
                    this.RaiseDataMemberChanged("En18");
                }
            }
        }

        /// <summary>
        /// Display Order 13, column EN19, the last of the En1x block before En2 at Order 14.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En19", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En19", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN19")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN19]")]
        public System.Nullable<int> En19
        {
            get
            {
                return _En19;
            }
            set
            {
                // When this test is false, the setter returns without touching the field, the
                // validator or either event.
                if (_En19 != value)
                {
                    ValidateProperty("En19", value);
                    this.RaiseDataMemberChanging("En19");
                    _En19 = value;
                    this.RaiseDataMemberChanged("En19");
                }
            }
        }

        /// <summary>
        /// Display Order 14, column EN2. It is second numerically but fourteenth by Order, because
        /// the Order values follow string order (En1, En10 to En19, then En2).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En2", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En2", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN2")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN2]")]
        public System.Nullable<int> En2
        {
            get
            {
                return _En2;
            }
            set
            {
                if (_En2 != value)
                {
                    // Example: with null stored, assigning 3 makes null != 3 true, so "En2" and 3
                    // go to ValidateProperty before the changing event fires.
                    ValidateProperty("En2", value);
                    this.RaiseDataMemberChanging("En2");
                    _En2 = value;
                    this.RaiseDataMemberChanged("En2");
                }
            }
        }

        /// <summary>
        /// Display Order 15, column EN20. ExcludedAsFilter is false, and FilterDataKey names
        /// W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN20, the same string as the publication field's
        /// EdmKey.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En20", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En20", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN20")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN20]")]
        public System.Nullable<int> En20
        {
            get
            {
                return _En20;
            }
            set
            {
                // _En20 is written only inside this branch, so within this class the value changes
                // only through this setter.
                if (_En20 != value)
                {
                    ValidateProperty("En20", value);
                    this.RaiseDataMemberChanging("En20");
                    _En20 = value;
                    this.RaiseDataMemberChanged("En20");
                }
            }
        }

        /// <summary>
        /// Display Order 16, column EN21. Editable(true) agrees with IsEditable[true] in its
        /// metadata.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En21", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En21", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN21")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN21]")]
        public System.Nullable<int> En21
        {
            get
            {
                return _En21;
            }
            set
            {
                if (_En21 != value)
                {
                    // Name literal for validation; the same literal reappears in both events and
                    // as the Source of the EN21 map.
                    ValidateProperty("En21", value);
                    this.RaiseDataMemberChanging("En21");
                    _En21 = value;
                    this.RaiseDataMemberChanged("En21");
                }
            }
        }

        /// <summary>
        /// Display Order 17, column EN22. ObjectClass in its metadata is NumericTextBox, with Mask
        /// and MaskType empty.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En22", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En22", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN22")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN22]")]
        public System.Nullable<int> En22
        {
            get
            {
                return _En22;
            }
            set
            {
                if (_En22 != value)
                {
                    ValidateProperty("En22", value);
                    this.RaiseDataMemberChanging("En22");
                    _En22 = value;
                    // Handlers see the new value. No getter fallback applies to int?, so an
                    // assigned null stays null.
                    this.RaiseDataMemberChanged("En22");
                }
            }
        }

        /// <summary>
        /// Display Order 18, column EN23. Its map entry does not set TargetKeyName, unlike the four
        /// key entries, which set it to an empty string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En23", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En23", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN23")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN23]")]
        public System.Nullable<int> En23
        {
            get
            {
                return _En23;
            }
            set
            {
                // The lifted != works on the nullable values directly, so an unchanged value costs
                // one comparison and nothing else.
                if (_En23 != value)
                {
                    ValidateProperty("En23", value);
                    this.RaiseDataMemberChanging("En23");
                    _En23 = value;
                    this.RaiseDataMemberChanged("En23");
                }
            }
        }

        /// <summary>
        /// Display Order 19, column EN24. IsNull[true] in its metadata matches the nullable type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En24", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En24", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN24")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN24]")]
        public System.Nullable<int> En24
        {
            get
            {
                return _En24;
            }
            set
            {
                if (_En24 != value)
                {
                    // Validation comes before both events. If it throws, the field keeps its old
                    // value and no listener has been told of a change.
                    ValidateProperty("En24", value);
                    this.RaiseDataMemberChanging("En24");
                    _En24 = value;
                    this.RaiseDataMemberChanged("En24");
                }
            }
        }

        /// <summary>
        /// Display Order 20, column EN25, the middle of the En2x block that runs from Order 15 to
        /// 24.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En25", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En25", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN25")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN25]")]
        public System.Nullable<int> En25
        {
            get
            {
                return _En25;
            }
            set
            {
                if (_En25 != value)
                {
                    ValidateProperty("En25", value);
                    this.RaiseDataMemberChanging("En25");
                    _En25 = value;
                    this.RaiseDataMemberChanged("En25");
                }
            }
        }

        /// <summary>
        /// Display Order 21, column EN26. AutoGenerateField=true lets a UI that builds fields from
        /// DisplayAttribute include it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En26", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En26", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN26")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN26]")]
        public System.Nullable<int> En26
        {
            get
            {
                return _En26;
            }
            set
            {
                if (_En26 != value)
                {
                    ValidateProperty("En26", value);
                    this.RaiseDataMemberChanging("En26");
                    _En26 = value;
                    this.RaiseDataMemberChanged("En26");
                }
            }
        }

        /// <summary>
        /// Display Order 22, column EN27. Its metadata sets no DefaultValue and nothing here
        /// assigns one, so a new entity holds null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En27", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En27", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN27")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN27]")]
        public System.Nullable<int> En27
        {
            get
            {
                return _En27;
            }
            set
            {
                if (_En27 != value)
                {
                    // Example: with 12 stored, assigning 13 runs validation, the changing event,
                    // the store and the changed event once each.
                    ValidateProperty("En27", value);
                    this.RaiseDataMemberChanging("En27");
                    _En27 = value;
                    this.RaiseDataMemberChanged("En27");
                }
            }
        }

        /// <summary>
        /// Display Order 23, column EN28. Its map entry is added right after En27's in
        /// CreateMetaDataMaps, because the maps go in numeric order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En28", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En28", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN28")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN28]")]
        public System.Nullable<int> En28
        {
            get
            {
                return _En28;
            }
            set
            {
                if (_En28 != value)
                {
                    ValidateProperty("En28", value);
                    this.RaiseDataMemberChanging("En28");
                    _En28 = value;
                    this.RaiseDataMemberChanged("En28");
                }
            }
        }

        /// <summary>
        /// Display Order 24, column EN29, the last of the En2x block before En3 at 25.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En29", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En29", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN29")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN29]")]
        public System.Nullable<int> En29
        {
            get
            {
                return _En29;
            }
            set
            {
                if (_En29 != value)
                {
                    ValidateProperty("En29", value);
                    this.RaiseDataMemberChanging("En29");
                    _En29 = value;
                    this.RaiseDataMemberChanged("En29");
                }
            }
        }

        /// <summary>
        /// Display Order 25, column EN3. It is third numerically but twenty-fifth by Order,
        /// following the string order of the names.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En3", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En3", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN3")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN3]")]
        public System.Nullable<int> En3
        {
            get
            {
                return _En3;
            }
            set
            {
                if (_En3 != value)
                {
                    ValidateProperty("En3", value);
                    this.RaiseDataMemberChanging("En3");
                    _En3 = value;
                    this.RaiseDataMemberChanged("En3");
                }
            }
        }

        /// <summary>
        /// Display Order 26, column EN30. It starts the En3x block, which runs to En39 at Order 35.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En30", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En30", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN30")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN30]")]
        public System.Nullable<int> En30
        {
            get
            {
                return _En30;
            }
            set
            {
                if (_En30 != value)
                {
                    ValidateProperty("En30", value);
                    this.RaiseDataMemberChanging("En30");
                    _En30 = value;
                    this.RaiseDataMemberChanged("En30");
                }
            }
        }

        /// <summary>
        /// Display Order 27, column EN31. It has no link to En30 or En32; each En setter touches
        /// only its own field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En31", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En31", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN31")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN31]")]
        public System.Nullable<int> En31
        {
            get
            {
                return _En31;
            }
            set
            {
                if (_En31 != value)
                {
                    ValidateProperty("En31", value);
                    this.RaiseDataMemberChanging("En31");
                    _En31 = value;
                    this.RaiseDataMemberChanged("En31");
                }
            }
        }

        /// <summary>
        /// Display Order 28, column EN32. FilterDataKey and EdmKey both use the table-qualified
        /// name, while its metadata map uses the bare column EN32 as Target.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En32", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En32", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN32")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN32]")]
        public System.Nullable<int> En32
        {
            get
            {
                return _En32;
            }
            set
            {
                if (_En32 != value)
                {
                    ValidateProperty("En32", value);
                    this.RaiseDataMemberChanging("En32");
                    _En32 = value;
                    this.RaiseDataMemberChanged("En32");
                }
            }
        }

        /// <summary>
        /// Display Order 29, column EN33.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En33", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En33", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN33")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN33]")]
        public System.Nullable<int> En33
        {
            get
            {
                return _En33;
            }
            set
            {
                if (_En33 != value)
                {
                    ValidateProperty("En33", value);
                    this.RaiseDataMemberChanging("En33");
                    _En33 = value;
                    this.RaiseDataMemberChanged("En33");
                }
            }
        }

        /// <summary>
        /// Display Order 30, column EN34.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En34", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En34", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN34")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN34]")]
        public System.Nullable<int> En34
        {
            get
            {
                return _En34;
            }
            set
            {
                // Trace: with null stored, assigning 0 is a change, and assigning 0 a second time
                // is not.
                if (_En34 != value)
                {
                    ValidateProperty("En34", value);
                    this.RaiseDataMemberChanging("En34");
                    _En34 = value;
                    this.RaiseDataMemberChanged("En34");
                }
            }
        }

        /// <summary>
        /// Display Order 31, column EN35.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En35", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En35", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN35")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN35]")]
        public System.Nullable<int> En35
        {
            get
            {
                return _En35;
            }
            set
            {
                if (_En35 != value)
                {
                    ValidateProperty("En35", value);
                    this.RaiseDataMemberChanging("En35");
                    _En35 = value;
                    this.RaiseDataMemberChanged("En35");
                }
            }
        }

        /// <summary>
        /// Display Order 32, column EN36.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En36", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En36", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN36")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN36]")]
        public System.Nullable<int> En36
        {
            get
            {
                return _En36;
            }
            set
            {
                if (_En36 != value)
                {
                    ValidateProperty("En36", value);
                    this.RaiseDataMemberChanging("En36");
                    _En36 = value;
                    this.RaiseDataMemberChanged("En36");
                }
            }
        }

        /// <summary>
        /// Display Order 33, column EN37.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En37", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En37", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN37")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN37]")]
        public System.Nullable<int> En37
        {
            get
            {
                return _En37;
            }
            set
            {
                if (_En37 != value)
                {
                    ValidateProperty("En37", value);
                    this.RaiseDataMemberChanging("En37");
                    _En37 = value;
                    this.RaiseDataMemberChanged("En37");
                }
            }
        }

        /// <summary>
        /// Display Order 34, column EN38.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En38", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En38", Description="", Order=34, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN38")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN38]")]
        public System.Nullable<int> En38
        {
            get
            {
                return _En38;
            }
            set
            {
                if (_En38 != value)
                {
                    ValidateProperty("En38", value);
                    this.RaiseDataMemberChanging("En38");
                    _En38 = value;
                    this.RaiseDataMemberChanged("En38");
                }
            }
        }

        /// <summary>
        /// Display Order 35, column EN39, the last of the En3x block before En4 at 36.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En39", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En39", Description="", Order=35, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN39")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN39]")]
        public System.Nullable<int> En39
        {
            get
            {
                return _En39;
            }
            set
            {
                if (_En39 != value)
                {
                    ValidateProperty("En39", value);
                    this.RaiseDataMemberChanging("En39");
                    _En39 = value;
                    this.RaiseDataMemberChanged("En39");
                }
            }
        }

        /// <summary>
        /// Display Order 36, column EN4. It is fourth numerically but comes after all of En30 to
        /// En39 by Order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En4", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En4", Description="", Order=36, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN4")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN4]")]
        public System.Nullable<int> En4
        {
            get
            {
                return _En4;
            }
            set
            {
                if (_En4 != value)
                {
                    ValidateProperty("En4", value);
                    this.RaiseDataMemberChanging("En4");
                    _En4 = value;
                    this.RaiseDataMemberChanged("En4");
                }
            }
        }

        /// <summary>
        /// Display Order 37, column EN40. It starts the En4x block, which ends with En48 at 45.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En40", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En40", Description="", Order=37, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN40")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN40]")]
        public System.Nullable<int> En40
        {
            get
            {
                return _En40;
            }
            set
            {
                if (_En40 != value)
                {
                    ValidateProperty("En40", value);
                    this.RaiseDataMemberChanging("En40");
                    _En40 = value;
                    this.RaiseDataMemberChanged("En40");
                }
            }
        }

        /// <summary>
        /// Display Order 38, column EN41.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En41", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En41", Description="", Order=38, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN41")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN41]")]
        public System.Nullable<int> En41
        {
            get
            {
                return _En41;
            }
            set
            {
                if (_En41 != value)
                {
                    ValidateProperty("En41", value);
                    this.RaiseDataMemberChanging("En41");
                    _En41 = value;
                    this.RaiseDataMemberChanged("En41");
                }
            }
        }

        /// <summary>
        /// Display Order 39, column EN42.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En42", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En42", Description="", Order=39, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN42")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN42]")]
        public System.Nullable<int> En42
        {
            get
            {
                return _En42;
            }
            set
            {
                if (_En42 != value)
                {
                    ValidateProperty("En42", value);
                    this.RaiseDataMemberChanging("En42");
                    _En42 = value;
                    this.RaiseDataMemberChanged("En42");
                }
            }
        }

        /// <summary>
        /// Display Order 40, column EN43.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En43", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En43", Description="", Order=40, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN43")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN43]")]
        public System.Nullable<int> En43
        {
            get
            {
                return _En43;
            }
            set
            {
                if (_En43 != value)
                {
                    ValidateProperty("En43", value);
                    this.RaiseDataMemberChanging("En43");
                    _En43 = value;
                    this.RaiseDataMemberChanged("En43");
                }
            }
        }

        /// <summary>
        /// Display Order 41, column EN44.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En44", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En44", Description="", Order=41, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN44")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN44]")]
        public System.Nullable<int> En44
        {
            get
            {
                return _En44;
            }
            set
            {
                if (_En44 != value)
                {
                    ValidateProperty("En44", value);
                    this.RaiseDataMemberChanging("En44");
                    _En44 = value;
                    this.RaiseDataMemberChanged("En44");
                }
            }
        }

        /// <summary>
        /// Display Order 42, column EN45.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En45", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En45", Description="", Order=42, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN45")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN45]")]
        public System.Nullable<int> En45
        {
            get
            {
                return _En45;
            }
            set
            {
                if (_En45 != value)
                {
                    ValidateProperty("En45", value);
                    this.RaiseDataMemberChanging("En45");
                    _En45 = value;
                    this.RaiseDataMemberChanged("En45");
                }
            }
        }

        /// <summary>
        /// Display Order 43, column EN46.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En46", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En46", Description="", Order=43, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN46")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN46]")]
        public System.Nullable<int> En46
        {
            get
            {
                return _En46;
            }
            set
            {
                if (_En46 != value)
                {
                    ValidateProperty("En46", value);
                    this.RaiseDataMemberChanging("En46");
                    _En46 = value;
                    this.RaiseDataMemberChanged("En46");
                }
            }
        }

        /// <summary>
        /// Display Order 44, column EN47.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En47", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En47", Description="", Order=44, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN47")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN47]")]
        public System.Nullable<int> En47
        {
            get
            {
                return _En47;
            }
            set
            {
                if (_En47 != value)
                {
                    ValidateProperty("En47", value);
                    this.RaiseDataMemberChanging("En47");
                    _En47 = value;
                    this.RaiseDataMemberChanged("En47");
                }
            }
        }

        /// <summary>
        /// Display Order 45, column EN48, the highest-numbered En. Its map entry is the last of the
        /// En series in CreateMetaDataMaps.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En48", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En48", Description="", Order=45, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN48")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN48]")]
        public System.Nullable<int> En48
        {
            get
            {
                return _En48;
            }
            set
            {
                if (_En48 != value)
                {
                    ValidateProperty("En48", value);
                    this.RaiseDataMemberChanging("En48");
                    _En48 = value;
                    this.RaiseDataMemberChanged("En48");
                }
            }
        }

        /// <summary>
        /// Display Order 46, column EN5. En5 to En9 take Orders 46 to 50, after the whole En4x
        /// block.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En5", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En5", Description="", Order=46, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN5")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN5]")]
        public System.Nullable<int> En5
        {
            get
            {
                return _En5;
            }
            set
            {
                if (_En5 != value)
                {
                    ValidateProperty("En5", value);
                    this.RaiseDataMemberChanging("En5");
                    _En5 = value;
                    this.RaiseDataMemberChanged("En5");
                }
            }
        }

        /// <summary>
        /// Display Order 47, column EN6.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En6", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En6", Description="", Order=47, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN6")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN6]")]
        public System.Nullable<int> En6
        {
            get
            {
                return _En6;
            }
            set
            {
                if (_En6 != value)
                {
                    ValidateProperty("En6", value);
                    this.RaiseDataMemberChanging("En6");
                    _En6 = value;
                    this.RaiseDataMemberChanged("En6");
                }
            }
        }

        /// <summary>
        /// Display Order 48, column EN7.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En7", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En7", Description="", Order=48, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN7")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN7]")]
        public System.Nullable<int> En7
        {
            get
            {
                return _En7;
            }
            set
            {
                if (_En7 != value)
                {
                    ValidateProperty("En7", value);
                    this.RaiseDataMemberChanging("En7");
                    _En7 = value;
                    this.RaiseDataMemberChanged("En7");
                }
            }
        }

        /// <summary>
        /// Display Order 49, column EN8.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En8", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En8", Description="", Order=49, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN8")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN8]")]
        public System.Nullable<int> En8
        {
            get
            {
                return _En8;
            }
            set
            {
                if (_En8 != value)
                {
                    ValidateProperty("En8", value);
                    this.RaiseDataMemberChanging("En8");
                    _En8 = value;
                    this.RaiseDataMemberChanged("En8");
                }
            }
        }

        /// <summary>
        /// Display Order 50, column EN9. It is the last En by Order, right before EntregaPedido at
        /// 51.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="En9", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En9", Description="", Order=50, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN9")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.EN9]")]
        public System.Nullable<int> En9
        {
            get
            {
                return _En9;
            }
            set
            {
                if (_En9 != value)
                {
                    ValidateProperty("En9", value);
                    this.RaiseDataMemberChanging("En9");
                    _En9 = value;
                    this.RaiseDataMemberChanged("En9");
                }
            }
        }

        /// <summary>
        /// Second optional date at Display Order 51, mapped to ENTREGA_PEDIDO. It has the same date
        /// metadata (format d, DateTimeTextBox) as DataParaTransferencia.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="EntregaPedido", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Entrega Pedido", Description="", Order=51, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.ENTREGA_PEDIDO")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.ENTREGA_PEDIDO]")]
        public System.Nullable<System.DateTime> EntregaPedido
        {
            get
            {
                return _EntregaPedido;
            }
            set
            {
                // Same lifted DateTime? comparison. Setting the identical date twice fires events
                // only the first time.
                if (_EntregaPedido != value)
                {
                    ValidateProperty("EntregaPedido", value);
                    this.RaiseDataMemberChanging("EntregaPedido");
                    _EntregaPedido = value;
                    this.RaiseDataMemberChanged("EntregaPedido");
                }
            }
        }

        /// <summary>
        /// Second key part and one of the two parent-link columns. It is required, limited to 25
        /// characters, IsRequired=true in the data contract, at Display Order 52, and mapped to
        /// FILIAL with IsKey=true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, 
            Name="Filial", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroStringLength(25)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filial", Description="", Order=52, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.FILIAL")]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.FILIAL]")]
        public string Filial
        {
            // Same read-time fallback as the other key getters: String.Empty is stored and
            // returned when IsNullOrEmpty holds for the field.
            get
            {
                if (_Filial.IsNullOrEmpty()) {    _Filial =  String.Empty;   }
                return _Filial;
            }
            set
            {
                // Changing Filial does not touch the stored wLojaTransitoEntradas reference. After
                // an edit, that reference can point to a parent with a different Filial until it
                // is reassigned.
                if (_Filial != value)
                {
                    // ValidateProperty receives the raw value. The setter itself does not trim or
                    // cut it to the 25 characters named by the length attribute.
                    ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }

        /// <summary>
        /// Optional string of up to 8 characters at Display Order 53, mapped to PEDIDO_COMPRA. It
        /// has no required attribute and no getter fallback, so null and "" are distinct stored
        /// states.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="PedidoCompra", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Pedido Compra", Description="", Order=53, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(8)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.PEDIDO_COMPRA")]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.PEDIDO_COMPRA]")]
        public string PedidoCompra
        {
            get
            {
                // Returns null when never set, unlike the four key strings.
                return _PedidoCompra;
            }
            set
            {
                // With no fallback, assigning "" over null is a change and fires both events, and
                // assigning null back is another change.
                if (_PedidoCompra != value)
                {
                    ValidateProperty("PedidoCompra", value);
                    this.RaiseDataMemberChanging("PedidoCompra");
                    _PedidoCompra = value;
                    this.RaiseDataMemberChanged("PedidoCompra");
                }
            }
        }

        /// <summary>
        /// decimal? at Display Order 54, mapped to PRECO1. Its metadata gives Precision[14:2] and
        /// format N2.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Preco1", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Preco1", Description="", Order=54, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.PRECO1")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.PRECO1]")]
        public System.Nullable<decimal> Preco1
        {
            get
            {
                return _Preco1;
            }
            set
            {
                // Decimal equality ignores scale: 10.00 and 10 compare equal, so reassigning with
                // a different scale changes nothing and raises nothing.
                if (_Preco1 != value)
                {
                    ValidateProperty("Preco1", value);
                    this.RaiseDataMemberChanging("Preco1");
                    _Preco1 = value;
                    this.RaiseDataMemberChanged("Preco1");
                }
            }
        }

        /// <summary>
        /// Display Order 55, column PRECO2; same shape as Preco1.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Preco2", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Preco2", Description="", Order=55, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.PRECO2")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.PRECO2]")]
        public System.Nullable<decimal> Preco2
        {
            get
            {
                return _Preco2;
            }
            set
            {
                // No cross-check with Preco1, Preco3, Preco4 or Valor; each setter validates and
                // notifies for its own name only.
                if (_Preco2 != value)
                {
                    ValidateProperty("Preco2", value);
                    this.RaiseDataMemberChanging("Preco2");
                    _Preco2 = value;
                    this.RaiseDataMemberChanged("Preco2");
                }
            }
        }

        /// <summary>
        /// Display Order 56, column PRECO3; same shape as Preco1.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Preco3", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Preco3", Description="", Order=56, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.PRECO3")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.PRECO3]")]
        public System.Nullable<decimal> Preco3
        {
            get
            {
                return _Preco3;
            }
            set
            {
                if (_Preco3 != value)
                {
                    // The setter does not round: 1.235 is stored as 1.235 even though the metadata
                    // format shows two decimals.
                    ValidateProperty("Preco3", value);
                    this.RaiseDataMemberChanging("Preco3");
                    _Preco3 = value;
                    this.RaiseDataMemberChanged("Preco3");
                }
            }
        }

        /// <summary>
        /// Display Order 57, column PRECO4, the last of the four Preco members.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Preco4", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Preco4", Description="", Order=57, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.PRECO4")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.PRECO4]")]
        public System.Nullable<decimal> Preco4
        {
            get
            {
                return _Preco4;
            }
            set
            {
                if (_Preco4 != value)
                {
                    // Example: with null stored, assigning 0 makes null != 0 true, so zero is
                    // validated and stored with both events.
                    ValidateProperty("Preco4", value);
                    this.RaiseDataMemberChanging("Preco4");
                    _Preco4 = value;
                    this.RaiseDataMemberChanged("Preco4");
                }
            }
        }

        /// <summary>
        /// Third key part. It is required, limited to 12 characters, at Display Order 58, and
        /// mapped to PRODUTO with IsKey=true. Its metadata also sets IsAutomaticSequency[true].
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, 
            Name="Produto", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroStringLength(12)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Produto", Description="", Order=58, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.PRODUTO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.PRODUTO]")]
        public string Produto
        {
            // Same read-time fallback to String.Empty as CorProduto, Filial and RomaneioProduto.
            get
            {
                if (_Produto.IsNullOrEmpty()) {    _Produto =  String.Empty;   }
                return _Produto;
            }
            set
            {
                // A change here alters the row's composite key value (CorProduto, Filial, Produto,
                // RomaneioProduto). It still goes through the same validate-and-notify path as an
                // ordinary column.
                if (_Produto != value)
                {
                    ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }

        /// <summary>
        /// decimal? at Display Order 59, mapped to QTDE_SAIDA. Its metadata gives Precision[10:3]
        /// and format N3.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="QtdeSaida", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Saida", Description="", Order=59, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.QTDE_SAIDA")]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.QTDE_SAIDA]")]
        public System.Nullable<decimal> QtdeSaida
        {
            get
            {
                return _QtdeSaida;
            }
            set
            {
                // Decimal comparison ignores scale: 2 and 2.000 are equal, so only a change in
                // numeric value fires events.
                if (_QtdeSaida != value)
                {
                    ValidateProperty("QtdeSaida", value);
                    this.RaiseDataMemberChanging("QtdeSaida");
                    _QtdeSaida = value;
                    this.RaiseDataMemberChanged("QtdeSaida");
                }
            }
        }

        /// <summary>
        /// Fourth key part and the other parent-link column. It is required, limited to 15
        /// characters, at Display Order 60, and mapped to ROMANEIO_PRODUTO. The class SubQueryInfo
        /// joins on it together with FILIAL.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, 
            Name="RomaneioProduto", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroStringLength(15)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Romaneio Produto", Description="", Order=60, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.ROMANEIO_PRODUTO")]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.ROMANEIO_PRODUTO]")]
        public string RomaneioProduto
        {
            // Same read-time fallback to String.Empty as the other key getters.
            get
            {
                if (_RomaneioProduto.IsNullOrEmpty()) {    _RomaneioProduto =  String.Empty;   }
                return _RomaneioProduto;
            }
            set
            {
                // Like Filial, changing this value leaves the stored parent reference as it was.
                if (_RomaneioProduto != value)
                {
                    ValidateProperty("RomaneioProduto", value);
                    this.RaiseDataMemberChanging("RomaneioProduto");
                    _RomaneioProduto = value;
                    this.RaiseDataMemberChanged("RomaneioProduto");
                }
            }
        }

        /// <summary>
        /// decimal? at Display Order 61, the last field by Order, mapped to VALOR. Its metadata
        /// gives Precision[14:2] and format N2.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Valor", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor", Description="", Order=61, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.VALOR")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.VALOR]")]
        public System.Nullable<decimal> Valor
        {
            get
            {
                return _Valor;
            }
            set
            {
                // Changing Valor does not recompute Preco1 to Preco4 or QtdeSaida, and they do not
                // recompute it. Every mapped property here is set on its own.
                if (_Valor != value)
                {
                    ValidateProperty("Valor", value);
                    this.RaiseDataMemberChanging("Valor");
                    _Valor = value;
                    this.RaiseDataMemberChanged("Valor");
                }
            }
        }


        #endregion
        #region Entidades Filhas
        /// <summary>
        /// Parent row reference. The association named
        /// FK_wLojaTransitoEntradas_wLojaTransitoEntradasProdutos pairs RomaneioProduto and Filial
        /// here with the same-named members on the parent, and IsForeignKey=true marks this side as
        /// holding the key. Include marks the association for inclusion by WCF RIA Services,
        /// XmlIgnore and SoapIgnore leave it out of XML and SOAP serialization, and
        /// AutoGenerateField=false hides it from generated fields.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="wLojaTransitoEntradas", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_wLojaTransitoEntradas_wLojaTransitoEntradasProdutos", "RomaneioProduto,Filial", "RomaneioProduto,Filial", IsForeignKey=true)]
        public wLojaTransitoEntradas wLojaTransitoEntradas
        {
            get
            {
                // Returns whatever reference was last assigned, which is null until a parent is
                // set.
                return this._wLojaTransitoEntradas;
            }
            set
            {
                // Assigning the same parent again raises nothing. A change raises
                // RaisePropertyChanged rather than the data-member events, and ValidateProperty is
                // not called.
                if ((this._wLojaTransitoEntradas != value))
                {
                    // Only the reference is stored; RomaneioProduto and Filial keep their own
                    // values.
                    this._wLojaTransitoEntradas = value;
                    this.RaisePropertyChanged("wLojaTransitoEntradas");
                }
            }
        }

        #endregion

        #region Mapeamento de entidades
        /// <summary>
        /// Builds the property-to-column metadata for this entity. It takes the base list, finds or
        /// adds the entry for the qualified W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS entity set,
        /// appends one property map per mapped scalar, and returns the same list.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts null and is always assigned below before use, either from the base list or to
            // a new entry.
            EdmEntityMetaData esMapWLojaTransitoEntradasProd = null;
            // The base list is extended in place and returned, so entries the base call supplies
            // are kept and this method only appends.
            List<EdmEntityMetaData> entityMetaDataList = base.CreateMetaDataMaps();

            // Where plus FirstOrDefault picks the first entry with the qualified name. If several
            // share it, only that first one receives the maps below.
            esMapWLojaTransitoEntradasProd = entityMetaDataList.Where(e => e.QualifiedEntitySetName == "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS").FirstOrDefault();
            // When there is no matching entry, one is created for the EDM type with
            // CheckExistence=false and added, so the maps below always have an entry to attach to.
            if (esMapWLojaTransitoEntradasProd == null)
            {
                // The qualified name given to the new entry is the one the lookup above searched
                // for, so a later lookup on the returned list would find this entry.
                esMapWLojaTransitoEntradasProd = new EdmEntityMetaData() { EdmEntityType = typeof(Beltaro.POS9508.EDM.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS), QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", CheckExistence=false };
                entityMetaDataList.Add(esMapWLojaTransitoEntradasProd);
            }

            // Sixty-one maps follow, one per data-member scalar. Source is the property name and
            // Target the column name. Every map names this entity set in QualifiedEntitySetName
            // and RelationPropertyName and sets IsFK=false; only the four key maps set IsKey=true.
            // List.Add does no duplicate check, so an entry that already holds these maps gets a
            // second copy of each.
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En1", Target = "EN1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En2", Target = "EN2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En3", Target = "EN3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En4", Target = "EN4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En5", Target = "EN5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En6", Target = "EN6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En7", Target = "EN7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En8", Target = "EN8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En9", Target = "EN9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            // En10 follows En9 here. The En maps run in numeric order, unlike the field
            // declarations and Display Order values.
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En10", Target = "EN10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En11", Target = "EN11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En12", Target = "EN12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En13", Target = "EN13", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En14", Target = "EN14", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En15", Target = "EN15", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En16", Target = "EN16", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En17", Target = "EN17", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En18", Target = "EN18", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En19", Target = "EN19", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En20", Target = "EN20", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En21", Target = "EN21", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En22", Target = "EN22", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En23", Target = "EN23", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En24", Target = "EN24", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En25", Target = "EN25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En26", Target = "EN26", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En27", Target = "EN27", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En28", Target = "EN28", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En29", Target = "EN29", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En30", Target = "EN30", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En31", Target = "EN31", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En32", Target = "EN32", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En33", Target = "EN33", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En34", Target = "EN34", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En35", Target = "EN35", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En36", Target = "EN36", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En37", Target = "EN37", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En38", Target = "EN38", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En39", Target = "EN39", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En40", Target = "EN40", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En41", Target = "EN41", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En42", Target = "EN42", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En43", Target = "EN43", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En44", Target = "EN44", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En45", Target = "EN45", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En46", Target = "EN46", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En47", Target = "EN47", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            // En48 closes the series; each En map targets the upper-case column of the same name,
            // EN1 through EN48.
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En48", Target = "EN48", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            // Valor maps to VALOR. The non-key maps whose column differs from the property in more
            // than case are QTDE_SAIDA, PEDIDO_COMPRA, ENTREGA_PEDIDO and DATA_PARA_TRANSFERENCIA.
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Valor", Target = "VALOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            // First key map: IsKey=true with an empty TargetKeyName, a pattern repeated for
            // PRODUTO, COR_PRODUTO and ROMANEIO_PRODUTO. These four are the KeyAttribute
            // properties and the publication view's PrimaryKeys.
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco1", Target = "PRECO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco2", Target = "PRECO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco3", Target = "PRECO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco4", Target = "PRECO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            // Second key map, for PRODUTO, added between the last Preco map and QtdeSaida.
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeSaida", Target = "QTDE_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            // CorProduto is added after the prices and QtdeSaida here, even though it is first by
            // Display Order. The order of the maps follows neither the declaration order nor the
            // display order.
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PedidoCompra", Target = "PEDIDO_COMPRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntregaPedido", Target = "ENTREGA_PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            // RomaneioProduto and Filial are the parent-link columns, yet both maps carry
            // IsFK=false. The parent relationship shown in this class sits on the
            // AssociationAttribute of the wLojaTransitoEntradas property.
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            // Last map; DataParaTransferencia carries neither the key flag nor the FK flag.
            esMapWLojaTransitoEntradasProd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS" });
            // Returns the same list instance the base call produced, now holding this entity's
            // entry and its maps.
            return entityMetaDataList;
        }
        #endregion

        /// <summary>
        /// Empty body: an ordinary public method, not an override, which does nothing when called.
        /// </summary>
        public void OnAfterAdd() { }

        /// <summary>
        /// Also empty; calling it before a delete changes nothing in this class.
        /// </summary>
        public void OnBeforeDelete() { }

        /// <summary>
        /// Left out of both serializers and always returns null, so callers that reach the business
        /// control through this entity get null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

        #region regras de visualização de campo

        /// <summary>
        /// Visual state rule for CorProduto. It is null until assigned, and the property's
        /// attributes keep it out of both XML and data-contract serialization.
        /// </summary>
        private VisualStateRule _CorProdutoStateRule;

        /// <summary>
        /// Every StateRule property follows this pattern. The setter compares with !=, and on a
        /// change it stores the value and raises RaisePropertyChanged under the rule's own name. It
        /// runs no validation and does not use RaiseDataMemberChanging or RaiseDataMemberChanged.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule CorProdutoStateRule
        {
            get { return _CorProdutoStateRule; }
            set
            {
                // Assigning the instance already stored raises nothing.
                if (_CorProdutoStateRule != value)
                {
                    _CorProdutoStateRule = value;
                    // The change is reported under "CorProdutoStateRule", not under CorProduto, so
                    // the data property's name never appears in a rule notification.
                    RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for DataParaTransferencia; same store-and-notify setter with no validation.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for En1, the decimal member of the En series.
        /// </summary>
        private VisualStateRule _En1StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En1StateRule
        {
            get { return _En1StateRule; }
            set
            {
                if (_En1StateRule != value)
                {
                    _En1StateRule = value;
                    RaisePropertyChanged("En1StateRule");
                }
            }
        }
        /// <summary>
        /// Rule for En10. The rule fields are declared in the same string order as the data fields,
        /// so this one follows En1's rule.
        /// </summary>
        private VisualStateRule _En10StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En10StateRule
        {
            get { return _En10StateRule; }
            set
            {
                if (_En10StateRule != value)
                {
                    _En10StateRule = value;
                    RaisePropertyChanged("En10StateRule");
                }
            }
        }
        private VisualStateRule _En11StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En11StateRule
        {
            get { return _En11StateRule; }
            set
            {
                if (_En11StateRule != value)
                {
                    _En11StateRule = value;
                    RaisePropertyChanged("En11StateRule");
                }
            }
        }
        private VisualStateRule _En12StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En12StateRule
        {
            get { return _En12StateRule; }
            set
            {
                if (_En12StateRule != value)
                {
                    _En12StateRule = value;
                    RaisePropertyChanged("En12StateRule");
                }
            }
        }
        private VisualStateRule _En13StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En13StateRule
        {
            get { return _En13StateRule; }
            set
            {
                if (_En13StateRule != value)
                {
                    _En13StateRule = value;
                    RaisePropertyChanged("En13StateRule");
                }
            }
        }
        private VisualStateRule _En14StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En14StateRule
        {
            get { return _En14StateRule; }
            set
            {
                if (_En14StateRule != value)
                {
                    _En14StateRule = value;
                    RaisePropertyChanged("En14StateRule");
                }
            }
        }
        private VisualStateRule _En15StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En15StateRule
        {
            get { return _En15StateRule; }
            set
            {
                if (_En15StateRule != value)
                {
                    _En15StateRule = value;
                    RaisePropertyChanged("En15StateRule");
                }
            }
        }
        private VisualStateRule _En16StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En16StateRule
        {
            get { return _En16StateRule; }
            set
            {
                if (_En16StateRule != value)
                {
                    _En16StateRule = value;
                    RaisePropertyChanged("En16StateRule");
                }
            }
        }
        private VisualStateRule _En17StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En17StateRule
        {
            get { return _En17StateRule; }
            set
            {
                if (_En17StateRule != value)
                {
                    _En17StateRule = value;
                    RaisePropertyChanged("En17StateRule");
                }
            }
        }
        private VisualStateRule _En18StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En18StateRule
        {
            get { return _En18StateRule; }
            set
            {
                if (_En18StateRule != value)
                {
                    _En18StateRule = value;
                    RaisePropertyChanged("En18StateRule");
                }
            }
        }
        private VisualStateRule _En19StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En19StateRule
        {
            get { return _En19StateRule; }
            set
            {
                if (_En19StateRule != value)
                {
                    _En19StateRule = value;
                    RaisePropertyChanged("En19StateRule");
                }
            }
        }
        /// <summary>
        /// Rule for En2, declared after En19's rule, as the data field is.
        /// </summary>
        private VisualStateRule _En2StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En2StateRule
        {
            get { return _En2StateRule; }
            set
            {
                if (_En2StateRule != value)
                {
                    _En2StateRule = value;
                    RaisePropertyChanged("En2StateRule");
                }
            }
        }
        private VisualStateRule _En20StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En20StateRule
        {
            get { return _En20StateRule; }
            set
            {
                if (_En20StateRule != value)
                {
                    _En20StateRule = value;
                    RaisePropertyChanged("En20StateRule");
                }
            }
        }
        private VisualStateRule _En21StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En21StateRule
        {
            get { return _En21StateRule; }
            set
            {
                if (_En21StateRule != value)
                {
                    _En21StateRule = value;
                    RaisePropertyChanged("En21StateRule");
                }
            }
        }
        private VisualStateRule _En22StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En22StateRule
        {
            get { return _En22StateRule; }
            set
            {
                if (_En22StateRule != value)
                {
                    _En22StateRule = value;
                    RaisePropertyChanged("En22StateRule");
                }
            }
        }
        private VisualStateRule _En23StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En23StateRule
        {
            get { return _En23StateRule; }
            set
            {
                if (_En23StateRule != value)
                {
                    _En23StateRule = value;
                    RaisePropertyChanged("En23StateRule");
                }
            }
        }
        private VisualStateRule _En24StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En24StateRule
        {
            get { return _En24StateRule; }
            set
            {
                if (_En24StateRule != value)
                {
                    _En24StateRule = value;
                    RaisePropertyChanged("En24StateRule");
                }
            }
        }
        /// <summary>
        /// Rule for En25. Its attributes list IgnoreDataMember before XmlIgnore, the reverse of the
        /// neighbouring rules; the order of attributes makes no difference to either serializer.
        /// </summary>
        private VisualStateRule _En25StateRule;

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule En25StateRule
        {
            get { return _En25StateRule; }
            set
            {
                if (_En25StateRule != value)
                {
                    _En25StateRule = value;
                    RaisePropertyChanged("En25StateRule");
                }
            }
        }
        private VisualStateRule _En26StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En26StateRule
        {
            get { return _En26StateRule; }
            set
            {
                if (_En26StateRule != value)
                {
                    _En26StateRule = value;
                    RaisePropertyChanged("En26StateRule");
                }
            }
        }
        private VisualStateRule _En27StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En27StateRule
        {
            get { return _En27StateRule; }
            set
            {
                if (_En27StateRule != value)
                {
                    _En27StateRule = value;
                    RaisePropertyChanged("En27StateRule");
                }
            }
        }
        private VisualStateRule _En28StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En28StateRule
        {
            get { return _En28StateRule; }
            set
            {
                if (_En28StateRule != value)
                {
                    _En28StateRule = value;
                    RaisePropertyChanged("En28StateRule");
                }
            }
        }
        private VisualStateRule _En29StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En29StateRule
        {
            get { return _En29StateRule; }
            set
            {
                if (_En29StateRule != value)
                {
                    _En29StateRule = value;
                    RaisePropertyChanged("En29StateRule");
                }
            }
        }
        /// <summary>
        /// Rule for En3, declared after the En2x rules.
        /// </summary>
        private VisualStateRule _En3StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En3StateRule
        {
            get { return _En3StateRule; }
            set
            {
                if (_En3StateRule != value)
                {
                    _En3StateRule = value;
                    RaisePropertyChanged("En3StateRule");
                }
            }
        }
        private VisualStateRule _En30StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En30StateRule
        {
            get { return _En30StateRule; }
            set
            {
                if (_En30StateRule != value)
                {
                    _En30StateRule = value;
                    RaisePropertyChanged("En30StateRule");
                }
            }
        }
        private VisualStateRule _En31StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En31StateRule
        {
            get { return _En31StateRule; }
            set
            {
                if (_En31StateRule != value)
                {
                    _En31StateRule = value;
                    RaisePropertyChanged("En31StateRule");
                }
            }
        }
        private VisualStateRule _En32StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En32StateRule
        {
            get { return _En32StateRule; }
            set
            {
                if (_En32StateRule != value)
                {
                    _En32StateRule = value;
                    RaisePropertyChanged("En32StateRule");
                }
            }
        }
        private VisualStateRule _En33StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En33StateRule
        {
            get { return _En33StateRule; }
            set
            {
                if (_En33StateRule != value)
                {
                    _En33StateRule = value;
                    RaisePropertyChanged("En33StateRule");
                }
            }
        }
        private VisualStateRule _En34StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En34StateRule
        {
            get { return _En34StateRule; }
            set
            {
                if (_En34StateRule != value)
                {
                    _En34StateRule = value;
                    RaisePropertyChanged("En34StateRule");
                }
            }
        }
        private VisualStateRule _En35StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En35StateRule
        {
            get { return _En35StateRule; }
            set
            {
                if (_En35StateRule != value)
                {
                    _En35StateRule = value;
                    RaisePropertyChanged("En35StateRule");
                }
            }
        }
        private VisualStateRule _En36StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En36StateRule
        {
            get { return _En36StateRule; }
            set
            {
                if (_En36StateRule != value)
                {
                    _En36StateRule = value;
                    RaisePropertyChanged("En36StateRule");
                }
            }
        }
        private VisualStateRule _En37StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En37StateRule
        {
            get { return _En37StateRule; }
            set
            {
                if (_En37StateRule != value)
                {
                    _En37StateRule = value;
                    RaisePropertyChanged("En37StateRule");
                }
            }
        }
        private VisualStateRule _En38StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En38StateRule
        {
            get { return _En38StateRule; }
            set
            {
                if (_En38StateRule != value)
                {
                    _En38StateRule = value;
                    RaisePropertyChanged("En38StateRule");
                }
            }
        }
        private VisualStateRule _En39StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En39StateRule
        {
            get { return _En39StateRule; }
            set
            {
                if (_En39StateRule != value)
                {
                    _En39StateRule = value;
                    RaisePropertyChanged("En39StateRule");
                }
            }
        }
        /// <summary>
        /// Rule for En4, declared after the En3x rules.
        /// </summary>
        private VisualStateRule _En4StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En4StateRule
        {
            get { return _En4StateRule; }
            set
            {
                if (_En4StateRule != value)
                {
                    _En4StateRule = value;
                    RaisePropertyChanged("En4StateRule");
                }
            }
        }
        private VisualStateRule _En40StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En40StateRule
        {
            get { return _En40StateRule; }
            set
            {
                if (_En40StateRule != value)
                {
                    _En40StateRule = value;
                    RaisePropertyChanged("En40StateRule");
                }
            }
        }
        private VisualStateRule _En41StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En41StateRule
        {
            get { return _En41StateRule; }
            set
            {
                if (_En41StateRule != value)
                {
                    _En41StateRule = value;
                    RaisePropertyChanged("En41StateRule");
                }
            }
        }
        private VisualStateRule _En42StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En42StateRule
        {
            get { return _En42StateRule; }
            set
            {
                if (_En42StateRule != value)
                {
                    _En42StateRule = value;
                    RaisePropertyChanged("En42StateRule");
                }
            }
        }
        private VisualStateRule _En43StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En43StateRule
        {
            get { return _En43StateRule; }
            set
            {
                if (_En43StateRule != value)
                {
                    _En43StateRule = value;
                    RaisePropertyChanged("En43StateRule");
                }
            }
        }
        private VisualStateRule _En44StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En44StateRule
        {
            get { return _En44StateRule; }
            set
            {
                if (_En44StateRule != value)
                {
                    _En44StateRule = value;
                    RaisePropertyChanged("En44StateRule");
                }
            }
        }
        private VisualStateRule _En45StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En45StateRule
        {
            get { return _En45StateRule; }
            set
            {
                if (_En45StateRule != value)
                {
                    _En45StateRule = value;
                    RaisePropertyChanged("En45StateRule");
                }
            }
        }
        private VisualStateRule _En46StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En46StateRule
        {
            get { return _En46StateRule; }
            set
            {
                if (_En46StateRule != value)
                {
                    _En46StateRule = value;
                    RaisePropertyChanged("En46StateRule");
                }
            }
        }
        private VisualStateRule _En47StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En47StateRule
        {
            get { return _En47StateRule; }
            set
            {
                if (_En47StateRule != value)
                {
                    _En47StateRule = value;
                    RaisePropertyChanged("En47StateRule");
                }
            }
        }
        private VisualStateRule _En48StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En48StateRule
        {
            get { return _En48StateRule; }
            set
            {
                if (_En48StateRule != value)
                {
                    _En48StateRule = value;
                    RaisePropertyChanged("En48StateRule");
                }
            }
        }
        /// <summary>
        /// Rule for En5; En5 to En9 rules come after the En4x block.
        /// </summary>
        private VisualStateRule _En5StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En5StateRule
        {
            get { return _En5StateRule; }
            set
            {
                if (_En5StateRule != value)
                {
                    _En5StateRule = value;
                    RaisePropertyChanged("En5StateRule");
                }
            }
        }
        private VisualStateRule _En6StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En6StateRule
        {
            get { return _En6StateRule; }
            set
            {
                if (_En6StateRule != value)
                {
                    _En6StateRule = value;
                    RaisePropertyChanged("En6StateRule");
                }
            }
        }
        private VisualStateRule _En7StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En7StateRule
        {
            get { return _En7StateRule; }
            set
            {
                if (_En7StateRule != value)
                {
                    _En7StateRule = value;
                    RaisePropertyChanged("En7StateRule");
                }
            }
        }
        private VisualStateRule _En8StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En8StateRule
        {
            get { return _En8StateRule; }
            set
            {
                if (_En8StateRule != value)
                {
                    _En8StateRule = value;
                    RaisePropertyChanged("En8StateRule");
                }
            }
        }
        private VisualStateRule _En9StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule En9StateRule
        {
            get { return _En9StateRule; }
            set
            {
                if (_En9StateRule != value)
                {
                    _En9StateRule = value;
                    RaisePropertyChanged("En9StateRule");
                }
            }
        }
        /// <summary>
        /// Rule for EntregaPedido, the second date field.
        /// </summary>
        private VisualStateRule _EntregaPedidoStateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule EntregaPedidoStateRule
        {
            get { return _EntregaPedidoStateRule; }
            set
            {
                if (_EntregaPedidoStateRule != value)
                {
                    _EntregaPedidoStateRule = value;
                    RaisePropertyChanged("EntregaPedidoStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for Filial. Setting it does not touch the key value or the parent reference.
        /// </summary>
        private VisualStateRule _FilialStateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule FilialStateRule
        {
            get { return _FilialStateRule; }
            set
            {
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for PedidoCompra, the one optional string field.
        /// </summary>
        private VisualStateRule _PedidoCompraStateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule PedidoCompraStateRule
        {
            get { return _PedidoCompraStateRule; }
            set
            {
                if (_PedidoCompraStateRule != value)
                {
                    _PedidoCompraStateRule = value;
                    RaisePropertyChanged("PedidoCompraStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for Preco1; Preco2 to Preco4 each have their own rule below.
        /// </summary>
        private VisualStateRule _Preco1StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule Preco1StateRule
        {
            get { return _Preco1StateRule; }
            set
            {
                if (_Preco1StateRule != value)
                {
                    _Preco1StateRule = value;
                    RaisePropertyChanged("Preco1StateRule");
                }
            }
        }
        private VisualStateRule _Preco2StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule Preco2StateRule
        {
            get { return _Preco2StateRule; }
            set
            {
                if (_Preco2StateRule != value)
                {
                    _Preco2StateRule = value;
                    RaisePropertyChanged("Preco2StateRule");
                }
            }
        }
        private VisualStateRule _Preco3StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule Preco3StateRule
        {
            get { return _Preco3StateRule; }
            set
            {
                if (_Preco3StateRule != value)
                {
                    _Preco3StateRule = value;
                    RaisePropertyChanged("Preco3StateRule");
                }
            }
        }
        private VisualStateRule _Preco4StateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule Preco4StateRule
        {
            get { return _Preco4StateRule; }
            set
            {
                if (_Preco4StateRule != value)
                {
                    _Preco4StateRule = value;
                    RaisePropertyChanged("Preco4StateRule");
                }
            }
        }
        /// <summary>
        /// Rule for Produto, a key field; like every rule it is kept out of XML and data-contract
        /// output.
        /// </summary>
        private VisualStateRule _ProdutoStateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule ProdutoStateRule
        {
            get { return _ProdutoStateRule; }
            set
            {
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        private VisualStateRule _QtdeSaidaStateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule QtdeSaidaStateRule
        {
            get { return _QtdeSaidaStateRule; }
            set
            {
                if (_QtdeSaidaStateRule != value)
                {
                    _QtdeSaidaStateRule = value;
                    RaisePropertyChanged("QtdeSaidaStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for RomaneioProduto, the other parent-link key field.
        /// </summary>
        private VisualStateRule _RomaneioProdutoStateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule RomaneioProdutoStateRule
        {
            get { return _RomaneioProdutoStateRule; }
            set
            {
                if (_RomaneioProdutoStateRule != value)
                {
                    _RomaneioProdutoStateRule = value;
                    RaisePropertyChanged("RomaneioProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for Valor, the last of the sixty-one rules, one for each mapped scalar. Like the
        /// others it stays null until something assigns it.
        /// </summary>
        private VisualStateRule _ValorStateRule;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule ValorStateRule
        {
            get { return _ValorStateRule; }
            set
            {
                if (_ValorStateRule != value)
                {
                    _ValorStateRule = value;
                    RaisePropertyChanged("ValorStateRule");
                }
            }
        }
        #endregion
    }
}
