/*
 * Holds one row of the LOJA_TRANSITO_PRODUTO table as a server-side entity. Each row is a child of
 * LojaTransitoEntradas, joined on RomaneioProduto and Filial, and is identified by four key parts:
 * CorProduto, Filial, Produto and RomaneioProduto. All 61 scalar properties share one write path.
 * The setter does nothing when the new value equals the stored one; otherwise it calls
 * ValidateProperty, raises DataMemberChanging, stores the value and raises DataMemberChanged.
 * CreateMetaDataMaps pairs each of those 61 properties with its column in the entity-set metadata
 * it returns. Each scalar property also has a VisualStateRule companion that is left out of
 * serialization and raises only PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    /// <summary>
    /// A entidade de negócios responsável pela manipulação de dados da LOJA_TRANSITO_PRODUTO
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false), BeltaroPublicationView(PrimaryKeys="LOJA_TRANSITO_PRODUTO.COR_PRODUTO,LOJA_TRANSITO_PRODUTO.FILIAL,LOJA_TRANSITO_PRODUTO.PRODUTO,LOJA_TRANSITO_PRODUTO.ROMANEIO_PRODUTO", IsUpdatable=false, EdmName="Beltaro.POS9503.EDM.POS9503")]
    [InjectClientsideCode("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_TRANSITO_PRODUTO as #Alias#  where #Alias#.ROMANEIO_PRODUTO == #ParentAlias#.ROMANEIO_PRODUTO && #Alias#.FILIAL == #ParentAlias#.FILIAL];EdmEntityName[LOJA_TRANSITO_PRODUTO];EdmParentEntityName[LOJA_TRANSITO];IsIQueryable[true]")]
    public class LojaTransitoEntradasProduto : Entity
    {
        #region Propriedades

        /// <summary>
        /// Backing field for the CorProduto key part. Until the first read or write it holds null,
        /// the default for a string field, because only the getter replaces an empty value with
        /// string.Empty.
        /// </summary>
        private string _CorProduto;
        /// <summary>
        /// A própriedade CorProduto
        /// </summary>
        [DataMember(IsRequired = true)]
        [global::System.Xml.Serialization.XmlAttribute, DisplayAttribute(Name = "Cor Produto", Order=1, Description="", AutoGenerateField = true),BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.COR_PRODUTO", LookUpInfo=""), Editable(true), RoundtripOriginal, Key, BeltaroRequired(ErrorMessage = "RequiredMessage"), BeltaroStringLength(10), FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.COR_PRODUTO]")]
        public string CorProduto 
        { 
            // This is the read path for a key part. When IsNullOrEmpty holds for the field,
            // string.Empty is stored into it and returned, so any code reading the four keys gets
            // string.Empty in place of an empty value.
            get
            {
                // The test runs on every read. string.Empty passes it again, so an empty key is
                // rewritten with the same value each time, which changes nothing.
                if (_CorProduto.IsNullOrEmpty())
                {
                    // The write goes straight to the field and skips ValidateProperty and both
                    // DataMember events, so this normalization is never reported as a change.
                    _CorProduto = string.Empty;
                }
                return _CorProduto; 
            }

            // The scalar setters in this class all follow this shape: when the value is unchanged
            // they do nothing, otherwise they validate, announce, store and announce.
            set
            {
                // The comparison uses the raw field, not the getter. With the field still null,
                // assigning string.Empty counts as a change because "" != null is true, so the
                // full sequence runs; assigning "A1" twice runs it once. String != is ordinal and
                // case-sensitive, so "a1" over "A1" also counts as a change.
                if (_CorProduto != value)
                {
                    // Validation sees the proposed value before anything is stored or announced.
                    // If ValidateProperty throws, the field keeps its old value and neither event
                    // is raised.
                    ValidateProperty("CorProduto", value);
                    // Raised while the field still holds the old value.
                    RaiseDataMemberChanging("CorProduto");
                    // Stored exactly as passed. A null or empty value stays that way in the field
                    // until the getter next rewrites it.
                    _CorProduto = value;
                    // Raised after the store, so a handler that reads CorProduto gets the new
                    // value, passed through the getter's empty-string rule.
                    RaiseDataMemberChanged("CorProduto");
                    
                }
            }
        }

        /// <summary>
        /// Backing field for the nullable date column DATA_PARA_TRANSFERENCIA. Null is a legal
        /// stored value, and the getter returns it unchanged.
        /// </summary>
        private DateTime? _DataParaTransferencia;
        /// <summary>
        /// A própriedade DataParaTransferencia
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "Data Para Transferencia", Order=2, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.DATA_PARA_TRANSFERENCIA", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        public DateTime? DataParaTransferencia 
        { 
            // A plain read with no normalization, unlike the getters of the four key strings.
            get
            {
                return _DataParaTransferencia; 
            }

            set
            {
                // DateTime? comparison is lifted: null against null is equal, and null against a
                // date is not. Two dates compare by Ticks alone, so the same clock value with a
                // different DateTimeKind is not a change and is not stored.
                if (_DataParaTransferencia != value)
                {
                    // The property name goes as a string literal to this call and to both events.
                    // Renaming the property means editing all three strings, because the compiler
                    // does not check them.
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                    
                }
            }
        }

        /// <summary>
        /// Backing field for En1, column EN1. It is the first of 48 nullable integer columns, En1
        /// through En48, that share one shape; null stands for an absent value and is kept apart
        /// from 0.
        /// </summary>
        private int? _En1;
        /// <summary>
        /// A própriedade En1
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En1", Order=3, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN1", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN1]")]
        public int? En1 
        { 
            // Returns the stored int? as it is, so callers must handle null themselves, for
            // example with En1 ?? 0.
            get
            {
                return _En1; 
            }

            set
            {
                // int? inequality is lifted. 5 over 5 is skipped, null over 5 or 5 over null is a
                // change, and null over null is skipped.
                if (_En1 != value)
                {
                    // Receives the nullable value itself, so a null En1 reaches validation as
                    // null.
                    ValidateProperty("En1", value);
                    RaiseDataMemberChanging("En1");
                    _En1 = value;
                    RaiseDataMemberChanged("En1");
                    
                }
            }
        }

        /// <summary>
        /// En10 has display Order 4, right after En1's 3. The Order values follow the names sorted
        /// as text (En1, En10 … En19, En2, En20 …), not by number. Its property map is the tenth
        /// one CreateMetaDataMaps adds.
        /// </summary>
        private int? _En10;
        /// <summary>
        /// A própriedade En10
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En10", Order=4, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN10", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN10]")]
        public int? En10 
        { 
            get
            {
                return _En10; 
            }

            set
            {
                // Assigning 0 when the field is null counts as a change, because 0 != null. The
                // setter stores 0 and raises both events, so zero and null stay distinct states.
                if (_En10 != value)
                {
                    ValidateProperty("En10", value);
                    RaiseDataMemberChanging("En10");
                    _En10 = value;
                    RaiseDataMemberChanged("En10");
                    
                }
            }
        }

        /// <summary>
        /// En11, column EN11, display Order 5. Like every En field it is serialized as an XML
        /// attribute and as a DataMember that is not marked required.
        /// </summary>
        private int? _En11;
        /// <summary>
        /// A própriedade En11
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En11", Order=5, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN11", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN11]")]
        public int? En11 
        { 
            get
            {
                return _En11; 
            }

            set
            {
                if (_En11 != value)
                {
                    // Validation runs before DataMemberChanging, so the changing handlers run only
                    // after ValidateProperty has returned for the new value.
                    ValidateProperty("En11", value);
                    RaiseDataMemberChanging("En11");
                    _En11 = value;
                    RaiseDataMemberChanged("En11");
                    
                }
            }
        }

        /// <summary>
        /// En12, column EN12, display Order 6. RoundtripOriginal on the property makes RIA Services
        /// send its original value back to the server along with changes.
        /// </summary>
        private int? _En12;
        /// <summary>
        /// A própriedade En12
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En12", Order=6, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN12", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN12]")]
        public int? En12 
        { 
            get
            {
                return _En12; 
            }

            set
            {
                // Reassigning the value already stored, such as 7 onto 7, leaves the setter
                // without validation and without events.
                if (_En12 != value)
                {
                    ValidateProperty("En12", value);
                    RaiseDataMemberChanging("En12");
                    _En12 = value;
                    RaiseDataMemberChanged("En12");
                    
                }
            }
        }

        /// <summary>
        /// En13, column EN13, display Order 7. The getter has no null handling, so a missing value
        /// reads back as null.
        /// </summary>
        private int? _En13;
        /// <summary>
        /// A própriedade En13
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En13", Order=7, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN13", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN13]")]
        public int? En13 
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
                    RaiseDataMemberChanging("En13");
                    // The setter does no clamping or range check of its own; any limit on En13
                    // would have to come from ValidateProperty.
                    _En13 = value;
                    RaiseDataMemberChanged("En13");
                    
                }
            }
        }

        /// <summary>
        /// En14, column EN14, display Order 8; its property map is the fourteenth one
        /// CreateMetaDataMaps adds.
        /// </summary>
        private int? _En14;
        /// <summary>
        /// A própriedade En14
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En14", Order=8, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN14", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN14]")]
        public int? En14 
        { 
            get
            {
                return _En14; 
            }

            set
            {
                if (_En14 != value)
                {
                    ValidateProperty("En14", value);
                    // DataMemberChanging is raised before the write, so during this call En14
                    // still returns the old number.
                    RaiseDataMemberChanging("En14");
                    _En14 = value;
                    RaiseDataMemberChanged("En14");
                    
                }
            }
        }

        /// <summary>
        /// En15, column EN15, display Order 9. The Precision entry in its FunctionalPoint text
        /// reads 12:0, the same as for the other En columns.
        /// </summary>
        private int? _En15;
        /// <summary>
        /// A própriedade En15
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En15", Order=9, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN15", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN15]")]
        public int? En15 
        { 
            get
            {
                return _En15; 
            }

            set
            {
                if (_En15 != value)
                {
                    ValidateProperty("En15", value);
                    RaiseDataMemberChanging("En15");
                    _En15 = value;
                    // DataMemberChanged comes last, after the store, so a handler reading En15
                    // gets the value just assigned.
                    RaiseDataMemberChanged("En15");
                    
                }
            }
        }

        /// <summary>
        /// En16, column EN16, display Order 10. Editable(true) is set on the property even though
        /// the class-level view attribute says IsUpdatable=false; both are stated as shown.
        /// </summary>
        private int? _En16;
        /// <summary>
        /// A própriedade En16
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En16", Order=10, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN16", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN16]")]
        public int? En16 
        { 
            get
            {
                return _En16; 
            }

            set
            {
                // Check and store are not synchronized. Two threads setting En16 on one instance
                // at once can interleave between the comparison and the write.
                if (_En16 != value)
                {
                    ValidateProperty("En16", value);
                    RaiseDataMemberChanging("En16");
                    _En16 = value;
                    RaiseDataMemberChanged("En16");
                    
                }
            }
        }

        /// <summary>
        /// En17, column EN17, display Order 11.
        /// </summary>
        private int? _En17;
        /// <summary>
        /// A própriedade En17
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En17", Order=11, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN17", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN17]")]
        public int? En17 
        { 
            get
            {
                return _En17; 
            }

            set
            {
                if (_En17 != value)
                {
                    // Every En setter passes its own name literal to ValidateProperty and both
                    // events; here all three use "En17".
                    ValidateProperty("En17", value);
                    RaiseDataMemberChanging("En17");
                    _En17 = value;
                    RaiseDataMemberChanged("En17");
                    
                }
            }
        }

        /// <summary>
        /// En18, column EN18, display Order 12; its property map is the eighteenth one
        /// CreateMetaDataMaps adds.
        /// </summary>
        private int? _En18;
        /// <summary>
        /// A própriedade En18
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En18", Order=12, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN18", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN18]")]
        public int? En18 
        { 
            // The getter has no side effects, unlike the key-string getters that write
            // string.Empty back.
            get
            {
                return _En18; 
            }

            set
            {
                if (_En18 != value)
                {
                    ValidateProperty("En18", value);
                    RaiseDataMemberChanging("En18");
                    _En18 = value;
                    RaiseDataMemberChanged("En18");
                    
                }
            }
        }

        /// <summary>
        /// En19, column EN19, display Order 13. It is the last of the En1x group before En2 takes
        /// Order 14 under the text sort.
        /// </summary>
        private int? _En19;
        /// <summary>
        /// A própriedade En19
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En19", Order=13, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN19", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN19]")]
        public int? En19 
        { 
            get
            {
                return _En19; 
            }

            set
            {
                // Example: the field holds null and 19 is assigned. 19 != null is true, so
                // validation, both events and the store all run once.
                if (_En19 != value)
                {
                    ValidateProperty("En19", value);
                    RaiseDataMemberChanging("En19");
                    _En19 = value;
                    RaiseDataMemberChanged("En19");
                    
                }
            }
        }

        /// <summary>
        /// En2, column EN2, display Order 14, after En19 because the names sort as text. Its
        /// property map is still the second one added, because CreateMetaDataMaps lists the En
        /// columns in numeric order.
        /// </summary>
        private int? _En2;
        /// <summary>
        /// A própriedade En2
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En2", Order=14, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN2", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN2]")]
        public int? En2 
        { 
            get
            {
                return _En2; 
            }

            set
            {
                if (_En2 != value)
                {
                    ValidateProperty("En2", value);
                    // The changing notification still sees the previous En2 value in the field.
                    RaiseDataMemberChanging("En2");
                    _En2 = value;
                    RaiseDataMemberChanged("En2");
                    
                }
            }
        }

        /// <summary>
        /// En20, column EN20, display Order 15.
        /// </summary>
        private int? _En20;
        /// <summary>
        /// A própriedade En20
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En20", Order=15, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN20", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN20]")]
        public int? En20 
        { 
            get
            {
                return _En20; 
            }

            set
            {
                // Null onto null is not a change under the lifted comparison, so clearing an
                // already empty En20 does nothing.
                if (_En20 != value)
                {
                    ValidateProperty("En20", value);
                    RaiseDataMemberChanging("En20");
                    _En20 = value;
                    RaiseDataMemberChanged("En20");
                    
                }
            }
        }

        /// <summary>
        /// En21, column EN21, display Order 16; its property map is the twenty-first one added.
        /// </summary>
        private int? _En21;
        /// <summary>
        /// A própriedade En21
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En21", Order=16, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN21", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN21]")]
        public int? En21 
        { 
            get
            {
                return _En21; 
            }

            set
            {
                if (_En21 != value)
                {
                    ValidateProperty("En21", value);
                    RaiseDataMemberChanging("En21");
                    // Stored as given; a negative number or int.MaxValue is kept as is unless
                    // ValidateProperty objects.
                    _En21 = value;
                    RaiseDataMemberChanged("En21");
                    
                }
            }
        }

        /// <summary>
        /// En22, column EN22, display Order 17. The property has no Key or BeltaroRequired
        /// attribute, so it takes no part in the row's identity.
        /// </summary>
        private int? _En22;
        /// <summary>
        /// A própriedade En22
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En22", Order=17, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN22", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN22]")]
        public int? En22 
        { 
            get
            {
                return _En22; 
            }

            set
            {
                if (_En22 != value)
                {
                    // The new value is validated before it becomes visible through the getter.
                    ValidateProperty("En22", value);
                    RaiseDataMemberChanging("En22");
                    _En22 = value;
                    RaiseDataMemberChanged("En22");
                    
                }
            }
        }

        /// <summary>
        /// En23, column EN23, display Order 18.
        /// </summary>
        private int? _En23;
        /// <summary>
        /// A própriedade En23
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En23", Order=18, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN23", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN23]")]
        public int? En23 
        { 
            get
            {
                return _En23; 
            }

            set
            {
                if (_En23 != value)
                {
                    ValidateProperty("En23", value);
                    RaiseDataMemberChanging("En23");
                    _En23 = value;
                    // The changed event fires only when the value really differed, so a handler
                    // counting these events counts actual changes to En23.
                    RaiseDataMemberChanged("En23");
                    
                }
            }
        }

        /// <summary>
        /// En24, column EN24, display Order 19; its property map is the twenty-fourth one added.
        /// </summary>
        private int? _En24;
        /// <summary>
        /// A própriedade En24
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En24", Order=19, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN24", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN24]")]
        public int? En24 
        { 
            get
            {
                return _En24; 
            }

            set
            {
                // Example: 24 stored, 25 assigned. 25 != 24, so the full validate, changing, store
                // and changed sequence runs.
                if (_En24 != value)
                {
                    ValidateProperty("En24", value);
                    RaiseDataMemberChanging("En24");
                    _En24 = value;
                    RaiseDataMemberChanged("En24");
                    
                }
            }
        }

        /// <summary>
        /// En25, column EN25, display Order 20.
        /// </summary>
        private int? _En25;
        /// <summary>
        /// A própriedade En25
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En25", Order=20, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN25", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN25]")]
        public int? En25 
        { 
            get
            {
                return _En25; 
            }

            set
            {
                if (_En25 != value)
                {
                    // As in the other setters, a throw from ValidateProperty leaves _En25 and the
                    // change events untouched.
                    ValidateProperty("En25", value);
                    RaiseDataMemberChanging("En25");
                    _En25 = value;
                    RaiseDataMemberChanged("En25");
                    
                }
            }
        }

        /// <summary>
        /// En26, column EN26, display Order 21.
        /// </summary>
        private int? _En26;
        /// <summary>
        /// A própriedade En26
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En26", Order=21, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN26", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN26]")]
        public int? En26 
        { 
            get
            {
                return _En26; 
            }

            // The write path takes no lock, and nothing besides the comparison stops a write.
            set
            {
                if (_En26 != value)
                {
                    ValidateProperty("En26", value);
                    RaiseDataMemberChanging("En26");
                    _En26 = value;
                    RaiseDataMemberChanged("En26");
                    
                }
            }
        }

        /// <summary>
        /// En27, column EN27, display Order 22; its property map is the twenty-seventh one added.
        /// </summary>
        private int? _En27;
        /// <summary>
        /// A própriedade En27
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En27", Order=22, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN27", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN27]")]
        public int? En27 
        { 
            get
            {
                return _En27; 
            }

            set
            {
                if (_En27 != value)
                {
                    ValidateProperty("En27", value);
                    // Raised before _En27 changes, so the old value can still be read during the
                    // call.
                    RaiseDataMemberChanging("En27");
                    _En27 = value;
                    RaiseDataMemberChanged("En27");
                    
                }
            }
        }

        /// <summary>
        /// En28, column EN28, display Order 23.
        /// </summary>
        private int? _En28;
        /// <summary>
        /// A própriedade En28
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En28", Order=23, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN28", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN28]")]
        public int? En28 
        { 
            get
            {
                return _En28; 
            }

            set
            {
                // Lifted comparison again: a null field against a new value of 0 counts as a
                // difference, so zero is stored.
                if (_En28 != value)
                {
                    ValidateProperty("En28", value);
                    RaiseDataMemberChanging("En28");
                    _En28 = value;
                    RaiseDataMemberChanged("En28");
                    
                }
            }
        }

        /// <summary>
        /// En29, column EN29, display Order 24. It is the last of the En2x group before En3 takes
        /// Order 25.
        /// </summary>
        private int? _En29;
        /// <summary>
        /// A própriedade En29
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En29", Order=24, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN29", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN29]")]
        public int? En29 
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
                    RaiseDataMemberChanging("En29");
                    _En29 = value;
                    // Announced after the store, so En29 already returns the new value when this
                    // fires.
                    RaiseDataMemberChanged("En29");
                    
                }
            }
        }

        /// <summary>
        /// En3, column EN3, display Order 25 under the text sort, while its property map is the
        /// third one CreateMetaDataMaps adds.
        /// </summary>
        private int? _En3;
        /// <summary>
        /// A própriedade En3
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En3", Order=25, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN3", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN3]")]
        public int? En3 
        { 
            get
            {
                return _En3; 
            }

            set
            {
                // Assigning the number already stored leaves this setter at once.
                if (_En3 != value)
                {
                    ValidateProperty("En3", value);
                    RaiseDataMemberChanging("En3");
                    _En3 = value;
                    RaiseDataMemberChanged("En3");
                    
                }
            }
        }

        /// <summary>
        /// En30, column EN30, display Order 26.
        /// </summary>
        private int? _En30;
        /// <summary>
        /// A própriedade En30
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En30", Order=26, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN30", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN30]")]
        public int? En30 
        { 
            get
            {
                return _En30; 
            }

            set
            {
                if (_En30 != value)
                {
                    // The name literal is checked by nothing at compile time, so it has to be kept
                    // equal to the property name by hand.
                    ValidateProperty("En30", value);
                    RaiseDataMemberChanging("En30");
                    _En30 = value;
                    RaiseDataMemberChanged("En30");
                    
                }
            }
        }

        /// <summary>
        /// En31, column EN31, display Order 27; its property map is the thirty-first one added.
        /// </summary>
        private int? _En31;
        /// <summary>
        /// A própriedade En31
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En31", Order=27, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN31", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN31]")]
        public int? En31 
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
                    RaiseDataMemberChanging("En31");
                    // The field accepts any int or null; the setter itself imposes no range.
                    _En31 = value;
                    RaiseDataMemberChanged("En31");
                    
                }
            }
        }

        /// <summary>
        /// En32, column EN32, display Order 28.
        /// </summary>
        private int? _En32;
        /// <summary>
        /// A própriedade En32
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En32", Order=28, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN32", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN32]")]
        public int? En32 
        { 
            get
            {
                return _En32; 
            }

            set
            {
                // Example: the field holds 3 and null is assigned. null != 3, so validation runs
                // with null, and null is then stored and announced.
                if (_En32 != value)
                {
                    ValidateProperty("En32", value);
                    RaiseDataMemberChanging("En32");
                    _En32 = value;
                    RaiseDataMemberChanged("En32");
                    
                }
            }
        }

        /// <summary>
        /// En33, column EN33, display Order 29.
        /// </summary>
        private int? _En33;
        /// <summary>
        /// A própriedade En33
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En33", Order=29, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN33", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN33]")]
        public int? En33 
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
                    RaiseDataMemberChanging("En33");
                    _En33 = value;
                    // Raised after the store, just as in every other scalar setter here.
                    RaiseDataMemberChanged("En33");
                    
                }
            }
        }

        /// <summary>
        /// En34, column EN34, display Order 30; its property map is the thirty-fourth one added.
        /// </summary>
        private int? _En34;
        /// <summary>
        /// A própriedade En34
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En34", Order=30, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN34", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN34]")]
        public int? En34 
        { 
            // A plain read of the field; nothing here defaults null to 0.
            get
            {
                return _En34; 
            }

            set
            {
                if (_En34 != value)
                {
                    ValidateProperty("En34", value);
                    RaiseDataMemberChanging("En34");
                    _En34 = value;
                    RaiseDataMemberChanged("En34");
                    
                }
            }
        }

        /// <summary>
        /// En35, column EN35, display Order 31.
        /// </summary>
        private int? _En35;
        /// <summary>
        /// A própriedade En35
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En35", Order=31, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN35", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN35]")]
        public int? En35 
        { 
            get
            {
                return _En35; 
            }

            set
            {
                if (_En35 != value)
                {
                    // The proposed value is validated before the changing event, never after the
                    // store.
                    ValidateProperty("En35", value);
                    RaiseDataMemberChanging("En35");
                    _En35 = value;
                    RaiseDataMemberChanged("En35");
                    
                }
            }
        }

        /// <summary>
        /// En36, column EN36, display Order 32.
        /// </summary>
        private int? _En36;
        /// <summary>
        /// A própriedade En36
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En36", Order=32, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN36", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN36]")]
        public int? En36 
        { 
            get
            {
                return _En36; 
            }

            set
            {
                // 36 onto 36 is skipped, and null onto 36 or 36 onto null runs the full sequence.
                if (_En36 != value)
                {
                    ValidateProperty("En36", value);
                    RaiseDataMemberChanging("En36");
                    _En36 = value;
                    RaiseDataMemberChanged("En36");
                    
                }
            }
        }

        /// <summary>
        /// En37, column EN37, display Order 33; its property map is the thirty-seventh one added.
        /// </summary>
        private int? _En37;
        /// <summary>
        /// A própriedade En37
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En37", Order=33, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN37", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN37]")]
        public int? En37 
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
                    // Listeners get the changing notice while _En37 still holds the old value.
                    RaiseDataMemberChanging("En37");
                    _En37 = value;
                    RaiseDataMemberChanged("En37");
                    
                }
            }
        }

        /// <summary>
        /// En38, column EN38, display Order 34.
        /// </summary>
        private int? _En38;
        /// <summary>
        /// A própriedade En38
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En38", Order=34, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN38", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN38]")]
        public int? En38 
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
                    RaiseDataMemberChanging("En38");
                    // Stored without conversion.
                    _En38 = value;
                    RaiseDataMemberChanged("En38");
                    
                }
            }
        }

        /// <summary>
        /// En39, column EN39, display Order 35. It is the last of the En3x group before En4 takes
        /// Order 36.
        /// </summary>
        private int? _En39;
        /// <summary>
        /// A própriedade En39
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En39", Order=35, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN39", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN39]")]
        public int? En39 
        { 
            get
            {
                return _En39; 
            }

            set
            {
                // The comparison uses the backing field directly, so the result does not depend on
                // any getter logic.
                if (_En39 != value)
                {
                    ValidateProperty("En39", value);
                    RaiseDataMemberChanging("En39");
                    _En39 = value;
                    RaiseDataMemberChanged("En39");
                    
                }
            }
        }

        /// <summary>
        /// En4, column EN4, display Order 36 by the text sort; its property map is the fourth one
        /// added.
        /// </summary>
        private int? _En4;
        /// <summary>
        /// A própriedade En4
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En4", Order=36, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN4", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN4]")]
        public int? En4 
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
                    RaiseDataMemberChanging("En4");
                    _En4 = value;
                    // After this event En4 returns the new value.
                    RaiseDataMemberChanged("En4");
                    
                }
            }
        }

        /// <summary>
        /// En40, column EN40, display Order 37.
        /// </summary>
        private int? _En40;
        /// <summary>
        /// A própriedade En40
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En40", Order=37, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN40", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN40]")]
        public int? En40 
        { 
            get
            {
                return _En40; 
            }

            set
            {
                // Assigning null when the field already holds null leaves the setter without
                // validation or events.
                if (_En40 != value)
                {
                    ValidateProperty("En40", value);
                    RaiseDataMemberChanging("En40");
                    _En40 = value;
                    RaiseDataMemberChanged("En40");
                    
                }
            }
        }

        /// <summary>
        /// En41, column EN41, display Order 38; its property map is the forty-first one added.
        /// </summary>
        private int? _En41;
        /// <summary>
        /// A própriedade En41
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En41", Order=38, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN41", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN41]")]
        public int? En41 
        { 
            get
            {
                return _En41; 
            }

            set
            {
                if (_En41 != value)
                {
                    // ValidateProperty receives "En41" and the candidate int? value.
                    ValidateProperty("En41", value);
                    RaiseDataMemberChanging("En41");
                    _En41 = value;
                    RaiseDataMemberChanged("En41");
                    
                }
            }
        }

        /// <summary>
        /// En42, column EN42, display Order 39.
        /// </summary>
        private int? _En42;
        /// <summary>
        /// A própriedade En42
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En42", Order=39, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN42", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN42]")]
        public int? En42 
        { 
            get
            {
                return _En42; 
            }

            set
            {
                if (_En42 != value)
                {
                    // If this call throws, En42 keeps its previous value and no change event goes
                    // out.
                    ValidateProperty("En42", value);
                    RaiseDataMemberChanging("En42");
                    _En42 = value;
                    RaiseDataMemberChanged("En42");
                    
                }
            }
        }

        /// <summary>
        /// En43, column EN43, display Order 40.
        /// </summary>
        private int? _En43;
        /// <summary>
        /// A própriedade En43
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En43", Order=40, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN43", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN43]")]
        public int? En43 
        { 
            get
            {
                return _En43; 
            }

            set
            {
                // Example: the field holds 0 and 0 is assigned. The values are equal, so nothing
                // runs.
                if (_En43 != value)
                {
                    ValidateProperty("En43", value);
                    RaiseDataMemberChanging("En43");
                    _En43 = value;
                    RaiseDataMemberChanged("En43");
                    
                }
            }
        }

        /// <summary>
        /// En44, column EN44, display Order 41; its property map is the forty-fourth one added.
        /// </summary>
        private int? _En44;
        /// <summary>
        /// A própriedade En44
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En44", Order=41, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN44", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN44]")]
        public int? En44 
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
                    // Changing is announced ahead of the write.
                    RaiseDataMemberChanging("En44");
                    _En44 = value;
                    RaiseDataMemberChanged("En44");
                    
                }
            }
        }

        /// <summary>
        /// En45, column EN45, display Order 42.
        /// </summary>
        private int? _En45;
        /// <summary>
        /// A própriedade En45
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En45", Order=42, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN45", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN45]")]
        public int? En45 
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
                    RaiseDataMemberChanging("En45");
                    _En45 = value;
                    // Changed is announced after the write.
                    RaiseDataMemberChanged("En45");
                    
                }
            }
        }

        /// <summary>
        /// En46, column EN46, display Order 43.
        /// </summary>
        private int? _En46;
        /// <summary>
        /// A própriedade En46
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En46", Order=43, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN46", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN46]")]
        public int? En46 
        { 
            get
            {
                return _En46; 
            }

            // Same write path as the other 47 En setters. Only the field and the name literal
            // differ.
            set
            {
                if (_En46 != value)
                {
                    ValidateProperty("En46", value);
                    RaiseDataMemberChanging("En46");
                    _En46 = value;
                    RaiseDataMemberChanged("En46");
                    
                }
            }
        }

        /// <summary>
        /// En47, column EN47, display Order 44; its property map is the forty-seventh one added.
        /// </summary>
        private int? _En47;
        /// <summary>
        /// A própriedade En47
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En47", Order=44, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN47", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN47]")]
        public int? En47 
        { 
            get
            {
                return _En47; 
            }

            set
            {
                // Example: the field holds 10 and null is assigned. The values differ, so null is
                // validated, stored and announced.
                if (_En47 != value)
                {
                    ValidateProperty("En47", value);
                    RaiseDataMemberChanging("En47");
                    _En47 = value;
                    RaiseDataMemberChanged("En47");
                    
                }
            }
        }

        /// <summary>
        /// En48, column EN48, display Order 45. It is the highest-numbered En column, and its
        /// property map is the last of the 48 En entries added.
        /// </summary>
        private int? _En48;
        /// <summary>
        /// A própriedade En48
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En48", Order=45, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN48", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN48]")]
        public int? En48 
        { 
            get
            {
                return _En48; 
            }

            set
            {
                if (_En48 != value)
                {
                    // Validation comes before any notification for En48 as well.
                    ValidateProperty("En48", value);
                    RaiseDataMemberChanging("En48");
                    _En48 = value;
                    RaiseDataMemberChanged("En48");
                    
                }
            }
        }

        /// <summary>
        /// En5, column EN5, display Order 46. After the En1x to En4x groups, the text sort puts the
        /// one-digit names En5 to En9 last, at Orders 46 to 50.
        /// </summary>
        private int? _En5;
        /// <summary>
        /// A própriedade En5
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En5", Order=46, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN5", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN5]")]
        public int? En5 
        { 
            get
            {
                return _En5; 
            }

            set
            {
                // A lifted comparison, like every int? setter here.
                if (_En5 != value)
                {
                    ValidateProperty("En5", value);
                    RaiseDataMemberChanging("En5");
                    _En5 = value;
                    RaiseDataMemberChanged("En5");
                    
                }
            }
        }

        /// <summary>
        /// En6, column EN6, display Order 47.
        /// </summary>
        private int? _En6;
        /// <summary>
        /// A própriedade En6
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En6", Order=47, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN6", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN6]")]
        public int? En6 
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
                    RaiseDataMemberChanging("En6");
                    // Stores the value as passed, null included.
                    _En6 = value;
                    RaiseDataMemberChanged("En6");
                    
                }
            }
        }

        /// <summary>
        /// En7, column EN7, display Order 48.
        /// </summary>
        private int? _En7;
        /// <summary>
        /// A própriedade En7
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En7", Order=48, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN7", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN7]")]
        public int? En7 
        { 
            get
            {
                return _En7; 
            }

            set
            {
                if (_En7 != value)
                {
                    // The literal "En7" names this property in validation and in both events.
                    ValidateProperty("En7", value);
                    RaiseDataMemberChanging("En7");
                    _En7 = value;
                    RaiseDataMemberChanged("En7");
                    
                }
            }
        }

        /// <summary>
        /// En8, column EN8, display Order 49.
        /// </summary>
        private int? _En8;
        /// <summary>
        /// A própriedade En8
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En8", Order=49, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN8", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN8]")]
        public int? En8 
        { 
            get
            {
                return _En8; 
            }

            set
            {
                // Example: 8 stored, 8 assigned. Nothing runs.
                if (_En8 != value)
                {
                    ValidateProperty("En8", value);
                    RaiseDataMemberChanging("En8");
                    _En8 = value;
                    RaiseDataMemberChanged("En8");
                    
                }
            }
        }

        /// <summary>
        /// En9, column EN9, display Order 50, the last of the En display orders; its property map
        /// is the ninth one added.
        /// </summary>
        private int? _En9;
        /// <summary>
        /// A própriedade En9
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "En9", Order=50, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.EN9", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN9]")]
        public int? En9 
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
                    RaiseDataMemberChanging("En9");
                    _En9 = value;
                    // Raised after the store, closing the En write path.
                    RaiseDataMemberChanged("En9");
                    
                }
            }
        }

        /// <summary>
        /// Backing field for the nullable date column ENTREGA_PEDIDO, display Order 51. Its
        /// FunctionalPoint text has DataFormatString d, the same as DataParaTransferencia.
        /// </summary>
        private DateTime? _EntregaPedido;
        /// <summary>
        /// A própriedade EntregaPedido
        /// </summary>
        [DataMember()]
        [global::System.Xml.Serialization.XmlAttribute, DisplayAttribute(Name = "Entrega Pedido", Order=51, Description="", AutoGenerateField = true),BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.ENTREGA_PEDIDO", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.ENTREGA_PEDIDO]")]
        public DateTime? EntregaPedido 
        { 
            // Returns the stored date or null without change.
            get
            {
                return _EntregaPedido; 
            }

            set
            {
                // DateTime? equality compares Ticks only, so a value that differs only in
                // DateTimeKind is not stored.
                if (_EntregaPedido != value)
                {
                    // The candidate date, or null, is validated before any change event.
                    ValidateProperty("EntregaPedido", value);
                    RaiseDataMemberChanging("EntregaPedido");
                    _EntregaPedido = value;
                    RaiseDataMemberChanged("EntregaPedido");
                    
                }
            }
        }

        /// <summary>
        /// Backing field for the Filial key part, display Order 52, marked BeltaroStringLength(25).
        /// Together with RomaneioProduto it is the pair the LojaTransitoEntradas association and
        /// the class SubQueryInfo use to reach the parent row.
        /// </summary>
        private string _Filial;
        /// <summary>
        /// A própriedade Filial
        /// </summary>
        [DataMember(IsRequired = true)]
        [global::System.Xml.Serialization.XmlAttribute, DisplayAttribute(Name = "Filial", Order=52, Description="", AutoGenerateField = true),BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.FILIAL", LookUpInfo=""), Editable(true), RoundtripOriginal, Key, BeltaroRequired(ErrorMessage = "RequiredMessage"), BeltaroStringLength(25), FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.FILIAL]")]
        public string Filial 
        { 
            // Key-part getter: when IsNullOrEmpty holds for the field, string.Empty is written
            // back and returned, with no change events.
            get
            {
                // Checked on every read; an empty Filial is rewritten with string.Empty each time,
                // to the same effect.
                if (_Filial.IsNullOrEmpty())
                {
                    // A direct field write, so neither ValidateProperty nor the DataMember events
                    // see it.
                    _Filial = string.Empty;
                }
                return _Filial; 
            }

            // Changing Filial does not touch the LojaTransitoEntradas navigation property, and
            // setting that property does not change Filial here.
            set
            {
                // Example: the field is null and "" is assigned. "" != null, so the full sequence
                // runs and "" is stored. A later assignment of "" is then skipped.
                if (_Filial != value)
                {
                    // Validation runs on the new branch value before the changing event.
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    // Stored as given; the empty-value rewrite happens only in the getter.
                    _Filial = value;
                    // Raised after the store; reading Filial in a handler returns the new value or
                    // string.Empty.
                    RaiseDataMemberChanged("Filial");
                    
                }
            }
        }

        /// <summary>
        /// Backing field for PEDIDO_COMPRA, display Order 53, marked BeltaroStringLength(8). It is
        /// not a key, so its getter has no empty-string rewrite and can return null.
        /// </summary>
        private string _PedidoCompra;
        /// <summary>
        /// A própriedade PedidoCompra
        /// </summary>
        [DataMember()]
        [global::System.Xml.Serialization.XmlAttribute, DisplayAttribute(Name = "Pedido Compra", Order=53, Description="", AutoGenerateField = true),BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.PEDIDO_COMPRA", LookUpInfo=""), Editable(true), RoundtripOriginal, BeltaroStringLength(8), FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.PEDIDO_COMPRA]")]
        public string PedidoCompra 
        { 
            // Returns the field untouched, so null stays null here, unlike the four key strings.
            get
            {
                return _PedidoCompra; 
            }

            set
            {
                // Ordinal, case-sensitive string comparison; null onto null is skipped, while ""
                // onto null counts as a change.
                if (_PedidoCompra != value)
                {
                    // ValidateProperty gets the raw string, null included.
                    ValidateProperty("PedidoCompra", value);
                    RaiseDataMemberChanging("PedidoCompra");
                    _PedidoCompra = value;
                    RaiseDataMemberChanged("PedidoCompra");
                    
                }
            }
        }

        /// <summary>
        /// Backing field for PRECO1, display Order 54, a nullable decimal. Its FunctionalPoint text
        /// gives Precision 14:2 and DataFormatString N2, so 12.5 is shown as 12.50 with the current
        /// culture's separator.
        /// </summary>
        private decimal? _Preco1;
        /// <summary>
        /// A própriedade Preco1
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "Preco1", Order=54, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.PRECO1", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.PRECO1]")]
        public decimal? Preco1 
        { 
            // Returns the stored decimal or null as it is.
            get
            {
                return _Preco1; 
            }

            set
            {
                // Decimal equality is numeric, so assigning 12.50 when 12.5 is stored is no
                // change. The stored value keeps its original scale, and no events fire.
                if (_Preco1 != value)
                {
                    // The candidate decimal is validated before the changing event; no rounding to
                    // two places happens in the setter.
                    ValidateProperty("Preco1", value);
                    RaiseDataMemberChanging("Preco1");
                    _Preco1 = value;
                    // Announced only after the new price is in the field.
                    RaiseDataMemberChanged("Preco1");
                    
                }
            }
        }

        /// <summary>
        /// Backing field for PRECO2, display Order 55, with the same decimal shape and N2 format as
        /// Preco1.
        /// </summary>
        private decimal? _Preco2;
        /// <summary>
        /// A própriedade Preco2
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "Preco2", Order=55, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.PRECO2", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.PRECO2]")]
        public decimal? Preco2 
        { 
            get
            {
                return _Preco2; 
            }

            set
            {
                // Example: 10 stored, 10.00 assigned. The values are equal numerically, so nothing
                // happens; 10 stored and 10.01 assigned is a change.
                if (_Preco2 != value)
                {
                    ValidateProperty("Preco2", value);
                    RaiseDataMemberChanging("Preco2");
                    _Preco2 = value;
                    RaiseDataMemberChanged("Preco2");
                    
                }
            }
        }

        /// <summary>
        /// Backing field for PRECO3, display Order 56.
        /// </summary>
        private decimal? _Preco3;
        /// <summary>
        /// A própriedade Preco3
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "Preco3", Order=56, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.PRECO3", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.PRECO3]")]
        public decimal? Preco3 
        { 
            get
            {
                return _Preco3; 
            }

            set
            {
                // Null and a decimal always differ under the lifted comparison, so clearing a
                // price runs validation and both events.
                if (_Preco3 != value)
                {
                    ValidateProperty("Preco3", value);
                    RaiseDataMemberChanging("Preco3");
                    _Preco3 = value;
                    RaiseDataMemberChanged("Preco3");
                    
                }
            }
        }

        /// <summary>
        /// Backing field for PRECO4, display Order 57, the last of the four price columns.
        /// </summary>
        private decimal? _Preco4;
        /// <summary>
        /// A própriedade Preco4
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "Preco4", Order=57, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.PRECO4", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.PRECO4]")]
        public decimal? Preco4 
        { 
            get
            {
                return _Preco4; 
            }

            set
            {
                // 0 and 0.00 are equal decimals, so switching between them does nothing.
                if (_Preco4 != value)
                {
                    ValidateProperty("Preco4", value);
                    RaiseDataMemberChanging("Preco4");
                    _Preco4 = value;
                    RaiseDataMemberChanged("Preco4");
                    
                }
            }
        }

        /// <summary>
        /// Backing field for the Produto key part, display Order 58, marked BeltaroStringLength(12)
        /// and declared with Key() in parentheses. That form is the same attribute as the bare Key
        /// on the other key parts.
        /// </summary>
        private string _Produto;
        /// <summary>
        /// A própriedade Produto
        /// </summary>
        [DataMember(IsRequired = true)]
        [Key(), global::System.Xml.Serialization.XmlAttribute, DisplayAttribute(Name = "Produto", Order=58, Description="", AutoGenerateField = true),BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.PRODUTO", LookUpInfo=""), Editable(true), RoundtripOriginal, BeltaroRequired(ErrorMessage = "RequiredMessage"), BeltaroStringLength(12), FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.PRODUTO]")]
        public string Produto 
        { 
            // Key-part getter with the same write-back of string.Empty whenever IsNullOrEmpty
            // holds.
            get
            {
                // Evaluated on every read of Produto.
                if (_Produto.IsNullOrEmpty())
                {
                    // Bypasses the setter, so the rewrite is silent.
                    _Produto = string.Empty;
                }
                return _Produto; 
            }

            // Same write path as the other key parts; changing Produto changes this row's
            // four-part identity.
            set
            {
                // Ordinal comparison: "X1" onto "x1" counts as a change, and "" onto a null field
                // also counts.
                if (_Produto != value)
                {
                    // Validation sees the new product string before anything is stored.
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    // After this event, Produto returns the new value or string.Empty.
                    RaiseDataMemberChanged("Produto");
                    
                }
            }
        }

        /// <summary>
        /// Backing field for the nullable integer column QTDE_SAIDA, display Order 59.
        /// </summary>
        private int? _QtdeSaida;
        /// <summary>
        /// A própriedade QtdeSaida
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "Qtde Saida", Order=59, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.QTDE_SAIDA", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.QTDE_SAIDA]")]
        public int? QtdeSaida 
        { 
            // Returns the quantity or null with no defaulting.
            get
            {
                return _QtdeSaida; 
            }

            set
            {
                // Example: null stored, 0 assigned. This is a change, so 0 is stored; 0 then
                // assigned again is skipped.
                if (_QtdeSaida != value)
                {
                    ValidateProperty("QtdeSaida", value);
                    RaiseDataMemberChanging("QtdeSaida");
                    _QtdeSaida = value;
                    RaiseDataMemberChanged("QtdeSaida");
                    
                }
            }
        }

        /// <summary>
        /// Backing field for the RomaneioProduto key part, display Order 60, marked
        /// BeltaroStringLength(8). It is the other half of the pair that links this row to
        /// LojaTransitoEntradas.
        /// </summary>
        private string _RomaneioProduto;
        /// <summary>
        /// A própriedade RomaneioProduto
        /// </summary>
        [DataMember(IsRequired = true)]
        [global::System.Xml.Serialization.XmlAttribute, DisplayAttribute(Name = "Romaneio Produto", Order=60, Description="", AutoGenerateField = true),BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.ROMANEIO_PRODUTO", LookUpInfo=""), Editable(true), RoundtripOriginal, Key, BeltaroRequired(ErrorMessage = "RequiredMessage"), BeltaroStringLength(8), FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.ROMANEIO_PRODUTO]")]
        public string RomaneioProduto 
        { 
            // Key-part getter: an empty value is replaced with string.Empty, written back without
            // events.
            get
            {
                // Every read repeats the check.
                if (_RomaneioProduto.IsNullOrEmpty())
                {
                    // A silent direct write, as in the other key getters.
                    _RomaneioProduto = string.Empty;
                }
                return _RomaneioProduto; 
            }

            // Updating this key does not reassign the LojaTransitoEntradas reference; the two are
            // kept in step elsewhere, if at all.
            set
            {
                // Compared with the raw field, so the first assignment of "" to a null field still
                // runs the sequence.
                if (_RomaneioProduto != value)
                {
                    // Validation runs before the changing event.
                    ValidateProperty("RomaneioProduto", value);
                    RaiseDataMemberChanging("RomaneioProduto");
                    _RomaneioProduto = value;
                    // Raised last, after the store.
                    RaiseDataMemberChanged("RomaneioProduto");
                    
                }
            }
        }

        /// <summary>
        /// Backing field for the nullable decimal column VALOR, display Order 61, the highest Order
        /// in the class. Its FunctionalPoint text gives Precision 14:2 and format N2.
        /// </summary>
        private decimal? _Valor;
        /// <summary>
        /// A própriedade Valor
        /// </summary>
        [DataMember()]
       [DisplayAttribute(Name = "Valor", Order=61, Description="", AutoGenerateField = true)]
        [global::System.Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_TRANSITO_PRODUTO.VALOR", LookUpInfo=""), Editable(true), RoundtripOriginal, FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.VALOR]")]
        public decimal? Valor 
        { 
            // Returns the value or null unchanged.
            get
            {
                return _Valor; 
            }

            set
            {
                // Numeric decimal equality: 5.0 and 5 are equal, so the stored scale stays as it
                // was.
                if (_Valor != value)
                {
                    ValidateProperty("Valor", value);
                    RaiseDataMemberChanging("Valor");
                    _Valor = value;
                    // Announced after the store.
                    RaiseDataMemberChanged("Valor");
                    
                }
            }
        }

        /// <summary>
        /// Reference to the parent LojaTransitoEntradas row. Its Association names RomaneioProduto
        /// and Filial on both sides with IsForeignKey=true, Include() asks RIA Services to ship it
        /// with query results, and XmlIgnore keeps it out of XML serialization.
        /// </summary>
        private LojaTransitoEntradas _LojaTransitoEntradas;
        /// <summary>
        /// A própriedade LojaTransitoEntradas
        /// </summary>
        [Include(), DataMember(), DisplayAttribute(AutoGenerateField = false)]
        [global::System.Xml.Serialization.XmlAttribute, XmlIgnore, SoapIgnore]
        [Association("FK_LojaTransitoEntradas_LojaTransitoEntradasProduto", "RomaneioProduto,Filial", "RomaneioProduto,Filial", IsForeignKey = true)]
        public LojaTransitoEntradas LojaTransitoEntradas 
        { 
            // Returns whatever parent was assigned; it is null until something sets it.
            get
            {
                return _LojaTransitoEntradas; 
            }

            // This setter differs from the scalar ones: no ValidateProperty, no DataMember events,
            // and only RaisePropertyChanged.
            set
            {
                // Uses the != operator of LojaTransitoEntradas; assigning the instance already
                // held does nothing.
                if (_LojaTransitoEntradas != value)
                {
                    // Stores the parent reference only; RomaneioProduto and Filial on this row are
                    // not copied from it.
                    _LojaTransitoEntradas = value;
                    // Raised after the store under the property name.
                    this.RaisePropertyChanged("LojaTransitoEntradas");
                }
            }
        }

        #endregion

        #region Implementação de EdmMetaDataMaps
        /// <summary>
        /// Builds the column map for LOJA_TRANSITO_PRODUTO on top of the metadata list that
        /// base.CreateMetaDataMaps returns, and returns that same list with one entry for this
        /// entity set.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Filled either from the base list or with a new entry below.
            EdmEntityMetaData edmEntityMap;

            // The base result is extended in place, not copied.
            var metaData = base.CreateMetaDataMaps();
            // Finds the first entry whose QualifiedEntitySetName is
            // "POS9503.LOJA_TRANSITO_PRODUTO", or null when the base list has none.
            edmEntityMap = metaData.Where(e => e.QualifiedEntitySetName == "POS9503.LOJA_TRANSITO_PRODUTO").FirstOrDefault();
            // With no entry in the base list, a new one is created so the maps below always have a
            // target.
            if (edmEntityMap == null)
            {
                // The new entry names the EDM type Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO and
                // sets CheckExistence to false.
                edmEntityMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO), QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO" };
                // Added to the same list that is returned, so the caller sees it.
                metaData.Add(edmEntityMap);
            }

            // Maps En1 to column EN1 as a non-key, non-FK column. All 61 entries use
            // RelationPropertyName "LOJA_TRANSITO_PRODUTO", and Add does not check for an entry
            // already in PropertiesMap.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En1", Target = "EN1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En2 to EN2. From here to En48 the entries follow numeric order, not the text
            // order of the display Orders.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En2", Target = "EN2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En3 to EN3.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En3", Target = "EN3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En4 to EN4.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En4", Target = "EN4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En5 to EN5.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En5", Target = "EN5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En6 to EN6.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En6", Target = "EN6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En7 to EN7.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En7", Target = "EN7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En8 to EN8.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En8", Target = "EN8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En9 to EN9.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En9", Target = "EN9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En10 to EN10; Source is always the property name and Target the column name.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En10", Target = "EN10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En11 to EN11.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En11", Target = "EN11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En12 to EN12.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En12", Target = "EN12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En13 to EN13.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En13", Target = "EN13", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En14 to EN14.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En14", Target = "EN14", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En15 to EN15.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En15", Target = "EN15", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En16 to EN16.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En16", Target = "EN16", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En17 to EN17.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En17", Target = "EN17", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En18 to EN18.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En18", Target = "EN18", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En19 to EN19.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En19", Target = "EN19", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En20 to EN20.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En20", Target = "EN20", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En21 to EN21.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En21", Target = "EN21", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En22 to EN22.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En22", Target = "EN22", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En23 to EN23.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En23", Target = "EN23", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En24 to EN24.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En24", Target = "EN24", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En25 to EN25.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En25", Target = "EN25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En26 to EN26.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En26", Target = "EN26", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En27 to EN27.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En27", Target = "EN27", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En28 to EN28.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En28", Target = "EN28", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En29 to EN29.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En29", Target = "EN29", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En30 to EN30.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En30", Target = "EN30", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En31 to EN31.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En31", Target = "EN31", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En32 to EN32.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En32", Target = "EN32", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En33 to EN33.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En33", Target = "EN33", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En34 to EN34.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En34", Target = "EN34", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En35 to EN35.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En35", Target = "EN35", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En36 to EN36.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En36", Target = "EN36", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En37 to EN37.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En37", Target = "EN37", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En38 to EN38.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En38", Target = "EN38", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En39 to EN39.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En39", Target = "EN39", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En40 to EN40.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En40", Target = "EN40", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En41 to EN41.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En41", Target = "EN41", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En42 to EN42.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En42", Target = "EN42", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En43 to EN43.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En43", Target = "EN43", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En44 to EN44.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En44", Target = "EN44", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En45 to EN45.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En45", Target = "EN45", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En46 to EN46.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En46", Target = "EN46", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En47 to EN47.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En47", Target = "EN47", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps En48 to EN48, the last of the 48 integer columns.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "En48", Target = "EN48", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps Valor to VALOR. From here the non-En properties follow in no alphabetical
            // order.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "Valor", Target = "VALOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps Filial to FILIAL with IsKey true and an empty TargetKeyName, the first of four
            // key entries. IsFK stays false even though Filial takes part in the parent
            // association.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps Preco1 to PRECO1.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "Preco1", Target = "PRECO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps Preco2 to PRECO2.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "Preco2", Target = "PRECO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps Preco3 to PRECO3.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "Preco3", Target = "PRECO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps Preco4 to PRECO4.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "Preco4", Target = "PRECO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps Produto to PRODUTO as the second key entry, matching the Key attribute on the
            // property.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps QtdeSaida to QTDE_SAIDA; the Target column name carries an underscore that the
            // property name drops.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "QtdeSaida", Target = "QTDE_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps CorProduto to COR_PRODUTO as the third key entry.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps PedidoCompra to PEDIDO_COMPRA.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "PedidoCompra", Target = "PEDIDO_COMPRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps EntregaPedido to ENTREGA_PEDIDO.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "EntregaPedido", Target = "ENTREGA_PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps RomaneioProduto to ROMANEIO_PRODUTO as the fourth and last key entry; IsFK is
            // false here too.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Maps DataParaTransferencia to DATA_PARA_TRANSFERENCIA, the 61st entry. Every scalar
            // DataMember now has exactly one map, and the navigation property has none.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(
            ) { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Returns the base list with the located or new entry now holding these 61 maps.
            return metaData;
        }
        #endregion

        #region Tratamento de Alterações de Entidade
        /// <summary>
        /// Public hook with an empty body; as written it does nothing.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Public hook with an empty body; as written it does nothing.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion

        #region Implementação de BusinessContextControl

        /// <summary>
        /// Left out of both data-contract and XML serialization.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null, so callers must handle a missing business control.
            get
            {
                return null;
            }
        }
        #endregion

        #region StateRules
        /// <summary>
        /// Visual state holder for CorProduto. XmlIgnore and IgnoreDataMember keep it out of
        /// serialization, so a value set on one side is not carried across the wire.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CorProdutoStateRule
        {
            // Returns null until a rule is assigned.
            get
            {
                return _CorProdutoStateRule;
            }

            set
            {
                // Uses the != operator of VisualStateRule; reassigning the held rule does nothing.
                if (_CorProdutoStateRule != value)
                {
                    _CorProdutoStateRule = value;
                    // Raises plain PropertyChanged, not the DataMember events, and calls no
                    // ValidateProperty.
                    RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// State rule for DataParaTransferencia, with the same serialization exclusions.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }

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
        /// State rule for En1. Each of the 61 scalar properties has one such companion; the parent
        /// navigation property has none.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En1StateRule
        {
            get
            {
                return _En1StateRule;
            }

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
        /// State rule for En10. The companions follow the same text order as the display Orders, so
        /// En10 comes right after En1.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En10StateRule
        {
            get
            {
                return _En10StateRule;
            }

            set
            {
                if (_En10StateRule != value)
                {
                    _En10StateRule = value;
                    RaisePropertyChanged("En10StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En11.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En11StateRule
        {
            get
            {
                return _En11StateRule;
            }

            set
            {
                if (_En11StateRule != value)
                {
                    _En11StateRule = value;
                    RaisePropertyChanged("En11StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En12.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En12StateRule
        {
            get
            {
                return _En12StateRule;
            }

            set
            {
                if (_En12StateRule != value)
                {
                    _En12StateRule = value;
                    RaisePropertyChanged("En12StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En13.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En13StateRule
        {
            get
            {
                return _En13StateRule;
            }

            set
            {
                if (_En13StateRule != value)
                {
                    _En13StateRule = value;
                    RaisePropertyChanged("En13StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En14.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En14StateRule
        {
            get
            {
                return _En14StateRule;
            }

            set
            {
                if (_En14StateRule != value)
                {
                    _En14StateRule = value;
                    RaisePropertyChanged("En14StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En15.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En15StateRule
        {
            get
            {
                return _En15StateRule;
            }

            set
            {
                if (_En15StateRule != value)
                {
                    _En15StateRule = value;
                    RaisePropertyChanged("En15StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En16.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En16StateRule
        {
            get
            {
                return _En16StateRule;
            }

            set
            {
                if (_En16StateRule != value)
                {
                    _En16StateRule = value;
                    RaisePropertyChanged("En16StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En17.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En17StateRule
        {
            get
            {
                return _En17StateRule;
            }

            set
            {
                if (_En17StateRule != value)
                {
                    _En17StateRule = value;
                    RaisePropertyChanged("En17StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En18.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En18StateRule
        {
            get
            {
                return _En18StateRule;
            }

            set
            {
                if (_En18StateRule != value)
                {
                    _En18StateRule = value;
                    RaisePropertyChanged("En18StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En19.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En19StateRule
        {
            get
            {
                return _En19StateRule;
            }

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
        /// State rule for En2, placed after En19 by the text order.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En2StateRule
        {
            get
            {
                return _En2StateRule;
            }

            set
            {
                if (_En2StateRule != value)
                {
                    _En2StateRule = value;
                    // Only a property-changed notice goes out; the data value En2 is unaffected.
                    RaisePropertyChanged("En2StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En20.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En20StateRule
        {
            get
            {
                return _En20StateRule;
            }

            set
            {
                if (_En20StateRule != value)
                {
                    _En20StateRule = value;
                    RaisePropertyChanged("En20StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En21.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En21StateRule
        {
            get
            {
                return _En21StateRule;
            }

            set
            {
                if (_En21StateRule != value)
                {
                    _En21StateRule = value;
                    RaisePropertyChanged("En21StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En22.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En22StateRule
        {
            get
            {
                return _En22StateRule;
            }

            set
            {
                if (_En22StateRule != value)
                {
                    _En22StateRule = value;
                    RaisePropertyChanged("En22StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En23.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En23StateRule
        {
            get
            {
                return _En23StateRule;
            }

            set
            {
                if (_En23StateRule != value)
                {
                    _En23StateRule = value;
                    RaisePropertyChanged("En23StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En24.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En24StateRule
        {
            get
            {
                return _En24StateRule;
            }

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
        /// State rule for En25.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En25StateRule
        {
            get
            {
                return _En25StateRule;
            }

            set
            {
                if (_En25StateRule != value)
                {
                    _En25StateRule = value;
                    RaisePropertyChanged("En25StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En26.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En26StateRule
        {
            get
            {
                return _En26StateRule;
            }

            set
            {
                if (_En26StateRule != value)
                {
                    _En26StateRule = value;
                    RaisePropertyChanged("En26StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En27.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En27StateRule
        {
            get
            {
                return _En27StateRule;
            }

            set
            {
                if (_En27StateRule != value)
                {
                    _En27StateRule = value;
                    RaisePropertyChanged("En27StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En28.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En28StateRule
        {
            get
            {
                return _En28StateRule;
            }

            set
            {
                if (_En28StateRule != value)
                {
                    _En28StateRule = value;
                    RaisePropertyChanged("En28StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En29.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En29StateRule
        {
            get
            {
                return _En29StateRule;
            }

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
        /// State rule for En3.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En3StateRule
        {
            get
            {
                return _En3StateRule;
            }

            set
            {
                if (_En3StateRule != value)
                {
                    _En3StateRule = value;
                    RaisePropertyChanged("En3StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En30.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En30StateRule
        {
            get
            {
                return _En30StateRule;
            }

            set
            {
                if (_En30StateRule != value)
                {
                    _En30StateRule = value;
                    RaisePropertyChanged("En30StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En31.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En31StateRule
        {
            get
            {
                return _En31StateRule;
            }

            set
            {
                if (_En31StateRule != value)
                {
                    _En31StateRule = value;
                    RaisePropertyChanged("En31StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En32.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En32StateRule
        {
            get
            {
                return _En32StateRule;
            }

            set
            {
                if (_En32StateRule != value)
                {
                    _En32StateRule = value;
                    RaisePropertyChanged("En32StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En33.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En33StateRule
        {
            get
            {
                return _En33StateRule;
            }

            set
            {
                if (_En33StateRule != value)
                {
                    _En33StateRule = value;
                    RaisePropertyChanged("En33StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En34.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En34StateRule
        {
            get
            {
                return _En34StateRule;
            }

            set
            {
                if (_En34StateRule != value)
                {
                    _En34StateRule = value;
                    RaisePropertyChanged("En34StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En35.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En35StateRule
        {
            get
            {
                return _En35StateRule;
            }

            set
            {
                if (_En35StateRule != value)
                {
                    _En35StateRule = value;
                    RaisePropertyChanged("En35StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En36.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En36StateRule
        {
            get
            {
                return _En36StateRule;
            }

            set
            {
                if (_En36StateRule != value)
                {
                    _En36StateRule = value;
                    RaisePropertyChanged("En36StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En37.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En37StateRule
        {
            get
            {
                return _En37StateRule;
            }

            set
            {
                if (_En37StateRule != value)
                {
                    _En37StateRule = value;
                    RaisePropertyChanged("En37StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En38.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En38StateRule
        {
            get
            {
                return _En38StateRule;
            }

            set
            {
                if (_En38StateRule != value)
                {
                    _En38StateRule = value;
                    RaisePropertyChanged("En38StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En39.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En39StateRule
        {
            get
            {
                return _En39StateRule;
            }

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
        /// State rule for En4.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En4StateRule
        {
            get
            {
                return _En4StateRule;
            }

            set
            {
                if (_En4StateRule != value)
                {
                    _En4StateRule = value;
                    RaisePropertyChanged("En4StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En40.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En40StateRule
        {
            get
            {
                return _En40StateRule;
            }

            set
            {
                if (_En40StateRule != value)
                {
                    _En40StateRule = value;
                    RaisePropertyChanged("En40StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En41.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En41StateRule
        {
            get
            {
                return _En41StateRule;
            }

            set
            {
                if (_En41StateRule != value)
                {
                    _En41StateRule = value;
                    RaisePropertyChanged("En41StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En42.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En42StateRule
        {
            get
            {
                return _En42StateRule;
            }

            set
            {
                if (_En42StateRule != value)
                {
                    _En42StateRule = value;
                    RaisePropertyChanged("En42StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En43.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En43StateRule
        {
            get
            {
                return _En43StateRule;
            }

            set
            {
                if (_En43StateRule != value)
                {
                    _En43StateRule = value;
                    RaisePropertyChanged("En43StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En44.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En44StateRule
        {
            get
            {
                return _En44StateRule;
            }

            set
            {
                if (_En44StateRule != value)
                {
                    _En44StateRule = value;
                    RaisePropertyChanged("En44StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En45.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En45StateRule
        {
            get
            {
                return _En45StateRule;
            }

            set
            {
                if (_En45StateRule != value)
                {
                    _En45StateRule = value;
                    RaisePropertyChanged("En45StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En46.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En46StateRule
        {
            get
            {
                return _En46StateRule;
            }

            set
            {
                if (_En46StateRule != value)
                {
                    _En46StateRule = value;
                    RaisePropertyChanged("En46StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En47.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En47StateRule
        {
            get
            {
                return _En47StateRule;
            }

            set
            {
                if (_En47StateRule != value)
                {
                    _En47StateRule = value;
                    RaisePropertyChanged("En47StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En48.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En48StateRule
        {
            get
            {
                return _En48StateRule;
            }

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
        /// State rule for En5.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En5StateRule
        {
            get
            {
                return _En5StateRule;
            }

            set
            {
                if (_En5StateRule != value)
                {
                    _En5StateRule = value;
                    RaisePropertyChanged("En5StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En6.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En6StateRule
        {
            get
            {
                return _En6StateRule;
            }

            set
            {
                if (_En6StateRule != value)
                {
                    _En6StateRule = value;
                    RaisePropertyChanged("En6StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En7.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En7StateRule
        {
            get
            {
                return _En7StateRule;
            }

            set
            {
                if (_En7StateRule != value)
                {
                    _En7StateRule = value;
                    RaisePropertyChanged("En7StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En8.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En8StateRule
        {
            get
            {
                return _En8StateRule;
            }

            set
            {
                if (_En8StateRule != value)
                {
                    _En8StateRule = value;
                    RaisePropertyChanged("En8StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for En9, the last of the En companions.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule En9StateRule
        {
            get
            {
                return _En9StateRule;
            }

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
        /// State rule for EntregaPedido.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule EntregaPedidoStateRule
        {
            get
            {
                return _EntregaPedidoStateRule;
            }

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
        /// State rule for the Filial key part; setting it does not change Filial itself.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule FilialStateRule
        {
            get
            {
                return _FilialStateRule;
            }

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
        /// State rule for PedidoCompra.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule PedidoCompraStateRule
        {
            get
            {
                return _PedidoCompraStateRule;
            }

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
        /// State rule for Preco1.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule Preco1StateRule
        {
            get
            {
                return _Preco1StateRule;
            }

            set
            {
                if (_Preco1StateRule != value)
                {
                    _Preco1StateRule = value;
                    RaisePropertyChanged("Preco1StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for Preco2.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule Preco2StateRule
        {
            get
            {
                return _Preco2StateRule;
            }

            set
            {
                if (_Preco2StateRule != value)
                {
                    _Preco2StateRule = value;
                    RaisePropertyChanged("Preco2StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for Preco3.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule Preco3StateRule
        {
            get
            {
                return _Preco3StateRule;
            }

            set
            {
                if (_Preco3StateRule != value)
                {
                    _Preco3StateRule = value;
                    RaisePropertyChanged("Preco3StateRule");
                }
            }
        }

        /// <summary>
        /// State rule for Preco4.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule Preco4StateRule
        {
            get
            {
                return _Preco4StateRule;
            }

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
        /// State rule for the Produto key part.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ProdutoStateRule
        {
            get
            {
                return _ProdutoStateRule;
            }

            set
            {
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// State rule for QtdeSaida.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule QtdeSaidaStateRule
        {
            get
            {
                return _QtdeSaidaStateRule;
            }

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
        /// State rule for the RomaneioProduto key part.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule RomaneioProdutoStateRule
        {
            get
            {
                return _RomaneioProdutoStateRule;
            }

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
        /// State rule for Valor, the last companion property.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ValorStateRule
        {
            get
            {
                return _ValorStateRule;
            }

            set
            {
                if (_ValorStateRule != value)
                {
                    _ValorStateRule = value;
                    // Raised after the store, like every other state-rule setter.
                    RaisePropertyChanged("ValorStateRule");
                }
            }
        }

        /// <summary>
        /// Backing fields for the 61 state-rule properties start here, in the same order as the
        /// properties. Each starts as null and changes only through its property setter.
        /// </summary>
        private VisualStateRule _CorProdutoStateRule;

        private VisualStateRule _DataParaTransferenciaStateRule;

        private VisualStateRule _En1StateRule;

        private VisualStateRule _En10StateRule;

        private VisualStateRule _En11StateRule;

        private VisualStateRule _En12StateRule;

        private VisualStateRule _En13StateRule;

        private VisualStateRule _En14StateRule;

        private VisualStateRule _En15StateRule;

        private VisualStateRule _En16StateRule;

        private VisualStateRule _En17StateRule;

        private VisualStateRule _En18StateRule;

        private VisualStateRule _En19StateRule;

        /// <summary>
        /// Backs En2StateRule.
        /// </summary>
        private VisualStateRule _En2StateRule;

        private VisualStateRule _En20StateRule;

        private VisualStateRule _En21StateRule;

        private VisualStateRule _En22StateRule;

        private VisualStateRule _En23StateRule;

        private VisualStateRule _En24StateRule;

        private VisualStateRule _En25StateRule;

        private VisualStateRule _En26StateRule;

        private VisualStateRule _En27StateRule;

        private VisualStateRule _En28StateRule;

        private VisualStateRule _En29StateRule;

        private VisualStateRule _En3StateRule;

        private VisualStateRule _En30StateRule;

        private VisualStateRule _En31StateRule;

        private VisualStateRule _En32StateRule;

        private VisualStateRule _En33StateRule;

        private VisualStateRule _En34StateRule;

        private VisualStateRule _En35StateRule;

        private VisualStateRule _En36StateRule;

        private VisualStateRule _En37StateRule;

        private VisualStateRule _En38StateRule;

        private VisualStateRule _En39StateRule;

        /// <summary>
        /// Backs En4StateRule.
        /// </summary>
        private VisualStateRule _En4StateRule;

        private VisualStateRule _En40StateRule;

        private VisualStateRule _En41StateRule;

        private VisualStateRule _En42StateRule;

        private VisualStateRule _En43StateRule;

        private VisualStateRule _En44StateRule;

        private VisualStateRule _En45StateRule;

        private VisualStateRule _En46StateRule;

        private VisualStateRule _En47StateRule;

        private VisualStateRule _En48StateRule;

        private VisualStateRule _En5StateRule;

        private VisualStateRule _En6StateRule;

        private VisualStateRule _En7StateRule;

        private VisualStateRule _En8StateRule;

        /// <summary>
        /// Backs En9StateRule.
        /// </summary>
        private VisualStateRule _En9StateRule;

        private VisualStateRule _EntregaPedidoStateRule;

        /// <summary>
        /// Backs FilialStateRule.
        /// </summary>
        private VisualStateRule _FilialStateRule;

        private VisualStateRule _PedidoCompraStateRule;

        private VisualStateRule _Preco1StateRule;

        private VisualStateRule _Preco2StateRule;

        private VisualStateRule _Preco3StateRule;

        private VisualStateRule _Preco4StateRule;

        /// <summary>
        /// Backs ProdutoStateRule.
        /// </summary>
        private VisualStateRule _ProdutoStateRule;

        private VisualStateRule _QtdeSaidaStateRule;

        private VisualStateRule _RomaneioProdutoStateRule;

        /// <summary>
        /// Backs ValorStateRule, the last of the 61 fields.
        /// </summary>
        private VisualStateRule _ValorStateRule;
        #endregion
    }
}
